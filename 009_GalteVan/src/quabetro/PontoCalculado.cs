/*
 * Plain data record that pairs a key and a calculation type name with four numeric parameters.
 */
namespace GalteVan.quabetro {
    public class PontoCalculado {
        public string chave;
        public string TipoCalculo;
        public double Parametro1;
        public double Parametro2;
        public double Parametro3;
        public double Parametro4;
    }
}
