using System;
using System.IO;
using System.Linq;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using Xunit;

namespace GalteVan.Tests
{
    public class ConfiguracoesTests : Apoio
    {
        [Fact]
        public void Configuracoes_lidas_e_salvas_no_ini()
        {
            string ini = Path.Combine(pasta, "Teste.ini");
            File.WriteAllText(ini, "[Config]\nCultura=en-US\nCorFundo=#101010\n[Clinica2]\nCultura=es\n");
            cfg.carregar(new IniFile(ini));
            Assert.Equal("en-US", cfg.Cultura);
            Assert.Equal("#101010", cfg.Estilo.corFundo);
            Assert.Equal(new[] { "Config", "Clinica2" }, cfg.getSecoes());

            cfg.Estilo.corTexto = "#FFFFFF";
            cfg.salvaOpcoes();
            var outra = new Configuracoes { Secao = "Config" };
            outra.carregar(new IniFile(ini));
            Assert.Equal("#FFFFFF", outra.Estilo.corTexto);
            Assert.Equal("es", new IniFile(ini).LerString("Clinica2", "Cultura", ""));
        }

        [Fact]
        public void IniFile_tipos_e_padrao_de_chave_ausente()
        {
            var ini = new IniFile(Path.Combine(pasta, "tipos.ini"));
            Assert.Equal(7, ini.LerInteiro("S", "falta", 7));
            ini.salvaInteiro("S", "n", 42);
            ini.salvaDataBrasil("S", "d", new DateTime(2020, 2, 29));
            Assert.Equal(42, ini.LerInteiro("S", "n", 0));
            Assert.Equal(new DateTime(2020, 2, 29), ini.LerDataBrasil("S", "d", DateTime.Today));
            Assert.Throws<FormatException>(() => { ini.SalvaString("S", "x", "abc"); ini.LerInteiro("S", "x", 0); });
            // A key present with an empty value reads as the default.
            ini.SalvaString("S", "vazio", "");
            Assert.Equal(7, ini.LerInteiro("S", "vazio", 7));
        }

        [Fact]
        public void Licenca_sem_chave_valida_e_recusada()
        {
            cfg.ArqRegistro = Path.Combine(pasta, "Teste.lic");
            string dados = Path.Combine(pasta, "servidor");
            bool ok = true;
            ComServidor(dados, () => ok = cfg.GerenciaLicencas(10, cfg, null, null, false));
            Assert.False(ok);
            Assert.Equal(Funcoes.serialMaquina(""), cfg.LicencaAtiva.SerialMaquina);
            Assert.Contains("gd.licencas.example", File.ReadAllText(Path.Combine(dados, "pedidos.log")));
            Assert.False(File.Exists(cfg.ArqRegistro));
        }

        [Fact]
        public void Licenca_com_chave_forjada_de_outra_maquina_ou_incompleta_e_recusada()
        {
            var lic = new Licenca { AppID = "41", RazaoSocial = "Clinica Exemplo Ltda", Endereco = "Rua A, 1", Telefone = "1100000000",
                DataValidade = DateTime.Today.AddYears(1), SerialMaquina = Funcoes.serialMaquina(""), ChaveAtivacao = Criptografia.EncryptTORTEZA("qualquer") };
            Assert.False(lic.validar("41"));
            lic.SerialMaquina = "0123456789AB";
            Assert.False(lic.validar("41"));

            // A licence file with that key does not pass GerenciaLicencas either.
            cfg.ArqRegistro = Path.Combine(pasta, "Forjada.lic");
            lic.SerialMaquina = Funcoes.serialMaquina("");
            new LicencaZALLELOR(pasta).Salvar(lic);
            File.Move(Directory.GetFiles(pasta, "*.lic").Single(), cfg.ArqRegistro);
            bool ok = true;
            ComServidor(Path.Combine(pasta, "servidor"), () => ok = cfg.GerenciaLicencas(10, cfg, null, null, false));
            Assert.False(ok);
            Assert.Equal("Clinica Exemplo Ltda", cfg.LicencaAtiva.RazaoSocial);

            lic.RazaoSocial = "";
            Assert.Throws<Exception>(() => lic.validar("41"));
        }

        [Fact]
        public void Criptografia_volta_ao_texto_so_com_o_mesmo_segredo()
        {
            string c = Criptografia.EncryptTORTEZA("senha;123");
            Assert.NotEqual("senha;123", c);
            Assert.Equal("senha;123", Criptografia.DecryptTORTEZA(c));
            Assert.Equal("senha;123", Criptografia.DecryptCDT(c));
            Assert.Equal("senha;123", Funcoes.Decrypt(c));
            Assert.ThrowsAny<Exception>(() => Criptografia.DecryptStringAES(c, "outro"));
            cfg.AdminPass = c;
            Assert.Equal("senha;123", cfg.getAdminPass());
        }

        [Fact]
        public void Pasta_de_imagens_do_atendimento()
        {
            string p = cfg.ImagensAtendimento(1234);
            Assert.Equal(Path.Combine(cfg.CaminhoImagens, "001", "001234"), p);
            Assert.True(Directory.Exists(Path.GetDirectoryName(p)));
            Assert.Equal(p + "ffr.jpg", cfg.fotoPaciente(5, 1234));
        }
    }
}
