using System;
using System.Linq;
using PacientesData.integration.dao;
using PacientesData.ZALLELOR;
using Xunit;

namespace PacientesData.Tests
{
    /// <summary>Atendimentos lidos da FotonX (FXARQ039/042/032/005) pelo contexto FirebirdFX.</summary>
    public class FirebirdFXTests
    {
        [Fact]
        public void AtendimentoDaFotonXPorCodigoDataEPaciente()
        {
            int seq = new Random().Next(100000, 900000);
            DateTime dia = new DateTime(2001, 1, 1).AddDays(seq % 3000);
            using (var db = new FirebirdFX())
            {
                var pac = new FXARQ032 { NOME = "Paciente FX " + seq, SEXO = 'F' };
                var ind = new FXARQ005 { NOME = "Dr. FX " + seq, TRATAMENTO = "Dr." };
                db.Add(pac); db.Add(ind); db.SaveChanges();
                var atd = new FXARQ039 { PACIENTE = pac.ID, INDICACAO = ind.ID, DATAATEND = dia, STATUS = 'N' };
                db.Add(atd); db.SaveChanges();
                db.Add(new FXARQ042 { SEQATEND = seq, ATENDIMENTO = atd.ID }); db.SaveChanges();
            }

            AtendimentoZALLELOR repo = new DAOFactory(Conexoes.firebird).getAtendimentoZALLELOR();
            var a = repo.getAtendimento(seq);
            Assert.Equal("Paciente FX " + seq, a.Paciente.NOME);
            Assert.Equal("Dr. FX " + seq, a.Indicacao.NOME);

            repo.listar();
            var doDia = repo.ListaLaudo(dia, dia);
            Assert.Contains(doDia, x => x.Paciente.NOME == "Paciente FX " + seq);
            Assert.Single(repo.listaPorPaciente(doDia.First(x => x.Paciente.NOME == "Paciente FX " + seq).PACIENTE.Value));
        }
    }
}
