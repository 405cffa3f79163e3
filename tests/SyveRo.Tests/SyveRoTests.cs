using System;
using System.Linq;
using SyveRo;
using SyveRo.BLL;
using Xunit;

// Against the PostgreSQL database of .ci/postgres.sh (connection string cnUsuarios in app.config).
public class SyveRoTests
{
    private static string Unico() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

    [Fact]
    public void Clinicas_inserir_listar_alterar_apagar()
    {
        string u = Unico();
        var bll = new ClinicasBLL();
        var b = new Clinica { NomeFantasia = "B Clinica " + u, RazaoSocial = "B Ltda" };
        var a = new Clinica { NomeFantasia = "a clinica " + u, RazaoSocial = "A Ltda" };
        bll.Insere(b);
        bll.Insere(a);
        Assert.True(b.Id > 0 && a.Id > b.Id);

        var outra = new ClinicasBLL();
        Assert.Equal(new[] { a.Id, b.Id }, outra.ListarPorNomeFantasia("CLINICA " + u).Select(c => c.Id));
        Assert.Equal(2, outra.Listar().Count(c => c.NomeFantasia.EndsWith(u)));
        Assert.Equal("B Ltda", outra.getItem(b.Id).RazaoSocial);

        b.Telefone = "555-0101";
        bll.Atualiza();
        Assert.Equal("555-0101", new ClinicasBLL().getItem(b.Id).Telefone);

        bll.Deleta(a.Id);
        Assert.Null(new ClinicasBLL().getItem(a.Id));
        Assert.Throws<ArgumentNullException>(() => bll.Deleta(a.Id));
    }

    [Fact]
    public void UsuariosWeb_login_busca_alterar_apagar()
    {
        string u = Unico();
        var bll = new UsuariosWebBLL();
        var usr = new UsuariosWeb { Login = "Dr" + u, Senha = "Segredo", Nome = "Ana", Sobrenome = "Souza " + u, Idprofissional = "CRO" + u };
        bll.Insere(usr);
        bll.Insere(new UsuariosWeb { Login = "z" + u, Senha = "x", Nome = "Sem sobrenome " + u });

        var outra = new UsuariosWebBLL();
        Assert.Equal(usr.Id, outra.getItem("dr" + u.ToUpper(), "segredo").Id);
        Assert.Null(outra.getItem("dr" + u, "errada"));
        Assert.Equal("Ana", outra.getItem(usr.Id).Nome);
        Assert.Equal(usr.Id, outra.getIdProf("cro" + u).Id);
        Assert.Contains(outra.Listar(), x => x.Id == usr.Id);
        // Names as SQL compares them: a user without Sobrenome is left out, not an error.
        Assert.Equal(usr.Id, outra.ListaPorNomeId("ana souza " + u, "").Single().Id);
        Assert.Equal(usr.Id, outra.ListaPorNomeId("", "CRO" + u).Single().Id);

        usr.Senha = "Nova";
        bll.Atualiza();
        Assert.NotNull(new UsuariosWebBLL().getItem("dr" + u, "nova"));
        bll.Deleta(usr.Id);
        Assert.Null(new UsuariosWebBLL().getItem(usr.Id));
    }

    [Fact]
    public void ClinicasDoUsuario_inserir_listar_alterar_apagar()
    {
        string u = Unico();
        var c1 = new Clinica { NomeFantasia = "C1 " + u };
        var c2 = new Clinica { NomeFantasia = "C2 " + u };
        new ClinicasBLL().Insere(c1);
        new ClinicasBLL().Insere(c2);
        var usr = new UsuariosWeb { Login = "l" + u, Senha = "s" };
        new UsuariosWebBLL().Insere(usr);

        var bll = new ClinicasUsuariosBLL();
        var elo = new ClinicasUsuario { IdUsuarioWeb = usr.Id, IdClinica = c1.Id };
        bll.Insere(elo);
        var lista = new ClinicasUsuariosBLL().ListaPorUsuario(usr.Id);
        Assert.Equal("C1 " + u, lista.Single().Clinica.NomeFantasia);

        elo.IdClinica = c2.Id;
        bll.Atualiza();
        Assert.Equal("C2 " + u, new ClinicasUsuariosBLL().getItem(elo.Id).Clinica.NomeFantasia);

        bll.Deleta(elo.Id);
        Assert.Empty(new ClinicasUsuariosBLL().ListaPorUsuario(usr.Id));
    }

    [Fact]
    public void Remessas_por_profissional_em_ordem_de_data()
    {
        string u = Unico();
        var clinica = new Clinica { NomeFantasia = "R " + u };
        new ClinicasBLL().Insere(clinica);
        var bll = new RemessasBLL();
        bll.Insere(new Remessas { Idprofissional = u, Data = new DateTime(2024, 5, 2), Clinica = clinica });
        bll.Insere(new Remessas { Idprofissional = u, Data = new DateTime(2024, 1, 9), IdClinica = clinica.Id });
        bll.Insere(new Remessas { Idprofissional = "outro" + u, Data = new DateTime(2024, 3, 1) });

        var lista = new RemessasBLL().ListaPorIdProfissional(u);
        Assert.Equal(new[] { new DateTime(2024, 1, 9), new DateTime(2024, 5, 2) }, lista.Select(r => r.Data.Value));
        Assert.All(lista, r => Assert.Equal(clinica.Id, r.IdClinica));
    }
}
