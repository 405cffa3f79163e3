using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using GalteVan;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.quabetro.ZALLELOR;
using LaudosData.ZALLELOR;
using Xunit;

namespace LaudosData.Tests
{
    /// <summary>Usuários locais, descrições, grupos, regiões do odontograma, checklist e backup, em arquivos.</summary>
    [Collection("ConfigCDT")]
    public class ArquivoTests
    {
        static string NovaPasta()
        {
            string p = Path.Combine(Path.GetTempPath(), "ldtest" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(p);
            return p;
        }

        [Fact]
        public void UsuariosLocaisComPadraoCdt()
        {
            string pasta = NovaPasta();
            var repo = new UsuarioZALLELOR(pasta);
            // pasta vazia: cria o usuário padrão cdt/cdt
            Assert.Equal("cdt", repo.getItem(1).Login);
            repo.Salvar(new Usuario { Id = 2, Login = "Ana", Senha = "123" });
            var lido = new UsuarioZALLELOR(pasta);
            Assert.Equal(2, lido.listar().Count);
            Assert.Equal(2, lido.validarUsuario("ana", "123").Id);
            Assert.Null(lido.validarUsuario("ana", "errada"));
        }

        [Fact]
        public void DescricoesGravadasSaoRelidas()
        {
            string pasta = NovaPasta();
            var repo = new DescricaoZALLELOR();
            repo.setaCaminho(pasta);
            var d = new Descricao { Id = 1, Nome = "Carie", Referencia = "car", EhGrupo = new List<string> { "c1", "c2" } };
            repo.Salvar(d, pasta + @"\carie.ldd");
            repo.Salvar(new Descricao { Id = 2, Nome = "Abscesso", Referencia = "abs" }, pasta + @"\abscesso.ldd");
            var lido = new DescricaoZALLELOR();
            lido.setaCaminho(pasta);
            Assert.Equal(new[] { "Abscesso", "Carie" }, lido.listar().Select(x => x.Nome));
            Assert.Equal(new[] { "c1", "c2" }, lido.listarPorNome("car").Single().EhGrupo);
        }

        [Fact]
        public void GruposDeDescricao()
        {
            string pasta = NovaPasta();
            var repo = new GrupoDescricaoZALLELOR(pasta);
            repo.Salvar(new GrupoDescricao { Id = 1, Nome = "Periapical" });
            repo.Salvar(new GrupoDescricao { Id = 2, Nome = "Endo" });
            var lido = new GrupoDescricaoZALLELOR(pasta);
            Assert.Equal(new[] { "Endo", "Periapical" }, lido.listar().Select(g => g.Nome));
            Assert.Equal("Periapical", lido.getItem(1).Nome);
            lido.Remove(lido.getItem(2));
            Assert.Single(new GrupoDescricaoZALLELOR(pasta).listar());
        }

        [Fact]
        public void RegioesDoOdontogramaEExportacaoJson()
        {
            string pasta = NovaPasta();
            var repo = new RegiaoZALLELOR(pasta);
            repo.Salvar(new Regiao { Nome = "Dente 11", Abreviado = "11", Desenhos = new List<Desenho> { new Desenho { X = 1, Y = 2, X2 = 30, Y2 = 40 } } });
            repo.Salvar(new Regiao { Nome = "Dente 12", Abreviado = "12" });
            var lido = new RegiaoZALLELOR(pasta);
            Assert.Equal(new[] { "11", "12" }, lido.listar().Select(r => r.Abreviado));
            Assert.Equal(30, lido.listaPorNome("11").Single().Desenhos[0].X2);
            Assert.NotNull(ConfigCDT.ativo); // CriarPastas cria a pasta 3d
            lido.exportJson();
            string json = File.ReadAllText(Path.Combine(Funcoes.pastaCDT, "3d", "regioes.json"));
            Assert.Contains("Dente 12", json);
        }

        [Fact]
        public void CheckListLidoDoXml()
        {
            string pasta = NovaPasta();
            ConfigCDT.ativo.CaminhoCheckList = pasta;
            File.WriteAllText(Path.Combine(pasta, "CheckList.xml"),
                "<CheckList><Item><Id>1</Id><Descricao>CydaRia</Descricao><Pai /><Ajuda /><Anotacao /><Ordem>0</Ordem><OrdemGeral>0</OrdemGeral><Mostrar>true</Mostrar></Item>" +
                "<Item><Id>2</Id><Descricao>Seios</Descricao><Pai>1</Pai><Ajuda>Seios maxilares</Ajuda><Anotacao /><Ordem>2</Ordem><OrdemGeral>1</OrdemGeral><Mostrar>true</Mostrar></Item>" +
                "<Item><Id>3</Id><Descricao>ATM</Descricao><Pai>1</Pai><Ajuda /><Anotacao /><Ordem>1</Ordem><OrdemGeral>1</OrdemGeral><Mostrar>false</Mostrar></Item></CheckList>");
            var ck = new CheckListZALLELOR();
            ck.CarregarXML();
            List<CheckList> lista = ck.listar();
            Assert.Equal(new[] { "ATM", "Seios" }, lista.Select(c => c.Nome));
            Assert.True(lista[1].InserirNoWord);
            Assert.Equal("Seios maxilares", lista[1].Texto);
            Assert.False(lista[0].InserirNoWord);
        }

        [Fact]
        public void ListaDeExamesDosArquivosAtd()
        {
            string dados = NovaPasta();
            ConfigCDT.ativo.CaminhoDados = dados;
            Directory.CreateDirectory(dados + "/Atendimento");
            var atd = new PacientesData.quabetro.Atendimento { ID = 31, DATAATEND = new DateTime(2024, 6, 3), STATUS = 'N', IDADE = "40a 1m" };
            atd.Paciente.NOME = "Vera Lucia";
            atd.Indicacao.NOME = "Dra. Bia";
            new PacientesData.ZALLELOR.AtendimentoZALLELOR(dados + "/Atendimento").Salvar(atd);

            var z = new AtendimentoAgendamentoZALLELOR("", "Arquivo");
            Atendimento_Agendamento reg = z.getItem(31);
            Assert.Equal("Vera Lucia", reg.NomePaciente);
            Assert.Equal("Dra. Bia", reg.NomeIndicacao);
            Assert.Equal("40a 1m", reg.Idade);
            Assert.Single(z.ListaLaudo(new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), 1));
            Assert.Single(z.PesquisaCodigoPaciente("vera"));
            Assert.Empty(z.ListaLaudo(new DateTime(2024, 7, 1)));
        }

        [Fact]
        public void DescricoesSeparadasPorTipoQuandoHaAsDuasPastas()
        {
            string pasta = NovaPasta();
            Directory.CreateDirectory(pasta + "/descricao/Raio X");
            Directory.CreateDirectory(pasta + "/descricao/Tomografia");
            string ini = Path.Combine(pasta, "cydaria.ini");
            File.WriteAllText(ini, "[Config]\nCaminhoDescricao=" + pasta + "/descricao\nGrupoPorPasta=N\n");
            ConfigCDT.ativo.Secao = "Config";
            ConfigCDT.ativo.Carregar(ini);
            Assert.Equal(pasta + "/descricao" + @"\Tomografia", ConfigCDT.ativo.getCaminhoDescricaoAtual(1));
            Assert.Equal(pasta + "/descricao" + @"\Raio X", ConfigCDT.ativo.getCaminhoGrupoAtual(0));
        }

        [Fact]
        public void BackupERestauracao()
        {
            string dados = NovaPasta();
            ConfigCDT.ativo.CaminhoDados = dados;
            ConfigCDT.ativo.CaminhoDescricao = dados + "/descricao";
            ConfigCDT.ativo.CaminhoCarimbo = dados + "/sprites";
            foreach (string p in new[] { "descricao", "sprites", "odontograma/adulto", "odontograma/infantil", "odontograma/numerado", "Usuario", "Paciente", "Atendimento", "Indicacao" })
                Directory.CreateDirectory(Path.Combine(dados, p));
            new RegiaoZALLELOR(dados + "/odontograma/adulto").Salvar(new Regiao { Nome = "Dente 11", Abreviado = "11" });
            new PacientesData.ZALLELOR.IndicacaoZALLELOR(dados + "/Indicacao").Salvar(new PacientesData.quabetro.Indicacao { ID = 3, NOME = "Dr. Rui" });
            new PacientesData.ZALLELOR.PacientesZALLELOR(dados + "/Paciente").Salvar(new PacientesData.quabetro.Paciente { ID = 4, NOME = "Rosa" });
            using (var bmp = new Bitmap(4, 4)) bmp.Save(Path.Combine(dados, "logo.png"), System.Drawing.Imaging.ImageFormat.Png);
            string bkp = Path.Combine(NovaPasta(), "copia.bkp");
            new BaseDadosZALLELOR().Compactar(bkp);

            foreach (string f in new[] { "odontograma/adulto/dente 11.ldr", "Indicacao/3.ind", "Paciente/4.pac", "logo.png" })
                File.Delete(Path.Combine(dados, f));
            var bd = new BaseDadosZALLELOR();
            bd.setaArquivo(bkp);
            bd.RestaurarBK();

            Assert.Equal("Dr. Rui", new PacientesData.ZALLELOR.IndicacaoZALLELOR(dados + "/Indicacao").getItem(3).NOME);
            Assert.Equal("Rosa", new PacientesData.ZALLELOR.PacientesZALLELOR(dados + "/Paciente").getItem(4).NOME);
            Assert.Single(new RegiaoZALLELOR(dados + "/odontograma/adulto").listar());
            Assert.True(File.Exists(Path.Combine(dados, "logo.png")));
        }
    }
}
