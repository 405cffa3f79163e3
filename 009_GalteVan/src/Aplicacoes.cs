using System;

namespace GalteVan {
    /// <summary>
    /// Simbolos utilizados para identificação do software
    /// </summary>
    public static class Aplicacoes {
        /// <summary>
        /// CEFx
        /// </summary>
        public static String CefX = "cefx";
        /// <summary>
        /// Digital S
        /// </summary>
        public static String DigitalS = "digitals";
        /// <summary>
        /// Cientificos below holds the same "cefx" value as CefX, so the two cannot be told apart
        /// by value.
        /// </summary>
        public static String Planimp = "planimp";
        /// <summary>
        /// CydaRia
        /// </summary>
        public static String CydaRia = "cydaria";
        /// <summary>
        /// Evol
        /// </summary>
        public static String Evol = "evol";

        /// <summary>
        /// CEFx
        /// </summary>
        public static String Cientificos = "cefx";
        /// <summary>
        /// ACCarpal
        /// </summary>
        public static String ACCarpal = "accarpal";
    }
}
