/*
 * Builds an ASCII STL text from solids, facets and vertices, and exports drawing curves to it as
 * flat triangles at z = 0. addSolid must be called before setNormal or addVertex, which always act
 * on the last solid added; Salvar then writes every solid, splitting each facet's vertices into
 * triangles of three. The static exporters read each drawing's Pontos as a chain of cubic Bézier
 * segments (start, two controls, end, neighbouring segments sharing an endpoint), sample them with
 * Bezier4 and shift them with CentralizaPonto. ExportaSTLSolido fans triangles from the curve to
 * its centre; ExportaSTLLinha builds a strip one unit wide along it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GalteVan.ZALLELOR
{
    public class StlZALLELOR
    {
        List<GalteVan.quabetro.SolidSTL> lista;

        public StlZALLELOR()
        {
            lista = new List<GalteVan.quabetro.SolidSTL>();
        }

        /// <summary>
        /// Each solid starts with one facet; setNormal always writes the normal of that first
        /// facet.
        /// </summary>
        public void addSolid(String nome)
        {
            GalteVan.quabetro.SolidSTL s = new GalteVan.quabetro.SolidSTL();
            s.Nome = nome;
            s.addFacet();
            lista.Add(s);
        }

        public void setNormal(int x, int y, int z)
        {
            // Throws if no solid has been added yet.
            lista[lista.Count - 1].Facets[0].Normal = new GalteVan.quabetro.VertexSTL(x, y, z);
        }
        public void addVertex(int x, int y, int z)
        {
            lista[lista.Count - 1].addVertex(x,y,z);
        }

        public void Salvar(string arquivo)
        {
            // Per triangle the text holds "facet normal x y z", "outer loop", three "vertex"
            // lines, "endloop" and "endfacet"; the facet's one normal is repeated before each
            // group of three vertices.
            String ret = "";
            foreach (GalteVan.quabetro.SolidSTL sol in lista)
            {
                ret += String.Format("solid {0} ", sol.Nome);
                foreach (GalteVan.quabetro.FacetSTL face in sol.Facets)
                {
                    int c = 0;
                    foreach (GalteVan.quabetro.VertexSTL vertice in face.Vertices)
                    {
                        // c counts vertices in the current triangle: a header opens at c = 0 and
                        // the triangle closes at c = 3, so six vertices give two facet blocks.
                        if (c == 0)
                        {
                            ret += String.Format("\r\nfacet normal {0} {1} {2}\r\nouter loop",face.Normal.X,face.Normal.Y,face.Normal.Z);
                        }
                        ret += String.Format("\r\nvertex {0} {1} {2}", vertice.X, vertice.Y, vertice.Z);
                        c++;
                        if (c == 3)
                        {
                            ret += "\r\nendloop";
                            ret += "\r\nendfacet";
                            c = 0;
                        }
                    }
                }
                ret += "\r\nendsolid " + sol.Nome +"\r\n";
            }
            // Overwrites any existing file.
            File.WriteAllText(arquivo, ret);
        }

        public static Point Bezier4(Point P1, Point p2, Point p3, Point p4, Double mu)
        {
            Double mum1, mum13, mu3;
            Point p;

            p = new Point();

            // Cubic Bézier point in Bernstein form: mu 0 gives P1, mu 1 gives p4, mu 0.5 gives (P1
            // + 3·p2 + 3·p3 + p4) / 8. The int casts truncate each coordinate toward zero.
            mum1 = 1 - mu;
            mum13 = mum1 * mum1 * mum1;
            mu3 = mu * mu * mu;

            p.X = (int)(mum13 * P1.X + 3 * mu * mum1 * mum1 * p2.X + 3 * mu * mu * mum1 * p3.X + mu3 * p4.X);
            p.Y = (int)(mum13 * P1.Y + 3 * mu * mum1 * mum1 * p2.Y + 3 * mu * mu * mum1 * p3.Y + mu3 * p4.Y);
            return p;
        }

        public static Double CalcPerimetro(List<Point> pontos)
        {
            Int32 pos = 0;
            Int32 pos1 = 0;
            Double ret = 0;

            Point begin;
            begin = new Point();
            // An empty list leaves begin at (0,0) and the loop adds nothing, so the result is 0.
            if (pontos.Count > 0)
            {
                begin.X = pontos[0].X;
                begin.Y = pontos[0].Y;
            }

            foreach (Point p in pontos)
            {
                pos++;
                pos1++;
                // A segment ends at every third point after the first; consecutive segments share
                // an endpoint.
                if (pos >= 4 && (pos - 1) % 3 == 0)
                {
                    // 21 samples per segment, mu 0 to 1 in steps of 0.05, summing CalcMedida
                    // between consecutive samples; begin carries the last sample forward so
                    // segments join. With 7 points, segments close at pos 4 (points 0–3) and 7
                    // (points 3–6).
                    for (Int32 i = 0; i <= 20; i++)
                    {
                        Point p5 = Bezier4(pontos[pos - 4], pontos[pos - 3], pontos[pos - 2], pontos[pos - 1], i / 20.0);
                        ret += Calculos.CalcMedida(p5.X, p5.Y, begin.X, begin.Y);
                        begin.X = p5.X; begin.Y = p5.Y;
                    }

                    pos1 = 0;
                }
            }

            return ret;
        }

        public static void ExportaSTLSolido(List<Desenho> listaObjetos, Point centro, string nomeArq)
        {
            StlZALLELOR s = new StlZALLELOR();
            // The name is written after "solid" and "endsolid" in the file.
            s.addSolid("mySolid.stl");

            List<Point> pontos = new List<Point>();
            foreach (Desenho o in listaObjetos)
            {
                if (o.Pontos != null && o.Pontos.Count > 3)
                {
                    pontos = o.Pontos;

                    List<Point> p = new List<Point>();
                    // Collects each segment's start point, indices 0, 3, 6 and on while a full
                    // segment follows; 7 points give indices 0 and 3.
                    for (int c = 0; c < pontos.Count - 3; c += 3)
                    {
                        p.Add(pontos[c]);
                    }

                    // Centre of the bounding box of the segment starts; curves with fewer than 4
                    // points are skipped above.
                    Point ponto2 = new Point(Convert.ToInt32((p.Max(x => x.X) + p.Min(x => x.X)) / 2), Convert.ToInt32((p.Max(y => y.Y) + p.Min(y => y.Y)) / 2));

                    // Reverses the point order for these combinations of start-point quadrant
                    // around the centre and direction to the next start, which swaps the order of
                    // p1 and p2 in each triangle. A chain of 3k+1 points keeps its segment
                    // boundaries when reversed. With a single segment the centre equals its start,
                    // every X test is false and p[1] is never read.
                    if (p[0].X < ponto2.X && (p[0].Y < ponto2.Y && p[0].Y > p[1].Y) ||
                                                (p[0].X > ponto2.X && (p[0].Y < ponto2.Y && p[0].Y < p[1].Y)) ||
                                                (p[0].X > ponto2.X && (p[0].Y > ponto2.Y && p[0].Y < p[1].Y)) ||
                                                (p[0].X < ponto2.X && p[0].Y > ponto2.Y && p[0].Y > p[1].Y))
                    {
                        pontos = o.Pontos.ToArray().Reverse().ToList();
                    }

                    // The fan centre gets the same shift and Y flip as the curve points.
                    ponto2 = CentralizaPonto(ponto2, centro);
                    for (int c = 0; c < pontos.Count - 3; c += 3)
                    {
                        // Ten steps of two: triangles (t, t+0.05, centre) and (t+0.05, t+0.1,
                        // centre); e.g. i = 18 samples 0.9, 0.95 and 1.0, so the pairs cover the
                        // segment from 0 to 1.
                        for (int i = 0; i < 20; i += 2)
                        {
                            Point p1 = Bezier4(CentralizaPonto(pontos[c], centro),
                                            CentralizaPonto(pontos[c + 1], centro),
                                            CentralizaPonto(pontos[c + 2], centro),
                                            CentralizaPonto(pontos[c + 3], centro), i / 20.0);

                            Point p2 = Bezier4(CentralizaPonto(pontos[c], centro),
                                            CentralizaPonto(pontos[c + 1], centro),
                                            CentralizaPonto(pontos[c + 2], centro),
                                            CentralizaPonto(pontos[c + 3], centro), (i + 1) / 20.0);

                            Point p3 = Bezier4(CentralizaPonto(pontos[c], centro),
                                            CentralizaPonto(pontos[c + 1], centro),
                                            CentralizaPonto(pontos[c + 2], centro),
                                            CentralizaPonto(pontos[c + 3], centro), (i + 2) / 20.0);

                            // Every triangle is written with normal 0 0 0.
                            s.setNormal(0, 0, 0);
                            s.addVertex(p1.X, p1.Y, 0);
                            s.addVertex(p2.X, p2.Y, 0);
                            s.addVertex(ponto2.X, ponto2.Y, 0);

                            s.setNormal(0, 0, 0);
                            s.addVertex(p2.X, p2.Y, 0);
                            s.addVertex(p3.X, p3.Y, 0);
                            s.addVertex(ponto2.X, ponto2.Y, 0);
                        }
                    }



                }
            }

            s.Salvar(nomeArq);
        }

        public static void ExportaSTLLinha(List<Desenho> listaObjetos, Point centro, string nomeArq)
        {
            StlZALLELOR s = new StlZALLELOR();
            s.addSolid("mySolid2.stl");

            List<Point> pontos = new List<Point>();
            foreach (Desenho o in listaObjetos)
            {
                if (o.Pontos != null && o.Pontos.Count > 3)
                {
                    pontos = o.Pontos;

                    List<Point> p = new List<Point>();
                    for (int c = 0; c < pontos.Count - 3; c += 3)
                    {
                        p.Add(pontos[c]);
                    }

                    Point ponto2 = new Point(Convert.ToInt32((p.Max(x => x.X) + p.Min(x => x.X)) / 2), Convert.ToInt32((p.Max(y => y.Y) + p.Min(y => y.Y)) / 2));

                    if (p[0].X < ponto2.X && (p[0].Y < ponto2.Y && p[0].Y > p[1].Y) ||
                                                (p[0].X > ponto2.X && (p[0].Y < ponto2.Y && p[0].Y < p[1].Y)) ||
                                                (p[0].X > ponto2.X && (p[0].Y > ponto2.Y && p[0].Y < p[1].Y)) ||
                                                (p[0].X < ponto2.X && p[0].Y > ponto2.Y && p[0].Y > p[1].Y))
                    {
                        pontos = o.Pontos.ToArray().Reverse().ToList();
                    }

                    ponto2 = CentralizaPonto(ponto2, centro);

                    for (int c = 0; c < pontos.Count - 3; c += 3)
                    {
                        // Eight samples per segment; each pair (i/8, (i+1)/8) becomes one quad of
                        // two triangles.
                        for (int i = 0; i < 8; i++)
                        {
                            Point p1 = Bezier4(CentralizaPonto(pontos[c], centro),
                                            CentralizaPonto(pontos[c + 1], centro),
                                            CentralizaPonto(pontos[c + 2], centro),
                                            CentralizaPonto(pontos[c + 3], centro), i / 8.0);

                            Point p2 = Bezier4(CentralizaPonto(pontos[c], centro),
                                            CentralizaPonto(pontos[c + 1], centro),
                                            CentralizaPonto(pontos[c + 2], centro),
                                            CentralizaPonto(pontos[c + 3], centro), (i + 1) / 8.0);

                            int larguraETE = 1;
                            double dx = p2.X - p1.X;
                            double dy = p2.Y - p1.Y;
                            double comprimento = Math.Sqrt(dx * dx + dy * dy);
                            // (nx, ny) is the unit vector at right angles to p1→p2. E.g. p1 (0,0),
                            // p2 (10,0): n = (0,1), pcima (0,1), pbaixo (10,1), a 10 × 1 quad.
                            // When p1 equals p2 it stays (0,0) and both triangles collapse onto
                            // the points.
                            double nx = 0, ny = 0;
                            if (comprimento != 0)
                            {
                                nx = -dy / comprimento;
                                ny = dx / comprimento;
                            }
                            // Convert.ToInt32 rounds the offset point, halves going to the even
                            // integer.
                            Point pcima = new Point(Convert.ToInt32(p1.X + larguraETE * nx), Convert.ToInt32(p1.Y + larguraETE * ny));
                            Point pbaixo = new Point(Convert.ToInt32(p2.X + larguraETE * nx), Convert.ToInt32(p2.Y + larguraETE * ny));


                            s.setNormal(0, 0, 0);
                            s.addVertex(p1.X, p1.Y, 0);
                            s.addVertex(p2.X, p2.Y, 0);
                            s.addVertex(pcima.X, pcima.Y, 0);

                            s.setNormal(0, 0, 0);
                            s.addVertex(pcima.X, pcima.Y, 0);
                            s.addVertex(p2.X, p2.Y, 0);
                            s.addVertex(pbaixo.X, pbaixo.Y, 0);
                        }
                    }
                }
            }
            s.Salvar(nomeArq);
        }

        static Point CentralizaPonto(Point ponto, Point centro)
        {
            // Moves the origin to centro and flips Y to grow upwards: centro (100,100) and point
            // (130,80) give (30,20).
            return new Point(ponto.X - centro.X, centro.Y - ponto.Y);
        }

    }

}
