/*
 * Plane geometry helpers on integer coordinates: direction from one point to another in degrees or
 * radians, straight-line distance, and points sampled along a segment. The methods share no state.
 * Degree results use 180/3.14 as the conversion factor, so a 45° slope comes out near 45.02.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalteVan {
    public static class Calculos {
        //Função para calcular o ângulo em que o pontoB + deslocamento deve ficar em relação ao pontoA
        public static double angulo(int XA, int YA, int XB, int YB) {
            double ANG, CatOp, CatAd;
            double gra = 0;
            int forma = 0;

            // forma picks B's quadrant around A with y growing downward: 1 right-above, 2
            // left-above, 3 left-below, 4 right-below, with level or same-x cases folded in; e.g.
            // A(0,0), B(-10,-10) gives 180 - 45.02 = 134.98.
            if (XA >= XB) {
                if (YA >= YB) {
                    forma = 2;
                }

                if (YA < YB) {
                    forma = 3;
                }
            }

            if (XA < XB) {
                if (YA >= YB) {
                    forma = 1;
                }

                if (YA < YB) {
                    forma = 4;
                }
            }

            CatAd = System.Math.Abs(XA - XB);
            CatOp = System.Math.Abs(YA - YB);

            if (CatAd != 0) {
                gra = (System.Math.Atan(CatOp / CatAd)) * (180 / 3.14);
            }

            ANG = gra;

            if (forma == 2) {
                ANG = 180 - (gra);
            }

            if (forma == 3) {
                ANG = 180 + (gra);
            }

            if (forma == 4) {
                ANG = 360 - (gra);
            }

            // Vertical and identical cases override the quadrant result: B straight below gives
            // 270, straight above 90, the same point 0.
            if (CatAd == 0 && YA < YB) {
                ANG = 270;
            }

            if (CatAd == 0 && YA >= YB) {
                ANG = 90;
            }

            if (XA == XB && YA == YB) {
                ANG = 0;
            }

            return ANG;
        }

        /// <summary>
        /// Only the slope is measured, from -π/2 to π/2, so opposite directions give the same value
        /// and vertical lines give 0.
        /// </summary>
        public static double angRadiano(int XA, int YA, int XB, int YB) {
            double CatOp, CatAd;
            CatAd = XA - XB;
            CatOp = YA - YB;

            if (CatAd != 0) {
                return System.Math.Atan(CatOp / CatAd);
            }
            return 0;
        }

        public static double angRadiano2(int XA, int YA, int XB, int YB) {
            double CatOp, CatAd;
            CatAd = XA - XB;
            CatOp = YA - YB;

            if (CatAd != 0) {
                return System.Math.Atan(CatOp / CatAd);
            }

            // Vertical lines get about 3π/2 when B is below and π/2 otherwise, including identical
            // points.
            if (CatAd == 0 && YA < YB) {
                return 4.71;
            }

            if (CatAd == 0 && YA >= YB) {
                return 1.57;
            }

            return 0;
        }

        public static double CalcMedida(object Xant, object Yant, object XPosterior, object YPosterior) {
            return CalcMedida(Convert.ToInt32(Xant), Convert.ToInt32(Yant), Convert.ToInt32(XPosterior), Convert.ToInt32(YPosterior));
        }

        public static double CalcMedida(int x1, int y1, int x2, int y2) {
            // (0,0) to (3,4) gives sqrt(9 + 16) = 5.
            return Math.Sqrt(Math.Abs(Math.Pow(x1 - x2, 2) + Math.Pow(y1 - y2, 2)));
        }

        public static List<Point> PontosDaReta(int x1, int y1, int x2, int y2) {
            List<Point> pontos = new List<Point>();

            if (x1 == x2 && y1 == y2) {
                return pontos;
            }

            double dX = x2 - x1;
            double dY = y2 - y1;

            // Steps every 4 units along the axis with the larger extent and interpolates the
            // other, rounded; (0,0) to (10,5) yields (0,0), (4,2), (8,4), so the end point appears
            // only when the extent is a multiple of 4.
            if (Math.Abs(dX) > Math.Abs(dY)) {
                if (x1 < x2) {
                    for (int xx = x1; xx <= x2; xx += 4) {
                        pontos.Add(new Point(xx, Convert.ToInt32(y1 + ((dY * (xx - x1)) / dX))));
                    }
                } else {
                    for (int xx = x1; xx >= x2; xx -= 4) {
                        pontos.Add(new Point(xx, Convert.ToInt32(y1 + ((dY * (xx - x1)) / dX))));
                    }
                }
            } else {
                if (y1 < y2) {
                    for (int yy = y1; yy <= y2; yy += 4) {
                        pontos.Add(new Point(Convert.ToInt32(x1 + ((dX * (yy - y1)) / dY)), yy));
                    }
                } else {
                    for (int yy = y1; yy >= y2; yy -= 4) {
                        pontos.Add(new Point(Convert.ToInt32(x1 + ((dX * (yy - y1)) / dY)), yy));
                    }
                }
            }

            return pontos;
        }
    }
}
