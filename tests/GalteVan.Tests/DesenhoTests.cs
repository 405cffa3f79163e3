using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GalteVan;
using Xunit;

namespace GalteVan.Tests
{
    public class DesenhoTests
    {
        [Fact]
        public void Nomes_das_ferramentas_sao_uma_lista_so()
        {
            Assert.Equal(TipoDesenho.texto, TipoDesenho.Texto);
            Assert.Equal(TipoDesenho.quadro, TipoDesenho.Retangulo);
            Assert.Equal(TipoDesenho.pincel, TipoDesenho.TPINCEL);
            Assert.Equal(TipoDesenho.pontoAnatomico, TipoDesenho.Ponto);
            List<string> nomes = Desenho.strFerramentas();
            Assert.Equal(nomes.Count, nomes.Distinct().Count());
            Assert.Contains("medida", nomes);
            Assert.Equal(TipoDesenho.medida, Desenho.getFerramenta("Medida"));
            Assert.Equal(TipoDesenho.nenhum, Desenho.getFerramenta("nada"));
        }

        [Fact]
        public void Copia_tem_pontos_proprios_e_Igual_compara_valores()
        {
            var d = new Desenho { Tipo = TipoDesenho.bezier, X = 1, Pontos = new List<Point> { new Point(1, 2) } };
            d.setSubs(new List<Desenho> { new Desenho { Texto = "sub" } });
            Desenho c = d.clone(true);
            Assert.True(c.Igual(d));
            Assert.Single(c.getSubs());
            Assert.Empty(d.clone(false).getSubs());
            c.Pontos.Add(new Point(3, 4));
            Assert.Single(d.Pontos);
            Assert.False(c.Igual(d));
            Assert.False(d.Igual(null));
        }
    }
}
