using System;
using System.IO;
using System.Linq;
using System.Net;
using GalteVan;
using PacientesData.ZALLELOR;
using ServidorStandIn;
using Xunit;

namespace PacientesData.Tests
{
    /// <summary>Lista remota de atendimentos (Serverodonto): POST com o filtro em JSON ao servidor da clínica (stand-in).</summary>
    public class ServerodontoTests
    {
        [Fact]
        public void ListaRemotaPorPeriodo()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "standin" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string clinica = Path.Combine(pasta, "clinicas", "so7.clinica.example");
            Directory.CreateDirectory(clinica);
            File.WriteAllText(Path.Combine(clinica, "usuarios.txt"), "dentista;segredo\n");
            File.WriteAllText(Path.Combine(clinica, "atendimentos.json"),
                "[{\"Id\":1,\"SeqAtend\":501,\"Paciente\":\"Lia Mota\",\"Status\":\"N\",\"DataAtend\":\"2024-04-02T10:00:00\",\"Idade\":\"30a 2m\",\"Indicacao\":\"Dr. Reis\",\"Sexo\":\"F\",\"Exames\":[{\"Convenio\":\"Unimed\",\"Servico\":\"Panoramica\"}]}," +
                "{\"Id\":2,\"SeqAtend\":502,\"Paciente\":\"Caio Lima\",\"Status\":\"C\",\"DataAtend\":\"2024-04-20T10:00:00\",\"Idade\":\"8a 0m\",\"Indicacao\":\"Dr. Reis\",\"Sexo\":\"M\"}]");
            IWebProxy antes = WebRequest.DefaultWebProxy;
            using (Servidor s = Servidor.Iniciar(0, pasta))
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + s.Porta);
                string servidor = "http://so7.clinica.example";
                string hash = PSTE.getHashRemoto(servidor, "dentista", "segredo");
                var repo = new AtendimentoZALLELOR();
                var lista = repo.ListaRemotaSO(servidor, hash, new DateTime(2024, 4, 1), new DateTime(2024, 4, 10));
                var a = lista.Single();
                Assert.Equal(501, a.SeqAtend);
                Assert.Equal("Lia Mota", a.Paciente.NOME);
                Assert.Equal('F', a.Paciente.SEXO);
                Assert.Equal(30, a.ANOS);
                Assert.Equal(2, a.MESES);
                Assert.Equal("Panoramica", a.Exames.Single().Servico);
                Assert.Equal(1, repo.regsTotal);
                Assert.Contains("ListaPeriodoPost", File.ReadAllText(Path.Combine(pasta, "pedidos.log")));
                // sem sessão (hash vazio) nada é pedido ao servidor
                Assert.Empty(new AtendimentoZALLELOR().ListaRemotaSO(servidor, "", new DateTime(2024, 4, 1), new DateTime(2024, 4, 30)));
            }
            finally { WebRequest.DefaultWebProxy = antes; }
        }
    }
}
