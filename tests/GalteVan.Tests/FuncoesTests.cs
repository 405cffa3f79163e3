using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalteVan;
using GalteVan.quabetro;
using Xunit;

namespace GalteVan.Tests
{
    public class FuncoesTests : Apoio
    {
        [Fact]
        public void Idade_no_atendimento()
        {
            Assert.Equal("35a 4m", Funcoes.calculaIdade("20/05/2020", "10/01/1985"));
            Assert.Equal("34a 11m", Funcoes.calculaIdade("05/01/2020", "10/01/1985"));
            Assert.Equal("", Funcoes.calculaIdade("05/01/2020", ""));
        }

        [Fact]
        public void Mapear_copia_propriedades_de_mesmo_nome_e_tipo()
        {
            var origem = new RelatorioTORTEZA { Nome = "A", Largura = 210, Desenhos = new List<Desenho> { new Desenho() } };
            var destino = new RelatorioTORTEZA();
            Funcoes.Mapear(destino, origem);
            Assert.Equal("A", destino.Nome);
            Assert.Equal(210, destino.Largura);
            Assert.Same(origem.Desenhos, destino.Desenhos);
            Assert.True(Funcoes.Contains("Idade =AGE", "=age", StringComparison.OrdinalIgnoreCase));
        }

        [Fact]
        public void Contorno_fica_com_o_casco_dos_pontos()
        {
            var pontos = new[] { (0, 0), (10, 0), (10, 10), (0, 10), (5, 5), (3, 7) }
                .Select(p => new Desenho { Tipo = TipoDesenho.pincel, X = p.Item1, Y = p.Item2 }).ToList();
            List<Desenho> c = Funcoes.PegarContorno(pontos);
            Assert.Equal(4, c.Count);
            Assert.DoesNotContain(c, d => d.X == 5 && d.Y == 5);
        }

        [Fact]
        public void Dicionario_do_paciente_e_pasta_baixada_do_servidor()
        {
            string xml = Path.Combine(pasta, "paci.xml");
            File.WriteAllText(xml, "<paciente><Codigo>12</Codigo><Nome>Ana</Nome></paciente>");
            Dictionary<string, string> d = Funcoes.getDicionario(xml);
            Assert.Equal("12", d["Codigo"]);
            Assert.Equal("Ana", d["Nome"]);

            string dados = Path.Combine(pasta, "servidor");
            Directory.CreateDirectory(Path.Combine(dados, "atualizacao", "PastaComum", "tema"));
            File.WriteAllText(Path.Combine(dados, "atualizacao", "PastaComum", "tema", "fundo.txt"), "tema");
            string destino = Path.Combine(pasta, "comum");
            int n = 0, n2 = 0;
            ComServidor(dados, () => { n = Funcoes.baixarPasta("PastaComum", destino, null, false); n2 = Funcoes.baixarPasta("PastaComum", destino, null, false); });
            Assert.Equal(1, n);
            Assert.Equal(0, n2);
            Assert.Equal("tema", File.ReadAllText(Path.Combine(destino, "tema", "fundo.txt")));
        }

        [Fact]
        public void Log_grava_mensagem_e_excecoes_encadeadas()
        {
            string arq = Funcoes.pastaTORTEZA + "GalteVanTesteslog.log";
            File.Delete(arq);
            ArqLog.GeraLog("GalteVanTestes", "log", "primeira linha");
            ArqLog.GeraLog("GalteVanTestes", "log", new Exception("fora", new InvalidOperationException("dentro")));
            string texto = File.ReadAllText(arq);
            Assert.Contains("primeira linha", texto);
            Assert.Contains("fora", texto);
            Assert.Contains("dentro", texto);
            File.Delete(arq);
        }
    }
}
