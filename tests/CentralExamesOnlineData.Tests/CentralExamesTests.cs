using System;
using System.IO;
using System.Linq;
using CentralExamesOnlineData;
using CentralExamesOnlineData.BLL;
using CentralExamesOnlineData.DAL;
using PacientesData.quabetro;
using Xunit;

namespace CentralExamesOnlineData.Tests
{
    /// <summary>Remessas, clientes, usuários web, imagens e backup da Central de Exames, em arquivos.</summary>
    public class CentralExamesTests
    {
        static string NovaPasta()
        {
            string p = Path.Combine(Path.GetTempPath(), "cetest" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(p);
            return p;
        }

        static Atendimento Exame(int seq, char status, DateTime data)
        {
            var a = new Atendimento { ID = seq, SeqAtend = seq, STATUS = status, DATAATEND = data, PREVISAOENTREGA = data.AddDays(seq) };
            a.Paciente.NOME = "Paciente " + seq;
            return a;
        }

        static string PastaComRemessas()
        {
            string pasta = NovaPasta();
            var bll = new RemessaBLL(pasta);
            Remessa r1 = bll.Criar();
            r1.Nome = "Lote1"; r1.IdProfissional = "9";
            r1.addAtendimento(Exame(101, 'P', new DateTime(2024, 5, 2)));
            r1.addAtendimento(Exame(102, 'C', new DateTime(2024, 5, 3)));
            bll.Salvar(r1);
            Remessa r2 = bll.Criar();
            r2.Nome = "Lote2"; r2.IdProfissional = "8";
            r2.addAtendimento(Exame(201, 'P', new DateTime(2024, 5, 2)));
            r2.addAtendimento(Exame(202, 'S', new DateTime(2024, 5, 2)));
            r2.addAtendimento(Exame(203, 'L', new DateTime(2024, 5, 4)));
            bll.Salvar(r2);
            // a remessa salva já entra na lista desta instância
            Assert.Equal("Ok!", bll.AtualizaStatus(203, 'L'));
            return pasta;
        }

        [Fact]
        public void RemessasSalvasSaoListadasComSeusExames()
        {
            var bll = new RemessaBLL(PastaComRemessas());
            Assert.Equal(new[] { "Lote1", "Lote2" }, bll.listar().Select(r => r.Nome).OrderBy(n => n));
            Assert.Equal(new[] { 101, 102, 201, 202, 203 }, bll.listaAtendimentos().Select(a => a.SeqAtend).OrderBy(s => s));
        }

        [Fact]
        public void ExameComLaudoGravadoApareceComoLaudado()
        {
            ConfigCDT.ativo.CaminhoImagens = NovaPasta();
            string marca = ConfigCDT.ativo.ImagensAtendimento(201, false);
            Directory.CreateDirectory(Path.GetDirectoryName(marca + "p0.laudo"));
            File.WriteAllText(marca + "p0.laudo", "");
            var bll = new RemessaBLL(PastaComRemessas());
            Assert.Equal('L', bll.listaAtendimentos().Single(a => a.SeqAtend == 201).STATUS);
        }

        [Fact]
        public void PorStatusRadiologistaEData()
        {
            var bll = new RemessaBLL(PastaComRemessas());
            // "C" traz também os 'S'; os demais trazem também os 'L'; em ordem de previsão de entrega
            Assert.Equal(new[] { 102, 202 }, bll.listaAtendimentosPorStatus("C").Select(a => a.SeqAtend).OrderBy(s => s));
            Assert.Equal(new[] { 101, 201, 203 }, bll.listaAtendimentosPorStatus("P").Select(a => a.SeqAtend));
            Assert.Equal(new[] { 201, 203 }, bll.listaAtendimentosPorStatus("P", "8").Select(a => a.SeqAtend));
            Assert.Equal(new[] { 201 }, bll.ListaPorStatusData("P", "8", new DateTime(2024, 5, 2)).Select(a => a.SeqAtend));
            Assert.Equal(new[] { 202 }, bll.ListaPorStatusData("C", "", new DateTime(2024, 5, 2)).Select(a => a.SeqAtend));
        }

        [Fact]
        public void AtualizaStatusDeletaEExiste()
        {
            string pasta = PastaComRemessas();
            var bll = new RemessaBLL(pasta);
            Assert.Equal("Ok!", bll.AtualizaStatus(201, 'C'));
            Assert.Equal("Ok!", bll.DeletaAtendimento(102));
            Assert.StartsWith("Erro", bll.AtualizaStatus(999, 'C'));
            Assert.StartsWith("Erro", bll.DeletaAtendimento(999));

            var lida = new RemessaBLL(pasta);
            Assert.True(lida.existeAtd(101));
            Assert.False(lida.existeAtd(102));
            Assert.Equal('C', lida.listaAtendimentos().Single(a => a.SeqAtend == 201).STATUS);
        }

        [Fact]
        public void AtualizaRemessaExigeDocEPt()
        {
            string pasta = PastaComRemessas();
            ConfigCDT.ativo.CaminhoDados = NovaPasta();
            var bll = new RemessaBLL(pasta);
            string cod = ConfigCDT.ativo.CaminhoCodigo(101);
            Directory.CreateDirectory(Path.GetDirectoryName(cod + "adulto.doc"));
            File.WriteAllText(cod + "adulto.doc", "");
            Assert.StartsWith("Erro", bll.AtualizaRemessa(101, "adulto"));
            File.WriteAllText(cod + "adulto.pt", "");
            Assert.Equal("Ok!", bll.AtualizaRemessa(101, "adulto"));
            Assert.Equal('C', new RemessaBLL(pasta).listaAtendimentos().Single(a => a.SeqAtend == 101).STATUS);
        }

        [Fact]
        public void ClientesCriarSalvarListarDeletar()
        {
            string pasta = NovaPasta();
            var bll = new ClienteBLL(pasta);
            Cliente c = bll.Criar();
            c.Id = 3; c.Nome_fantasia = "Clinica Sorriso";
            bll.Salvar(c);
            var lida = new ClienteBLL(pasta);
            Cliente lido = lida.listar().Single();
            Assert.Equal("Clinica Sorriso", lido.Nome_fantasia);
            lida.Deleta(lido);
            Assert.Empty(new ClienteBLL(pasta).listar());
        }

        [Fact]
        public void UsuariosWebCriarSalvarListarDeletar()
        {
            string pasta = NovaPasta();
            var bll = new UsuarioWebBLL(pasta);
            UsuarioWeb u = bll.Criar();
            u.Id = 4; u.Login = "clinica"; u.Senha = "x1";
            bll.Salvar(u);
            var lida = new UsuarioWebBLL(pasta);
            UsuarioWeb lido = lida.listar().Single();
            Assert.Equal("clinica", lido.Login);
            lida.Deleta(lido);
            Assert.Empty(new UsuarioWebBLL(pasta).listar());
        }

        [Fact]
        public void ListaImagensDoPaciente()
        {
            string app = NovaPasta() + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(app + "5/000");
            File.WriteAllText(app + "5/000/000123_1.jpg", "");
            File.WriteAllText(app + "5/000/000123_2.jpg", "");
            File.WriteAllText(app + "5/000/000124_1.jpg", "");
            var imgs = new ArquivosBLL().ListaImagensPaciente(app, 5, "000123", "jpg");
            Assert.Equal(new[] { "000123_1.jpg", "000123_2.jpg" }, imgs.Select(i => i.Nome).OrderBy(n => n));
            // pasta inexistente: nenhuma imagem
            Assert.Empty(new ArquivosBLL().ListaImagensPaciente(app, 6, "000123", "jpg"));
        }

        [Fact]
        public void BackupERestauracaoDosAtendimentos()
        {
            ConfigCDT.ativo.CaminhoDados = NovaPasta();
            string atd = ConfigCDT.ativo.CaminhoDados + "/Atendimento";
            Directory.CreateDirectory(atd);
            new PacientesData.ZALLELOR.AtendimentoZALLELOR(atd).Salvar(Exame(7, 'N', DateTime.Today));
            string bkp = Path.Combine(NovaPasta(), "copia.bkp");
            new BaseDadosZALLELOR().Compactar(bkp);
            Assert.True(File.Exists(bkp), "bkp");

            File.Delete(Path.Combine(atd, "7.atd"));
            var bd = new BaseDadosZALLELOR();
            bd.setaArquivo(bkp);
            bd.RestaurarBK();
            Assert.Equal("Paciente 7", new PacientesData.ZALLELOR.AtendimentoZALLELOR(atd).getAtendimento(7).Paciente.NOME);
        }
    }
}
