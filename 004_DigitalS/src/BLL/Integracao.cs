/*
 * Passes the appointment's patient between this program and external imaging systems.
 * setAtendimento must run first: it stores the appointment and derives the name, code, date and
 * sex strings that every export and import method reads from instance fields. Exports follow one
 * of three routes: they insert a patient row over OLE DB (or Npgsql), write a text, XML or INI
 * file, or start an external executable with arguments. Imports mostly return the folder where the
 * images for this appointment are expected, adding a per-patient subfolder when it exists or when
 * configuration calls for one. The shared cnn field carries the open connection from the connect
 * step to RegistroExiste, getPrimaryKey and the insert. Most failures are reported with a
 * MessageBox and not rethrown.
 */
namespace DigitalS.BLL {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using GalteVan;
    using DigitalSData;
    using IntegracaoPlanmeca;
    using LaudosData.quabetro;
    using Newtonsoft.Json;
    using Npgsql;
    using Telerik.WinControls.UI;

    /// <summary>
    /// One instance holds one appointment at a time. Some exports overwrite derived fields
    /// (codigoPaciente, nomePaciente, nomeDentista), and later calls on the same instance see the
    /// changed values.
    /// </summary>
    public class Integracao {
        // Declaração Padrão
        private Atendimento_Agendamento atd;
        /// <summary>
        /// Text form of SEQATEND. ExportarToiVIEW replaces it with a zero-padded form, and the XML
        /// folder names in the other exports then use that form.
        /// </summary>
        private string codigoPaciente;
        private string nomePaciente;
        private string nomeDentista;
        /// <summary>
        /// The appointment date in two layouts: ddMMyyyy for the key built in ExportarTrophy, and
        /// MM-dd-yyyy for SQL inserts.
        /// </summary>
        private string dataAtendimentoddMMyyyy;
        private string dataAtendimentoSQL;
        /// <summary>
        /// The birth date in two layouts: MM-dd-yyyy for SQL inserts, and yyyy-MM-dd for the XML
        /// and PIDB_Patient inserts.
        /// </summary>
        private string dataNascimentoSQL;
        private string dataNascAnoTraco;
        /// <summary>
        /// sexo is the raw text of the patient's SEXO. sexoIngles is its English word, or empty
        /// when SEXO is neither M nor F.
        /// </summary>
        private string sexo;
        private string sexoIngles;
        /// <summary>
        /// Shared by the connect step, RegistroExiste/getPrimaryKey and the insert that follows.
        /// Each export opens a new connection into cnn before it uses it.
        /// </summary>
        private OleDbCommand comando;
        private OleDbConnection cnn;

        // método apra passar os dados do atendimento
        public void setAtendimento(Atendimento_Agendamento atd) {
            // Dereferences Atendimento1.Paciente1 and Atendimento1.Indicacao1 without checks, so
            // the appointment must have both loaded or this method throws.
            this.atd = atd;

            //converter dados necessarios
            this.codigoPaciente = atd.SEQATEND.ToString() ?? "";
            this.nomePaciente = atd.Atendimento1.Paciente1.NOME ?? "";
            this.nomeDentista = atd.Atendimento1.Indicacao1.NOME ?? "";
            // With no appointment date, the current date is used, so the SQL entry dates fall back
            // to the day of export.
            if (atd.DATAATEND.HasValue) {
                this.dataAtendimentoddMMyyyy = this.FormatDateTime("ddMMyyyy", atd.DATAATEND.Value);
                this.dataAtendimentoSQL = this.FormatDateTime("MM-dd-yyyy", atd.DATAATEND.Value);
            } else {
                this.dataAtendimentoddMMyyyy = this.FormatDateTime("ddMMyyyy", DateTime.Now);
                this.dataAtendimentoSQL = this.FormatDateTime("MM-dd-yyyy", DateTime.Now);
            }

            // With no birth date, both birth fields get the same fixed fallback string. Exports
            // that read DATANASC directly (CsImaging, toiVIEW, Durr, Planmeca, NewTOM) still fail
            // on a missing date and report it through their own catch.
            if (atd.Atendimento1.Paciente1.DATANASC.HasValue) {
                this.dataNascimentoSQL = this.FormatDateTime("MM-dd-yyyy", atd.Atendimento1.Paciente1.DATANASC.Value);
                this.dataNascAnoTraco = this.FormatDateTime("yyyy-MM-dd", atd.Atendimento1.Paciente1.DATANASC.Value);
            } else {
                this.dataNascimentoSQL = "01/01/1970";
                this.dataNascAnoTraco = "01/01/1970";
            }

            // Only exact uppercase "M" and "F" map to an English word. Any other text, including
            // empty, leaves sexoIngles empty.
            this.sexo = atd.Atendimento1.Paciente1.SEXO.ToString() ?? "";

            this.sexoIngles = "";
            if (this.sexo == "M") {
                this.sexoIngles = "male";
            }

            if (this.sexo == "F") {
                this.sexoIngles = "female";
            }
        }

        //métodos Utilizados
        public void ExportarDigora() {
            // All the work happens in IntegracaoDigora. Any exception from it is shown to the user
            // and not propagated.
            try {
                new IntegracaoDigora().ExportarDigora(atd);
            } catch (Exception e) {
                MessageBox.Show("Erro ao exportar: " + e.Message);
            }
        }
        public string ImportarDigora() {
            // Folder is PastaImagensDigora + SEQATEND padded to six digits + \RE\. For example,
            // SEQATEND 57 gives ...000057\RE\. PastaImagensDigora must end with a separator,
            // because nothing is inserted between the two parts.
            string caminhoImagens = DigitalSData.ConfigDS.ativo.PastaImagensDigora + formatcurr("000000", atd.SEQATEND.ToString() ?? "") + @"\RE\";
            try {
                // Creating the folder before the import means the returned path exists even when
                // the import itself fails.
                if (!Directory.Exists(caminhoImagens)) {
                    Directory.CreateDirectory(caminhoImagens);
                }
                new IntegracaoDigora().ImportarDigora(this.atd, caminhoImagens);
            } catch (Exception e) {
                MessageBox.Show("Erro ao importar: " + e.Message);
            }
            // Returned whether or not the import succeeded, so the caller gets the folder to
            // browse either way.
            return caminhoImagens;
        }

        /// <summary>
        /// Removes the database user and login named digitals from the given database. It runs on
        /// whatever cnn is open, so the caller must first connect with an account allowed to drop
        /// logins. All errors are discarded.
        /// </summary>
        public void excluirUsuarioSQL(string banco) {
            try {
                //foi preciso criar a variavel Sql sem usar QuotedStr porque aparece uma interrogação no lugar da aspa simples
                string Sql = string.Format(
                    @"
use {0};
exec sp_dropuser 'digitals';
exec sp_droplogin 'digitals';
",
                    banco);
                this.comando = new OleDbCommand(Sql, this.cnn);
                this.comando.ExecuteNonQuery();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Creates the digitals login and database user, then grants all rights on tabela1 and on
        /// each optional table name that isn't empty. Like excluirUsuarioSQL, it runs on the
        /// connection already open in cnn.
        /// </summary>
        public void criaUsuarioSQL(string banco, string tabela1, string tabela2 = "", string tabela3 = "", string tabela4 = "") {
            try {
                string Sql = string.Format(
                    @"
use {0};
exec sp_addlogin 'digitals','<DIGITALS_DB_PASSWORD>';
exec sp_grantdbaccess 'digitals';
grant all on  {1} to digitals;
",
                    banco, tabela1);

                // Optional tables default to "", and an empty name is skipped, so one call can
                // grant on one to four tables.
                if (tabela2 != "") {
                    Sql += "grant all on   " + tabela2 + " to digitals;\n";
                }

                if (tabela3 != "") {
                    Sql += "grant all on   " + tabela3 + " to digitals;\n";
                }

                if (tabela4 != "") {
                    Sql += "grant all on   " + tabela4 + " to digitals;\n";
                }

                // Every statement goes in a single batch. If any step fails (for example, the
                // login already exists), the whole call ends in the catch.
                this.comando = new OleDbCommand(Sql, this.cnn);
                this.comando.ExecuteNonQuery();
            } catch (Exception e) {
                // Failures are only logged. AbreConexao therefore returns true after this call
                // even when the grants did not happen.
                ArqLog.GeraLog(Application.ProductName, "log", e);
            }
        }

        /// <summary>
        /// Connects first as the digitals login to the given catalog and server. If that fails, it
        /// reconnects with the administrative string in conexao and creates that login, so later
        /// calls can use it. On the fallback route, cnn is left holding the administrative
        /// connection, and the caller's queries run on it. It returns false only when the
        /// administrative connection also fails.
        /// </summary>
        private bool AbreConexao(string conexao, string banco, string dataSource, string tabela1, string tabela2 = "", string tabela3 = "", string tabela4 = "") {
            try {
                this.cnn = new OleDbConnection();
                // The digitals login is tried first, so once criaUsuarioSQL has run, later exports
                // connect without the administrative string.
                this.cnn.ConnectionString = "Provider=SQLOLEDB.1;Password=<DIGITALS_DB_PASSWORD>;Persist Security Info=True;User ID=digitals;Initial Catalog=" + banco + ";Data Source=" + dataSource;
                this.cnn.Open();
                return true;
            } catch (Exception e) {
                ArqLog.GeraLog(e);
                // The offer to drop the login is made only for a local instance (data source
                // starting with .\), and only if the user answers Yes. Any error in that cleanup
                // is ignored so that creation is still tried.
                if (
                    dataSource.StartsWith(@".\")
                    && MessageBox.Show("Deseja excluir o usuário digitals do banco?\nResponda sim caso já tenha sido criado e encontra-se bloqueado", "Integração do Digital S", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    try // tenta excluir uma permissão que impede a conexão automática
                    {
                        this.cnn = new OleDbConnection();
                        this.cnn.ConnectionString = conexao;
                        this.cnn.Open();
                        this.excluirUsuarioSQL(banco);
                    } catch (Exception) {
                        // ignora o erro   
                    }
                }

                // Reopens with the administrative string. Success here returns true even if
                // criaUsuarioSQL only logged a failure.
                try {   // cria o usuário com permissão de acesso as tabelas do banco
                    this.cnn = new OleDbConnection();
                    this.cnn.ConnectionString = conexao;
                    this.cnn.Open();
                    this.criaUsuarioSQL(banco, tabela1, tabela2, tabela3, tabela4);
                    return true;
                } catch (Exception ex) {
                    MessageBox.Show("Não foi possível acessar o banco de dados " + banco + " em " + dataSource + ": " + ex.Message);
                    return false;
                }
            }
        }

        // Trophy
        public void ExportarTrophy() {
            // Clearing nomeDentista changes the field for the rest of this instance's life, so
            // later exports also send an empty dentist name.
            if (!ConfigDS.ativo.ExportaIndicacaoTrophy) {
                nomeDentista = "";
            }

            // Key layout: appointment date as ddMMyyyy, three groups of zeros, then SEQATEND
            // padded to twelve digits. For example, SEQATEND 57 ends the key with -000000000057.
            // It is wrapped in braces for the insert, and written without braces in the XML.
            string primaryKey = dataAtendimentoddMMyyyy + "-0000-0000-0000-" + formatcurr("000000000000", atd.SEQATEND);

            // Tries the TROPHYSERVER instance with the sa string first, then with Windows
            // authentication. The export stops only when both attempts report failure.
            if (
                !this.AbreConexao("Provider=SQLOLEDB.1;Password=<TROPHY_SA_PASSWORD>;Persist Security Info=True;User ID=sa;Initial Catalog=trophydb;Data Source=" + ConfigDS.ativo.ServidorTrophy + @"\TROPHYSERVER", "trophydb", ConfigDS.ativo.ServidorTrophy + @"\TROPHYSERVER", "TablePatients")
                && !this.AbreConexao("Provider=SQLOLEDB;Data Source=" + ConfigDS.ativo.ServidorTrophy + @"\TROPHYSERVER;Integrated Security=SSPI;Initial Catalog=trophydb", "trophydb", ConfigDS.ativo.ServidorTrophy + @"\TROPHYSERVER", "trophydb", ConfigDS.ativo.ServidorTrophy + @"\TROPHYSERVER", "TablePatients")) {
                return;
            }

            // Looks up TablePatients by id = SEQATEND. An existing row stops the export. The
            // message is shown only when ExportaAuto is off.
            if (this.RegistroExiste("id", "TablePatients", "id")) {
                if (!ConfigDS.ativo.ExportaAuto) {
                    MessageBox.Show("Este paciente já foi exportado!");
                }
                return;
            }

            // criar paciente
            try {
                // Dentist name goes to FirstName and patient name to LastName. DataDirectory is
                // paciente_ plus the patient code, and this same name is used for the folder
                // created below.
                string Sql = "insert into TablePatients (primarykey ,  id ,LastName,FirstName, birthdate,sex,DataDirectory) values (" + QuotedStr("{" + primaryKey + "}") + "," + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(nomePaciente) + "," + QuotedStr(nomeDentista) + "," + QuotedStr(dataNascimentoSQL) + "," + QuotedStr(sexo) + "," + QuotedStr("paciente_" + codigoPaciente) + ")";
                this.comando = new OleDbCommand(Sql, this.cnn);
                this.comando.ExecuteNonQuery();
            } catch (Exception e) {
                MessageBox.Show("Não foi possível exportar os dados" + e.Message);
                return;
            }

            // criar xml e fazer envio para pasta necessaria
            try {
                // The patient code fills both DataCounter and ID in the XML.
                string newCod = codigoPaciente;

                // criar paciente_xml
                string paciente = "<?xml version=\"1.0\" standalone=\"yes\" ?>"
                    + " <DatasetPatients xmlns=\"http://tempuri.org/DatasetPatients.xsd\">"
                    + " <TablePatients>"
                    + " <PrimaryKey>" + primaryKey + "</PrimaryKey>"
                    + " <DataVersion>AAAAAAABJqU=</DataVersion>"
                    + " <DataCounter>" + newCod + "</DataCounter>"
                    + " <ID>" + codigoPaciente + "</ID>"
                    + " <LastName>" + nomePaciente + "</LastName>"
                    + " <FirstName>" + nomeDentista + "</FirstName>"
                    + " <MiddleName />"
                    + " <PrefixName />"
                    + " <SuffixName />"
                    + " <BirthDate>" + dataNascAnoTraco + "</BirthDate>"
                    + " <Sex>" + sexo + "</Sex>"
                    + " <SSN />"
                    + " <Address>^^^</Address>"
                    + " <HomePhone />"
                    + " <MobilePhone />"
                    + " <BusinessPhone />"
                    + " <EthnicGroup />"
                    + " <AdditionalHistory />"
                    + " <PregnancyStatus>0</PregnancyStatus>"
                    + " <Comments />"
                    + " <DataDirectory>paciente_" + codigoPaciente + "</DataDirectory>"
                    + " <PhotoIDFileName />"
                    + " <PhotoIDComment />"
                    + " <Deleted>false</Deleted>"
                    + " <DeleteReason />"
                    + " <CreateDate>2011-02-23T09:31:41.403-04:00</CreateDate>"
                    + " <UpdateDate>2011-02-23T10:00:44.9140234-04:00</UpdateDate>"
                    + " </TablePatients>"
                    + " </DatasetPatients>";

                // The folder and file are both named paciente_<code>. PastaXMLTrophy must end with
                // a separator. The StreamWriter overwrites a file left by an earlier export.
                Directory.CreateDirectory(ConfigDS.ativo.PastaXMLTrophy + "paciente_" + codigoPaciente);
                // escreve no disco                              
                StreamWriter Arq = new StreamWriter(ConfigDS.ativo.PastaXMLTrophy + "paciente_" + codigoPaciente + @"\paciente_" + codigoPaciente + ".xml");
                // The XML is built by plain concatenation, so names are written without escaping.
                Arq.Write(paciente);
                Arq.Close();

                MessageBox.Show("Paciente exportado com sucesso!");
            } catch (Exception e) {
                MessageBox.Show("O Arquivo XML não foi gerado" + e.Message);
            }
        }

        /// <summary>
        /// Returns the patient's jpg subfolder when it exists, and otherwise the patient folder
        /// under PastaXMLTrophy named after SEQATEND.
        /// </summary>
        public string ImportarTrophy() {
            // localizar no trophy
            string pastaPaciente2 = ConfigDS.ativo.PastaXMLTrophy + @"paciente_" + atd.SEQATEND + @"\";

            if (Directory.Exists(pastaPaciente2 + "jpg\\")) {
                return pastaPaciente2 + "jpg\\";
            } else {
                return pastaPaciente2;
            }
        }

        // CsImaging
        public void ExportarCsImaging() {
            try {
                // The export starts TW.EXE from the configured folder, passing the patient data as
                // command-line switches.
                string exe = Path.Combine(ConfigDS.ativo.CaminhoExeCsImaging, "TW.EXE");

                // haverá um problema no envio do nome
                if (nomePaciente.Length > 64) {
                    // Truncating changes the nomePaciente field itself, so later exports on this
                    // instance also get the 64-character name.
                    nomePaciente = nomePaciente.Remove(64);
                }

                // Throws if the birth date is missing. The catch then shows the error and nothing
                // is started.
                string dataNascimento = this.FormatDateTime("MMddyyyy", atd.Atendimento1.Paciente1.DATANASC.Value);
                // Switches: -D code, -N name, -B birth date as MMddyyyy, -G raw sex text, -S
                // dentist name. Values are inserted without quoting, so a name containing spaces
                // is split into several arguments.
                string parametros = string.Format("-D{0} -N{1} -B{2} -G{3} -S{4}"
                    , codigoPaciente, nomePaciente, dataNascimento, this.sexo, nomeDentista);
                // The success message is shown right after the process starts. No wait and no
                // exit-code check is done.
                Process.Start(exe, parametros);
                MessageBox.Show("Paciente exportado com sucesso!");
            } catch (Exception e) {
                MessageBox.Show("Erro: " + e.Message);
            }
        }

        public string ImportarCsImaging() {
            try {
                // The relative request patient_dirs/<code> is resolved against ServidorCsImaging
                // through BaseAddress.
                using (WebClient client = new WebClient()) {
                    client.BaseAddress = ConfigDS.ativo.ServidorCsImaging;

                    // fazer a consulta e pegar e RETURN
                    string cmd = string.Format("patient_dirs/{0}", codigoPaciente);
                    // Expected JSON has code, message and data. The first entry of data is taken
                    // as the patient's image folder.
                    JsonCsImaging retorno = JsonConvert.DeserializeObject<JsonCsImaging>(client.DownloadString(cmd));

                    // A null result or a non-zero code is treated as patient not found. The catch
                    // below turns it into a message.
                    if (retorno == null || retorno.code != 0) {
                        throw new Exception("Paciente não encontrado!");
                    }
                    // An empty data list makes data[0] throw. The catch handles this like any
                    // other failure.
                    return retorno.data[0];
                }
            } catch (Exception e) {
                MessageBox.Show("Erro: " + e.Message, "DigitalS");
            }
            // Every failure route ends here, so callers receive "" when no folder could be
            // resolved.
            return "";
        }


        // toiVIEW
        public void ExportarToiVIEW() {
            // gerar ID
            this.codigoPaciente = atd.SEQATEND.ToString("0000000000");
            // gerar sexo
            int sexo = 0;
            // SEXO is compared as a number: the existing comment marks 77 as M, giving 1. The next
            // value gives 2, and anything else, including null, leaves 0.
            if ((int?)atd.Atendimento1.Paciente1.SEXO == 77) { // M
                sexo = 1;
            } else if ((int?)atd.Atendimento1.Paciente1.SEXO == 70) {
                sexo = 2;
            }

            // montar o caminho no toiVIEW
            string toiVIEW_pasta = ConfigDS.ativo.PastaToiVIEW;

            // gerar data de nascimento
            string toiVIEW_dataNasc;
            try {
                // Throws on a missing birth date. The export then stops before any file is
                // written.
                toiVIEW_dataNasc = atd.Atendimento1.Paciente1.DATANASC.Value.ToString("yyyyMMdd");
            } catch (Exception e) {
                MessageBox.Show("Não foi possível abrir o paciente: " + e.Message);
                return;
            }

            try {
                // Line format is U, the 10-digit code, two empty fields, the name, the numeric
                // sex, the yyyyMMdd birth date and a trailing comma. For example, SEQATEND 57
                // gives U,0000000057,,,<name>,1,<date>,
                string teext = string.Format(@"{0},{1},,,{2},{3},{4},", "U", codigoPaciente, nomePaciente, sexo, toiVIEW_dataNasc);

                if (!Directory.Exists(toiVIEW_pasta)) {
                    Directory.CreateDirectory(toiVIEW_pasta);
                }

                // The file is overwritten on each export, so it holds only the latest patient.
                string arq = toiVIEW_pasta + "\\ToiVIEW.txt";
                StreamWriter t = new StreamWriter(arq);
                t.Write(teext);
                t.Close();
                Process p = new Process();
                // The executable is expected next to the text file with the same base name. The
                // working directory is set to that folder.
                p.StartInfo.FileName = arq.Replace(".txt", ".exe");
                p.StartInfo.WorkingDirectory = toiVIEW_pasta;
                p.Start();
                MessageBox.Show("Paciente exportado com sucesso!");
            } catch (Exception e) {
                MessageBox.Show("O Arquivo não foi gerado: " + e.Message);
            }
        }
        /// <summary>
        /// Uses the same 10-digit padding as ExportarToiVIEW (57 becomes 0000000057). It falls back
        /// to the root images folder when the patient subfolder does not exist.
        /// </summary>
        public string ImportarToiVIEW() {
            // esclarecer a localização das imagens no toiVIEW
            string toiVIEW_pasta = Path.Combine(
                ConfigDS.ativo.PastaImagensToiVIEW,
                atd.SEQATEND.ToString("0000000000"));
            if (Directory.Exists(toiVIEW_pasta)) {
                return toiVIEW_pasta;
            } else {
                return ConfigDS.ativo.PastaImagensToiVIEW;
            }
        }

        // Durr
        public void ExportarDurr() {
            // gerar datas                                                        
            string myDurrDataNasc = "";
            try {
                // dd.MM.yyyy birth date. Throws on a missing date, which stops the export before
                // the file is written.
                myDurrDataNasc = this.FormatDateTime("dd.MM.yyyy", atd.Atendimento1.Paciente1.DATANASC.Value);
            } catch (Exception e) {
                MessageBox.Show("Não foi possível abrir o paciente: " + e.Message);
                return;
            }

            string myDurrPasta = ConfigDS.ativo.PastaDurr;

            try {
                // gerar o patdata.txt              
                string txtDurr = this.nomePaciente + ";" // Nome
                    + this.nomeDentista + ";" // Dentista
                    + myDurrDataNasc + ";" // Nascimento
                    + this.codigoPaciente + ";" // Id
                    + @";;;;" // Diversos    ; ; ; ;
                    + this.sexo // Sexo M/F
                    + ";"; // finalizador

                // The folder is created on demand. patdata.txt is then overwritten, so it only
                // ever holds the latest patient.
                if (!System.IO.Directory.Exists(myDurrPasta)) {
                    System.IO.Directory.CreateDirectory(myDurrPasta);
                }

                // Field order: name, dentist, birth date, code, four empty fields, raw sex text,
                // closing semicolon.
                StreamWriter t = new StreamWriter(myDurrPasta + @"\patdata.txt");
                t.Write(txtDurr);
                t.Close();
                MessageBox.Show("Paciente exportado com sucesso!");
            } catch (Exception e) {
                MessageBox.Show("O Arquivo não foi gerado: " + e.Message);
            }
        }
        /// <summary>
        /// Returns the SEQATEND subfolder when it exists, and otherwise the configured root. Both
        /// are joined with an explicit backslash.
        /// </summary>
        public string ImportarDurr() {
            // importando imagens do Durr para o DigitalS
            if (Directory.Exists(ConfigDS.ativo.PastaImagensDUrr + @"\" + atd.SEQATEND.ToString() + @"\")) {
                return ConfigDS.ativo.PastaImagensDUrr + @"\" + atd.SEQATEND.ToString() + @"\";
            }
            return ConfigDS.ativo.PastaImagensDUrr;
        }

        public void ExportarVatec() {
            // vatec cria as pastas corretas apenas mandando o executavel abrir
            ProcessStartInfo pp = new ProcessStartInfo();
            // The export consists only of running pax400.exe from PastaVatec, which creates the
            // folders itself.
            pp.FileName = ConfigDS.ativo.PastaVatec + @"\pax400.exe";
            Process p = Process.Start(pp);
            // Blocks the calling thread until the external program exits.
            p.WaitForExit();

            this.ImportarVatec();
        }
        public string ImportarVatec() {
            return ConfigDS.ativo.PastaImagensVatec;
        }

        public void ExportarSirona(double versao) {
            // Defaults describe the older TPatientRaw layout. versao 4 or higher switches the
            // instance, catalog, table and column names used by the lookup and by the folder step.
            string BancoIni = "PDATA_SQLEXPRESS";
            string BancoFim = "PDATA_SQLEXPRESS";
            string BancoTabela = "TPatientRaw";
            string BancoPrimaryKey = "tPatCulIntPatIDPk";
            string BancoDentista = "tPatCulIntDrIDFk";
            string BancoIdPaciente = "tPatSExtPatID";

            // Version 4 and later use another instance, database and table. The folder is built
            // from the primary key read back after the insert, and in that layout the third
            // column name is PatientId.
            if (versao >= 4) {
                BancoIni = "SIDEXIS_SQL";
                BancoFim = "SIDEXIS";
                BancoTabela = "Patient";
                BancoPrimaryKey = "PatientId";
                BancoDentista = "PatientId";
                BancoIdPaciente = "CardId";
            }

            //abre e grava o banco do Sirona
            try {
                // Connects as sa first and falls back to the digitals login. If both fail, the
                // message shows the error from the first attempt.
                this.cnn = new OleDbConnection();
                this.cnn.ConnectionString = "Provider=SQLOLEDB;Data Source=" + ConfigDS.ativo.ServidorSirona + "\\" + BancoIni + ";Initial Catalog=" + BancoFim + ";Persist Security Info=True;User ID=sa;Password=<SIRONA_SA_PASSWORD>";
                this.cnn.Open();
            } catch (Exception e) {
                try {
                    this.cnn = new OleDbConnection();
                    this.cnn.ConnectionString = "Provider=SQLOLEDB;Data Source=" + ConfigDS.ativo.ServidorSirona + "\\" + BancoIni + ";Initial Catalog=" + BancoFim + ";Persist Security Info=True;User ID=digitals;Password=<DIGITALS_DB_PASSWORD>";
                    this.cnn.Open();
                } catch (Exception) {
                    MessageBox.Show("Não foi possível acessar o banco do Sirona: " + e.Message);
                    this.cnn.Dispose();
                    return;
                }
            }

            // Looks up the key column where the external ID column equals SEQATEND. For example,
            // in the version 4 layout: select PatientId from Patient where CardId = '57'.
            if (this.RegistroExiste(BancoPrimaryKey, BancoTabela, BancoIdPaciente)) {
                if (!ConfigDS.ativo.ExportaAuto) {
                    MessageBox.Show("Este paciente já foi exportado!");
                }
                return;
            }

            // criar paciente
            string Sql = "insert into TPatientRaw ( tPatCulIntDrIDFk, tPatSExtPatID, tPatSName, tPatSFirstName, tPatDBirthday, tPatSSex, tPatDEntry, tPatTsLastDisp  ) values (2," + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(this.nomePaciente) + "," + QuotedStr(this.nomeDentista) + "," + this.QuotedStr(this.dataNascimentoSQL) + "," + QuotedStr(this.sexo) + "," + this.QuotedStr(dataAtendimentoSQL) + "," + this.QuotedStr(dataAtendimentoSQL) + ");";
            if (versao >= 4) {
                // Version 4 rows get a new uppercase GUID and a fixed Sex text. In place of the
                // doctor key, all four date columns receive the appointment date.
                string guid = Guid.NewGuid().ToString().ToUpper();
                Sql = "insert into Patient ( Guid, CardId, LastName, FirstName, Birthday, Sex, EntryDate, LastDisplayed, EntityModified, PatientModified  ) values (" + QuotedStr(guid ?? "") + "," + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(this.nomePaciente) + "," + QuotedStr(this.nomeDentista) + "," + this.QuotedStr(this.dataNascimentoSQL) + "," + QuotedStr("Unknown") + "," + this.QuotedStr(dataAtendimentoSQL) + "," + this.QuotedStr(dataAtendimentoSQL) + "," + this.QuotedStr(dataAtendimentoSQL) + "," + this.QuotedStr(dataAtendimentoSQL) + ");";
            }

            //inserir paciente na tabela
            try {
                // Success shows a message but does not return, because the folder below still has
                // to be created from the new row's key.
                this.comando = new OleDbCommand(Sql, this.cnn);
                this.comando.ExecuteNonQuery();
                MessageBox.Show("Paciente exportado com sucesso!");
            } catch (Exception e) {
                MessageBox.Show("Não foi possível exportar os dados: " + e.Message + "\n\n" + Sql);
                ArqLog.GeraLog(Application.ProductName, "Log", "Não foi possível exportar os dados: " + e.Message + "\n\n" + Sql);
                this.cnn.Dispose();
            }

            try {
                //se chegar aqui, a pasta será criada
                string novocodigo = this.getPrimaryKey(BancoPrimaryKey, BancoTabela, BancoIdPaciente);
                // The key is padded to six digits, and its first four characters name the parent
                // folder. For example, key 1234 gives 001234 and the path p_0012\p_001234\. A key
                // longer than six digits is not cut, so 1234567 gives p_1234\p_1234567\.
                string PastaPaciente = ConfigDS.ativo.PastaImagensSirona + @"p_" + formatcurr("000000", int.Parse(novocodigo)).Substring(0, 4) + @"\p_" + formatcurr("000000", int.Parse(novocodigo)) + @"\";
                if (!Directory.Exists(PastaPaciente)) {
                    Directory.CreateDirectory(PastaPaciente);
                }
            } catch (Exception Erro) {
                // When the key is empty or not an integer, int.Parse throws. This block repeats
                // the lookup only to log the value it found.
                try {
                    string novocodigo = this.getPrimaryKey(BancoPrimaryKey, BancoTabela, BancoIdPaciente);
                    ArqLog.GeraLog(Application.ProductName, "Log", "Novo codigo: " + novocodigo);
                } catch (Exception) {
                    // nada
                }

                MessageBox.Show("Não foi possível criar a pasta " + Erro.Message + "\n\n");
                ArqLog.GeraLog(Erro);
            }
        }

        /// <summary>
        /// A patient counts as existing when getPrimaryKey returns a non-empty string, so a
        /// matching row whose column is NULL counts as absent.
        /// </summary>
        public bool RegistroExiste(string campoCodigoPacienteExterno, string tabela, string campoCodigoInterno) {
            return (this.getPrimaryKey(campoCodigoPacienteExterno, tabela, campoCodigoInterno)) != "";
        }

        /// <summary>
        /// Reads the first matching row from the connection already open in cnn. The table and
        /// column names are inserted as given, and only SEQATEND is quoted.
        /// </summary>
        public string getPrimaryKey(string campoCodigoPacienteExterno, string tabela, string campoCodigoInterno) {
            OleDbDataAdapter da;
            DataSet ds;
            // verifica se ja existe o paciente no caminho informado
            da = new OleDbDataAdapter("Select " + campoCodigoPacienteExterno + "  as novocodigo from " + tabela + " where " + campoCodigoInterno + " =" + QuotedStr(atd.SEQATEND.ToString() ?? "") + ";", this.cnn);
            ds = new DataSet();
            // The result table is named after tabela, which is why the lookup below indexes by
            // that name.
            da.Fill(ds, tabela);
            if (ds.Tables[tabela].Rows.Count > 0) {
                // A DBNull value converts to an empty string, the same value used for no row
                // found.
                return ds.Tables[tabela].Rows[0]["novocodigo"]?.ToString() ?? "";
            }
            return "";
        }

        public string ImportarSirona() {
            return ConfigDS.ativo.PastaImagensSirona;
        }

        // PLANMECA
        public void ExportarPlanmeca() {
            // gerar data de nascimento
            string myPlanmecaDataNasc;
            try {
                // Numeric yyyyMMdd birth date, inserted unquoted into the SQL. A missing date
                // stops the export here.
                myPlanmecaDataNasc = this.FormatDateTime("yyyyMMdd", atd.Atendimento1.Paciente1.DATANASC.Value);
            } catch (Exception e) {
                MessageBox.Show("Não foi possível abrir o paciente: " + e.Message);
                return;
            }



            try {
                // Connects with Windows authentication to the Romexis instance. If that fails, the
                // digitals login is created with grants on rrm_person and rrm_person_attrib.
                if (
                    !this.AbreConexao("Provider=SQLOLEDB;Data Source=" + ConfigDS.ativo.ServidorPlanmeca + @"\Romexis;Integrated Security=SSPI;Initial Catalog=Romexis_db", "Romexis_db", ConfigDS.ativo.ServidorPlanmeca + @"\Romexis", "rrm_person", "rrm_person_attrib", "", "")) {
                    return;
                }
            } catch (Exception e) {
                MessageBox.Show("Não foi possível acessar o banco do Planmeca: " + e.Message);
            }

            // Existing rows are matched on external_id = SEQATEND.
            if (
                this.RegistroExiste("external_id", "rrm_person", "external_id")) {
                if (!ConfigDS.ativo.ExportaAuto) {
                    MessageBox.Show("Este paciente já foi exportado!");
                }
                return;
            }

            // Both inserts go in one batch so that @@identity in the second one refers to the
            // person row just inserted. Running them as separate commands would lose that link.
            // Dates and times are unquoted numbers (yyyyMMdd, HHmmss), and First_Name is a single
            // dot.
            try {
                // comando p exportar paciente - colunas informadas para evitar erro
                string Sql = @"INSERT INTO rrm_person " +
                    @" ( history_id, external_id , last_name, First_Name,  gender, date_of_Birth, status, updated_by, updated_date, updated_time,date_of_death, language_id ) VALUES " +
                    @"       (0," + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(nomePaciente) + "," + QuotedStr(".") + "," + QuotedStr(this.sexo) + "," + myPlanmecaDataNasc + ",1,1," + DateTime.Now.ToString("yyyyMMdd") + "," + DateTime.Now.ToString("HHmmss") + ",0," + QuotedStr("en") + ");\n";

                // The date and time are read again for the attribute row, so they can differ from
                // the person row's values if the clock passes a second boundary in between.
                string date_today = DateTime.Now.ToString("yyyyMMdd");
                string time_now = DateTime.Now.ToString("HHmmss");
                // inserindo o atributo
                Sql += @" insert into rrm_person_attrib (person_id, status, updated_by, updated_date, updated_time, attrib_type, int_value, history_id) " +
                    string.Format("values (@@identity,1, 1, {0}, {1},1,1,0)", date_today, time_now);


                this.comando = new OleDbCommand(Sql, this.cnn);
                this.comando.ExecuteNonQuery();
                MessageBox.Show("Paciente exportado com sucesso!");
            } catch (Exception e) {
                MessageBox.Show("Não foi possível exportar os dados: " + e.Message);
            }
        }

        public string ImportarPlanmeca() {
            return ConfigDS.ativo.PastaImagensPlanmeca;
        }

        // SCANORA
        public void ExportarScanora() {
            // Same connect-or-create-login path as the other SQL exports, with grants only on
            // PIDB_Patient.
            try {
                if (
                    !this.AbreConexao("Provider=SQLOLEDB;Data Source=" + ConfigDS.ativo.ServidorScanora + @"\SCANORA;Integrated Security=SSPI;Initial Catalog=Scanora", "Scanora", ConfigDS.ativo.ServidorScanora + @"\SCANORA", "PIDB_Patient")) {
                    return;
                }
            } catch (Exception e) {
                MessageBox.Show("Não foi possível acessar o banco de dados do Scanora: " + e.Message);
            }

            // Existing rows are matched on PatientID = SEQATEND.
            if (
                this.RegistroExiste("PatientID", "PIDB_Patient", "PatientID")) {
                if (!ConfigDS.ativo.ExportaAuto) {
                    MessageBox.Show("Este paciente já foi exportado!");
                }
                return;
            }

            // SEQATEND fills PatientGUID, PatientID and LastName, with the patient name in
            // FirstName and a dot in MiddleInitials. The media path is Pats0000\Pat followed by
            // the unpadded SEQATEND.
            try {
                // comando p exportar paciente - colunas informadas para evitar erro
                string Sql = @"INSERT INTO PIDB_Patient " +
                    "" +
                    " (PatientGUID, PatientID, FirstName, MiddleInitials, LastName, Sex, MediaSubDirectory" +
                    " , BirthDay ) VALUES " +
                    @"       (" + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(nomePaciente) + "," + QuotedStr(".") + "," + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(this.sexoIngles) + "," + QuotedStr(@"Pats0000\Pat" + atd.SEQATEND.ToString()) + "," + QuotedStr(this.dataNascAnoTraco) + ")";

                // The XML is written only after the insert succeeds. A failed insert skips the
                // file and shows the error instead.
                this.comando = new OleDbCommand(Sql, this.cnn);
                this.comando.ExecuteNonQuery();

                // The profile XML repeats the inserted values: SEQATEND as guid, last_name and
                // patient_id, and the MM-dd-yyyy birth date. The referencies block and the
                // remaining attributes are fixed text.
                string SProfile = "<patient>" + //inicio
                "  <Attribute name='guid'>" + atd.SEQATEND.ToString() + "</Attribute>" +
                 " <Attribute name='last_name'>" + atd.SEQATEND.ToString() + "</Attribute>" +
                   " <Attribute name='first_name'>" + nomePaciente + "</Attribute>" +
                    " <Attribute name='middle_initials'/>" +
                    " <Attribute name='name_prefix'/>" +
                    "      <Attribute name='name_suffix'/>" +
                    "      <Attribute name='patient_id'>" + atd.SEQATEND.ToString() + "</Attribute>" +
                    "     <Attribute name='social_security'/>" +
                    "     <Attribute name='third_party_sw_id'/>" +
                    "       <Attribute name='date_of_birth'>" + dataNascimentoSQL + "</Attribute>" +
                    "      <Attribute name='sex'>" + sexoIngles + "</Attribute>" +
                    "       <Attribute name='provider1'/>" +
                    "    <Attribute name='provider2'/>" +
                    "     <Attribute name='address1'/>" +
                    "    <Attribute name='address2'/>" +
                    "       <Attribute name='city'/>" +
                    "    <Attribute name='state'/>" +
                    "    <Attribute name='zip'/>" +
                    "   <Attribute name='home_phone'/>" +
                    "    <Attribute name='work_phone'/>" +
                    "    <Attribute name='fax'/>" +
                    "     <Attribute name='email1'/>" +
                    "      <Attribute name='email2'/>" +
                    "     <Attribute name='toothmap_type'>permanent</Attribute>" +
                    "     <Attribute name='comment'/>" +

                    "   <referencies>" +
                    "     <PIDB guid='2f817ede-69a9-4aa7-91fc-14a2167ea43e'>" +
                    "            <Attribute name='guid'>1e942369-7733-4c80-894e-b0c9ef4a4da6</Attribute>" +
                    "    </PIDB>" +
                    "    </referencies>" +

                    "     <Attribute name='last_active_date'>2012-10-27</Attribute>" +
                    "    <Attribute name='last_update'>2012-10-27</Attribute>" +
                    "   <Attribute name='DICOM_patient_id'/>" +
                    "      <Attribute name='NewestImage'>2012-10-27</Attribute>" +
                    "       </patient>";// fim


                string pasta1 = ConfigDS.ativo.PastaXMLScanora;

                // Folder Pat<code> holds PatientXml_<code>.xml. PastaXMLScanora must end with a
                // separator, because the parts are joined directly.
                Directory.CreateDirectory(pasta1 + "Pat" + codigoPaciente);
                // escreve no disco                              
                StreamWriter Arq = new StreamWriter(pasta1 + "Pat" + codigoPaciente + @"\PatientXml_" + codigoPaciente + ".xml");
                Arq.Write(SProfile);
                Arq.Close();
                MessageBox.Show("Paciente exportado com sucesso!");
            } catch (Exception e) {
                MessageBox.Show("Não foi possível exportar os dados: " + e.Message);
            }
        }

        public string ImportarScanora() {
            // When Funcoes.Contains finds the QuickExport path in the configured folder, that
            // folder is returned as is. Otherwise SEQATEND and a backslash are appended.
            if (Funcoes.Contains(ConfigDS.ativo.PastaImagensScanora, @"TORTEZA\Imagens\QuickExport", StringComparison.OrdinalIgnoreCase)) {
                return ConfigDS.ativo.PastaImagensScanora;
            }
            return ConfigDS.ativo.PastaImagensScanora + atd.SEQATEND.ToString() + @"\";
        }

        // CLINIVIEW
        public void ExportarCliniView() {
            // VCliniview selects the route: below 11, a database insert plus an XML file,
            // mirroring ExportarScanora; from 11 up, an INI file and a program launch.
            if (ConfigDS.ativo.VCliniview < 11) {
                try {
                    if (
                        !this.AbreConexao("Provider=SQLOLEDB;Data Source=" + ConfigDS.ativo.ServidorCliniview + @"\CliniView;Integrated Security=SSPI;Initial Catalog=CliniView", "CliniView", ConfigDS.ativo.ServidorCliniview + @"\CliniView", "PIDB_Patient")) {
                        return;
                    }
                } catch (Exception e) {
                    MessageBox.Show("Não foi possível acessar o banco do CliniView: " + e.Message);
                }

                if (
                    this.RegistroExiste("PatientID", "PIDB_Patient", "PatientID")) {
                    if (!ConfigDS.ativo.ExportaAuto) {
                        MessageBox.Show("Este paciente já foi exportado!");
                    }
                    return;
                }

                try {
                    // Same column mapping as the PIDB_Patient insert in ExportarScanora, run on
                    // the connection opened above.
                    string Sql = @"INSERT INTO PIDB_Patient " +
                    "" +
                    " (PatientGUID, PatientID, FirstName, MiddleInitials, LastName, Sex, MediaSubDirectory" +
                    " , BirthDay ) VALUES " +
                    @"       (" + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(nomePaciente) + "," + QuotedStr(".") + "," + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(sexoIngles) + "," + QuotedStr(@"Pats0000\Pat" + atd.SEQATEND.ToString()) + "," + QuotedStr(dataNascAnoTraco) + ")";

                    this.comando = new OleDbCommand(Sql, this.cnn);
                    this.comando.ExecuteNonQuery();

                    // The same XML as ExportarScanora, written under PastaXMLCliniview.
                    string SProfile = "<patient>" + //inicio
                        "  <Attribute name='guid'>" + atd.SEQATEND.ToString() + "</Attribute>" +
                     " <Attribute name='last_name'>" + atd.SEQATEND.ToString() + "</Attribute>" +
                       " <Attribute name='first_name'>" + nomePaciente + "</Attribute>" +
                        " <Attribute name='middle_initials'/>" +
                        " <Attribute name='name_prefix'/>" +
                        "      <Attribute name='name_suffix'/>" +
                        "      <Attribute name='patient_id'>" + atd.SEQATEND.ToString() + "</Attribute>" +
                        "     <Attribute name='social_security'/>" +
                        "     <Attribute name='third_party_sw_id'/>" +
                        "       <Attribute name='date_of_birth'>" + dataNascimentoSQL + "</Attribute>" +
                        "      <Attribute name='sex'>" + sexoIngles + "</Attribute>" +
                        "       <Attribute name='provider1'/>" +
                        "    <Attribute name='provider2'/>" +
                        "     <Attribute name='address1'/>" +
                        "    <Attribute name='address2'/>" +
                        "       <Attribute name='city'/>" +
                        "    <Attribute name='state'/>" +
                        "    <Attribute name='zip'/>" +
                        "   <Attribute name='home_phone'/>" +
                        "    <Attribute name='work_phone'/>" +
                        "    <Attribute name='fax'/>" +
                        "     <Attribute name='email1'/>" +
                        "      <Attribute name='email2'/>" +
                        "     <Attribute name='toothmap_type'>permanent</Attribute>" +
                        "     <Attribute name='comment'/>" +

                        "   <referencies>" +
                        "     <PIDB guid='2f817ede-69a9-4aa7-91fc-14a2167ea43e'>" +
                        "            <Attribute name='guid'>1e942369-7733-4c80-894e-b0c9ef4a4da6</Attribute>" +
                        "    </PIDB>" +
                        "    </referencies>" +

                        "     <Attribute name='last_active_date'>2012-10-27</Attribute>" +
                        "    <Attribute name='last_update'>2012-10-27</Attribute>" +
                        "   <Attribute name='DICOM_patient_id'/>" +
                        "      <Attribute name='NewestImage'>2012-10-27</Attribute>" +
                        "       </patient>";// fim


                    string pasta1 = ConfigDS.ativo.PastaXMLCliniview;
                    // Folder and file use codigoPaciente, while the SQL row uses SEQATEND. The two
                    // differ if ExportarToiVIEW padded the code earlier on this instance.
                    Directory.CreateDirectory(pasta1 + "Pat" + codigoPaciente);
                    // escreve no disco                              
                    StreamWriter Arq = new StreamWriter(pasta1 + "Pat" + codigoPaciente + @"\PatientXml_" + codigoPaciente + ".xml");
                    Arq.Write(SProfile);
                    Arq.Close();
                } catch (Exception e) {
                    MessageBox.Show("Não foi possível exportar os dados: " + e.Message);
                    return;
                }
            } else {
                try {

                    // CliniView.ini is read from the XML folder, and the program's working
                    // directory is set to that same folder below.
                    IniFile ini = new IniFile(Path.Combine(ConfigDS.ativo.PastaXMLCliniview, "CliniView.ini"));
                    // Both switches are set to 1 so that the values written next are picked up.
                    ini.salvaInteiro("PracticeManagementInterface", "CLEAR_PRACTICE_MANAGEMENT_AUTOMATICALLY", 1);
                    ini.salvaInteiro("PracticeManagementInterface", "USE_PRACTICE_MANAGEMENT", 1);
                    // The type letter only matters for "D". "I" and "S" both store the value's
                    // ToString().
                    this.setParametroCliniview(ini, "PATID", atd.SEQATEND, "I");
                    this.setParametroCliniview(ini, "PATFNAME", nomePaciente, "S");
                    this.setParametroCliniview(ini, "PATLNAME", atd.SEQATEND, "S");
                    // Null values are stored as "0" by setParametroCliniview, so these keys are
                    // cleared rather than left from the previous patient.
                    this.setParametroCliniview(ini, "PATMNAME", null, "S");
                    this.setParametroCliniview(ini, "PATSOCSEC", null, "S");
                    // Passes the nullable birth date. A missing date becomes "0" instead of
                    // throwing.
                    this.setParametroCliniview(ini, "PATBD", atd.Atendimento1.Paciente1.DATANASC, "D");
                    this.setParametroCliniview(ini, "PROVIDER1", null, "S");
                    this.setParametroCliniview(ini, "PROVIDER2", null, "S");
                    this.setParametroCliniview(ini, "ADDRESS1", null, "S");
                    this.setParametroCliniview(ini, "ADDRESS2", null, "S");
                    this.setParametroCliniview(ini, "CITY", null, "S");
                    this.setParametroCliniview(ini, "STATE", null, "S");
                    this.setParametroCliniview(ini, "ZIP", null, "S");
                    this.setParametroCliniview(ini, "HOMEPHONE", null, "S");
                    this.setParametroCliniview(ini, "WORKPHONE", null, "S");
                    this.setParametroCliniview(ini, "FAX", null, "S");
                    this.setParametroCliniview(ini, "EMAIL1", null, "S");
                    this.setParametroCliniview(ini, "EMAIL2", null, "S");


                    // The executable is looked up in ServidorCliniview. It is checked for first,
                    // so a missing file gives a specific message rather than an exception.
                    Process novo = new Process();
                    novo.StartInfo.FileName = Path.Combine(ConfigDS.ativo.ServidorCliniview, "CliniView.exe");
                    novo.StartInfo.WorkingDirectory = ConfigDS.ativo.PastaXMLCliniview;
                    if (File.Exists(novo.StartInfo.FileName)) {
                        novo.Start();
                    } else {
                        MessageBox.Show("O arquivo " + novo.StartInfo.FileName + " não foi encontrado!");
                        return;
                    }
                } catch (Exception e) {
                    MessageBox.Show("Não foi possível exportar os dados: " + e.Message);
                    return;
                }
            }
            // Reached only when neither branch returned early after a failure.
            MessageBox.Show("Paciente exportado com sucesso!");
        }
        /// <summary>
        /// Writes one key to the PracticeManagementInterface section of the INI file.
        /// </summary>
        private void setParametroCliniview(IniFile ini, string chave, object valor, string tipo = "") {
            // A null value or one whose text is empty is written as "0", whatever its type.
            if (!((valor != null && (valor?.ToString() ?? "") != ""))) {
                ini.SalvaString("PracticeManagementInterface", chave, "0");
            } else if (tipo == "D") {
                // The value is unboxed as a nullable DateTime, so type "D" must receive a
                // DateTime. In this format string, "/" is replaced by the current culture's date
                // separator.
                ini.SalvaString("PracticeManagementInterface", chave, ((DateTime?)valor).Value.ToString("dd/MM/yyyy"));
            } else {
                ini.SalvaString("PracticeManagementInterface", chave, valor.ToString());
            }

        }

        public string ImportarCliniView() {
            // Same QuickExport test as ImportarScanora, but it uses Path.Combine, so no trailing
            // separator is added.
            if (Funcoes.Contains(ConfigDS.ativo.PastaImagensCliniview, @"TORTEZA\Imagens\QuickExport", StringComparison.OrdinalIgnoreCase)) {
                return ConfigDS.ativo.PastaImagensCliniview;
            } else {
                return Path.Combine(ConfigDS.ativo.PastaImagensCliniview, atd.SEQATEND.ToString());
            }
        }

        #region exportaToim
        public void ExportarEasyDent() {
            // tabela de clientes - insert INTO TORTEZA 
            // coluna de codigo = chart
            // coluna do nome = name
            // coluna do sexo = gender (1 - masculino, 2 - feminino, 
            // coluna da data de nascimento = birth
            //  1° data = first_day (data do cadastro, para novo cadastro) 

            try {

                // PastaVatec is used here as the SQL Server data source for the tsfd catalog, with
                // grants on injek when the login is created.
                if (
                    !this.AbreConexao("Provider=SQLOLEDB;Data Source=" + ConfigDS.ativo.PastaVatec + ";Integrated Security=SSPI;Initial Catalog=tsfd", "tsfd", ConfigDS.ativo.PastaVatec, "injek")) {
                    return;
                }
            } catch (Exception e) {
                MessageBox.Show("Não foi possível acessar o banco de dados do EasyDent: " + e.Message);
            }

            // Existing rows are matched on chart = SEQATEND.
            if (
                this.RegistroExiste("chart", "injek", "chart")) {
                if (!ConfigDS.ativo.ExportaAuto) {
                    MessageBox.Show("Este paciente já foi exportado!");
                }
                return;
            }

            try {
                // The code is 1 unless SEXO equals 'F', so a null or unknown sex is sent as 1.
                string genero = "1";     // masculino
                if ((int?)atd.Atendimento1.Paciente1.SEXO == 'F') {
                    genero = "2"; // Feminino  
                }

                // SEQATEND fills both chart and Name_f, oldchart is empty, first_day takes the
                // appointment date and birth takes the birth date, both as MM-dd-yyyy.
                string Sql = "INSERT INTO injek " +
                " (chart , oldchart, name, Name_f, gender, first_day, birth) VALUES " +
                 @"       (" + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr("") + "," + QuotedStr(nomePaciente) + "," + QuotedStr(atd.SEQATEND.ToString() ?? "") + "," + QuotedStr(genero) + "," + QuotedStr(this.dataAtendimentoSQL) + "," + QuotedStr(this.dataNascimentoSQL) + ")";

                this.comando = new OleDbCommand(Sql, this.cnn);
                this.comando.ExecuteNonQuery();

                MessageBox.Show("Paciente exportado com sucesso!");
            } catch (Exception e) {
                MessageBox.Show("Não foi possível exportar os dados: " + e.Message);
            }
        }


        public void ExportarEzDent() {
            try {
                // PostgreSQL connection to database E2, with host, user and password taken from
                // the Vatec settings.
                string conexao = string.Format("Host={0};Username={1};Password={2};Database=E2", DigitalSData.ConfigDS.ativo.PastaVatec, DigitalSData.ConfigDS.ativo.UserVatec, DigitalSData.ConfigDS.ativo.getVatecPass());

                // Unlike the OLE DB exports, this one uses parameters @1 to @7, so the values are
                // not built into the SQL text. No existence check is made before the insert.
                string sql = "INSERT INTO e2_pat( " +
                    "pat_chartno, pat_lastname, pat_firstname, pat_gender, pat_birthdate, pat_registered_datetime, pat_source_id" +
                    " ) VALUES (@1, @2, @3, @4, @5, @6, @7)";

                // using disposes the connection and command even when the insert throws. The
                // exception then reaches the catch below.
                using (NpgsqlConnection cnn = new NpgsqlConnection(conexao)) {
                    cnn.Open();
                    using (NpgsqlCommand comm = new NpgsqlCommand()) {
                        comm.Connection = cnn;
                        comm.CommandText = sql;
                        // Parameter names "1" to "7" match the @1 to @7 placeholders in the
                        // statement.
                        comm.Parameters.AddWithValue("1", (atd.SEQATEND.ToString() ?? ""));
                        comm.Parameters.AddWithValue("2", (nomePaciente));
                        comm.Parameters.AddWithValue("3", (nomeDentista));
                        // Only the first character of sexo is sent. An empty sexo makes the
                        // indexer throw, and the catch reports the error.
                        comm.Parameters.AddWithValue("4", (sexo[0].ToString() ?? ""));
                        // The nullable birth date and appointment date are passed as they are.
                        comm.Parameters.AddWithValue("5", (atd.Atendimento1.Paciente1.DATANASC));
                        comm.Parameters.AddWithValue("6", (atd.Atendimento1.DATAATEND));
                        comm.Parameters.AddWithValue("7", "DigitalS");
                        comm.ExecuteNonQuery();
                    }
                }

                MessageBox.Show("Paciente exportado com sucesso!");
            } catch (Exception e) {
                MessageBox.Show("Não foi possível exportar os dados: " + e.Message);
            }

        }

        /// <summary>
        /// QuickExport folders are returned unchanged. Otherwise the patient folder is
        /// PastaImagensVatec + SEQATEND + backslash, with no separator added before the number.
        /// </summary>
        public string ImportarEasyDent() {
            if (Funcoes.Contains(ConfigDS.ativo.PastaImagensVatec, @"TORTEZA\Imagens\QuickExport", StringComparison.OrdinalIgnoreCase)) {
                return ConfigDS.ativo.PastaImagensVatec;
            }
            return ConfigDS.ativo.PastaImagensVatec + atd.SEQATEND.ToString() + @"\";
        }

        // nao é necessário definir uma pasta para puxr as imagens
        public string ImportarEzDent() {
            // Uses the same folder rule as ImportarEasyDent.
            return this.ImportarEasyDent();

        }
        #endregion

        /// <summary>
        /// Starts NNTBridge.exe from CaminhoNewTomExe with /patid, /name, /surname, a dd,MM,yyyy
        /// birth date, the first letter of sexo and /operator. Any exception, including a missing
        /// birth date or an empty sexo, ends in the same message.
        /// </summary>
        public void exportaNewTOM() {
            // precisa do executavel e dos dlls ..
            try {
                ///patid (codigo do paciente)
                ///surname sobrenome 
                ///name nome
                ///dateb data de born
                ///SEX SEXO

                string args = string.Format(@"/patid {0} /name ""{1}"" /surname ""{2}"" /dateb {3} /SEX {4} /operator ""{5}""  "
                    , atd.SEQATEND, this.nomeDentista, this.nomePaciente, atd.Atendimento1.Paciente1.DATANASC.Value.ToString("dd,MM,yyyy"), this.sexo.Substring(0, 1), this.nomeDentista);

                // CaminhoNewTomExe must end with a separator, because the file name is appended
                // directly.
                Process.Start(ConfigDS.ativo.CaminhoNewTomExe + "NNTBridge.exe", args);
            } catch (Exception) {
                MessageBox.Show("Executavel nao encontrado ou nomes incorretos!");
            }
        }

        

        #region funções utilizadas
        /// <summary>
        /// Wraps in single quotes and doubles each embedded quote, so a'b becomes 'a''b'. A null
        /// input gives '' because the null result of ?. is concatenated as empty.
        /// </summary>
        private string QuotedStr(string frase) {
            return "'" + frase?.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Uses the current culture, so "/" in a mask becomes the culture's date separator. "-" and
        /// "." stay literal.
        /// </summary>
        private string FormatDateTime(string mascara, DateTime data) {
            return data.ToString(mascara);
        }

        /// <summary>
        /// Converts to double and applies a custom numeric mask. With "000000", 57 gives "000057"
        /// and 1234567 stays "1234567". String input is parsed with the current culture, and
        /// non-numeric text throws.
        /// </summary>
        private string formatcurr(string mascara, object valor) {
            return Convert.ToDouble(valor).ToString(mascara);
        }
        #endregion Funções utilizadas

        #region classes auxiliares
        /// <summary>
        /// Shape of the JSON returned by the patient_dirs request: code 0 means found, and data
        /// lists the patient's folders, of which only the first is used.
        /// </summary>
        public class JsonCsImaging {
            public int code { get; set; }
            public string message { get; set; }
            public List<string> data { get; set; }
        }
        #endregion

    }
}
