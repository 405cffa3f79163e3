/*
 * Reads rows of point definitions from an XML file and works out one point from two others. The
 * constructor loads the first table into PontoCalculado entries keyed as "P" plus CodigoPonto.
 * CalculaPonto looks up an entry and rejects it when it refers to itself. It then resolves each
 * referenced point through the Graficos set by setGraficos. Only the "X(P1)" type produces a
 * position; every other type and every failure returns (0,0).
 */
using GalteVan.quabetro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace GalteVan.ZALLELOR
{
    public class PontosCalculadosBLL
    {
        Graficos gr;

        private DataTable tabela;
        private List<PontoCalculado> lista = null;

        public PontosCalculadosBLL(String arq)
        {

            lista = new List<PontoCalculado>();
            DataSet ds = new DataSet();


            // DataSet.ReadXml infers the tables from the file. Only the first table is used, and
            // each row must have CodigoPonto, TipoPonto and p1 to p4.
            ds.ReadXml(arq);

            tabela = ds.Tables[0];

            foreach (DataRow row in tabela.Rows)
            {
                PontoCalculado p = new PontoCalculado();

                // The "P" prefix makes keys match the "P" plus the number that CalculaPonto
                // builds, so code 5 is looked up as "P5".
                p.chave = "P" + row["CodigoPonto"]?.ToString();
                p.TipoCalculo = row["TipoPonto"]?.ToString()??"";
                p.Parametro1 = Convert.ToDouble(row["p1"]);
                p.Parametro2 = Convert.ToDouble(row["p2"]);
                p.Parametro3 = Convert.ToDouble(row["p3"]);
                p.Parametro4 = Convert.ToDouble(row["p4"]);

                lista.Add(p);
            }

            

        }

        /// <summary>
        /// Must be called before CalculaPonto resolves any nonzero parameter, or gr is null and the
        /// call throws.
        /// </summary>
        public void setGraficos(Graficos gr)
        {
            this.gr = gr;
        }

        public PontoCalculado PontosCalculados(String chave)
        {
            // Returns null when no row has this key.
            return lista.Where(p => p.chave == chave).FirstOrDefault();
        }

        public Point CalculaPonto(int intQualPonto)
        {
            Point P = new Point();
            P.X = 0; P.Y = 0;

           

            Point ptP1 = new Point();
            ptP1.X = 0; ptP1.Y = 0;

            Point ptP2 = new Point();
            ptP2.X = 0; ptP2.Y = 0;

            Point ptP3 = new Point();
            ptP3.X = 0; ptP3.Y = 0;

            Point ptP4 = new Point();
            ptP4.X = 0; ptP4.Y = 0;

            string strP;
            string TipoCalculo;

            double Parametro1, Parametro2, Parametro3, Parametro4;
           
            double dblAngulo = 0;
            double dblDistancia = 0;

            strP = "P" + intQualPonto.ToString();

            // An unknown point number gives null here, and reading TipoCalculo then throws
            // NullReferenceException.
            PontoCalculado pc = PontosCalculados(strP);

            TipoCalculo = pc.TipoCalculo;
            Parametro1 = pc.Parametro1;
            Parametro2 = pc.Parametro2;
            Parametro3 = pc.Parametro3;
            Parametro4 = pc.Parametro4;

            // A point that names itself as a source cannot be worked out, so it returns (0,0).
            // Point 5 with Parametro1 = 5 is one such case.
            if (Parametro1 == (double)intQualPonto)
                return new Point(0, 0);
            if (Parametro2 == (double)intQualPonto)
                return new Point(0, 0);
            // For these four types, Parametro3 and Parametro4 are values rather than point
            // numbers, so they skip both the self-reference check and the lookup below.
            if (TipoCalculo != "X(P1)"
                    & TipoCalculo != "Angulo + x Graus"
                    & TipoCalculo != "Ponto 1/3 - 3/4 - %"
                    & TipoCalculo != "Reta tamanho definido")
            {
                if (Parametro3 == (double)intQualPonto)
                    return new Point(0, 0);
                if (Parametro4 == (double)intQualPonto)
                    return new Point(0, 0);

            };


            // A parameter of 0 means no source point, so the lookup is skipped and ptP1 stays
            // (0,0).
            if (Parametro1 != 0)
            {
                ptP1 = gr.getPontoXY(Parametro1);

                // A resolved position of (0,0) counts as not yet placed, and the whole calculation
                // gives up with (0,0).
                if ((ptP1.X == 0) && (ptP1.Y == 0))
                    return new Point(0, 0);

            }

            if (Parametro2 != 0)
            {
                ptP2 = gr.getPontoXY(Parametro2);

                if ((ptP2.X == 0) && (ptP2.Y == 0))
                    return new Point(0, 0);

            }

            if (TipoCalculo != "X(P1)"
                & TipoCalculo != "Angulo + x Graus"
                & TipoCalculo != "Ponto 1/3 - 3/4 - %"
                & TipoCalculo != "Reta tamanho definido")
            {

                if (Parametro3 != 0)
                {
                    ptP3 = gr.getPontoXY(Parametro3);

                    if ((ptP3.X == 0) && (ptP3.Y == 0))
                        return new Point(0, 0);

                }

                if (Parametro4 != 0)
                {
                    ptP4 = gr.getPontoXY(Parametro4);

                    if ((ptP4.X == 0) && (ptP4.Y == 0))
                        return new Point(0, 0);

                }

            }
            else
            {
                // Both stay 0 on every path, so they add nothing to Parametro3 and Parametro4
                // below.
                dblAngulo = 0;
                dblDistancia = 0;
            }




            // The result takes X from the first source point and Y from the second, each shifted
            // by its offset. All other types leave P at (0,0).
            if (TipoCalculo == "X(P1)")
            {
                P = XPonto1YPonto2MaisDistancia(ptP1.X, ptP2.Y, (Parametro3 + dblAngulo) * Proporcao(), (Parametro4 + dblDistancia) * Proporcao());
            }

            return P;


        }

        private Point XPonto1YPonto2MaisDistancia(int XP1, int YP2, double DeslocamentoX, double DeslocamentoY)
        {
            // Each offset is divided by 1.28, then multiplied by 2.7 and by 2. With XP1 = 100 and
            // DeslocamentoX = 1.28, X is 100 + 5.4 = 105.4, which rounds to 105.
            return new Point()
            {
                X = Convert.ToInt32(XP1 + (DeslocamentoX / 1.28) * 2.7 * 2),
                Y = Convert.ToInt32(YP2 + (DeslocamentoY / 1.28) * 2.7 * 2)
            };
        }

        private double Proporcao()
        {
            // Always 1, so it leaves the offsets in CalculaPonto unscaled.
            return 1;
        }

    }
}
