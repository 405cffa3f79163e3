using System;
using System.IO;

using System.Runtime.Serialization.Formatters.Binary;

using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace GalteVan {
	/// <summary>
	/// Binary and XML persistence of records. File names may hold the "[dados]" token, which stands
	/// for the folder in caminho.
	/// </summary>
	public class PSTE {
		string caminho = "";
		/* Método protegido para setar o caminho da pasta que contém os arquivos do banco de
		 * dados de listas, em modo desacoplado
		 */
		protected void setaArquivo<D>(string nomeArq, object lista) { this.AdicionaDoArquivo<D>(nomeArq, lista); }

		/* Método protegido para setar o caminho da pasta que contém os arquivos do banco de
		 * dados, em modo desacoplado
		 */
		protected void defCaminho<D>(string caminho) { this.caminho = caminho; }

		/// <summary>
		/// "base;a;b" loads base+"a" and base+"b". The names are joined with no separator, so the
		/// first entry must end in one. Entries that contain a separator, including the first, are
		/// not scanned.
		/// </summary>
		protected void setaCaminho<D>(string caminho, object lista, string extensao) {
			this.caminho = caminho;
			if (caminho.Contains(";")) {
				string[] pastas = caminho.Split(new char[] { ';' });
				foreach (string p in pastas) {
          if (!p.Contains(Path.DirectorySeparatorChar)) {
            // caminho is left pointing at the last subfolder scanned. A missing subfolder throws
            // here, because this branch has no catch.
            this.caminho = pastas[0] + p;
            DirectoryInfo dirInfo = new DirectoryInfo(this.caminho);
            FileInfo[] files = dirInfo.GetFiles("*." + extensao);
            foreach (FileInfo file in files)
              this.AdicionaDoArquivo<D>(this.caminho + Path.DirectorySeparatorChar + file.Name, lista);
          }
        }
				return;
			}
			// A missing or unreadable folder leaves lista as it was.
			try {
				DirectoryInfo dirInfo = new DirectoryInfo(caminho);
				FileInfo[] files = dirInfo.GetFiles("*." + extensao);
				foreach (FileInfo file in files)
					this.AdicionaDoArquivo<D>(caminho + Path.DirectorySeparatorChar + file.Name, lista);
			}
			catch (Exception) {
				// Erro ao carregar usuários
			}
		}

		protected void setaCaminho<D>(string caminho, object lista, string extensao, List<String> origem) {
			this.caminho = caminho;
			foreach (string nome in origem) {
				// Blank names are skipped. Names whose file does not exist are dropped by
				// AdicionaDoArquivo.
				if (nome != "")
					this.AdicionaDoArquivo<D>(caminho + Path.DirectorySeparatorChar + nome + "." + extensao, lista);
			}
		}

		/// <summary>
		/// lista must be a List&lt;D&gt;, and D a ZALLELOR.Persiste. Otherwise the null cast throws
		/// inside the try and the record is silently dropped.
		/// </summary>
		private void AdicionaDoArquivo<D>(string nomeArq, object lista) {
			if (File.Exists(nomeArq)) {
				try {
					// The full path set next replaces the "[dados]" form that Carregar stored.
					D dado = (D)Carregar(nomeArq, 1);
					((object)dado as ZALLELOR.Persiste)._NomeArquivo = nomeArq;
					(lista as List<D>).Add(dado);
				}
				catch (Exception) {
				}
			}
		}

		/* Método protegido que lê de um arquivo uma lista de dados de um tipo arbitrário.
		 * 	Entradas: o nome do arquivo e a versão.
		 * 	Saída: a lista de dados.
		 */
		protected object CarregarLista(string fileName, int VERSION) {
			Stream stream = null;
			Object objeto = null;
			// caminho must be set before loading, or the token stays in the path and the open
			// fails.
			fileName = fileName.Replace("[dados]", caminho);
			try {
				BinaryFormatter binFormat = new BinaryFormatter();
				// FileShare.None makes the open fail while any other handle is open on the file.
				// That failure shows up only as a null result.
				stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
				objeto = (Object)binFormat.Deserialize(stream);
			}
			catch {
				// Erro ao carregar lista
			}
			finally {
				if (stream != null)
					stream.Close();
			}
			return objeto;
		}

		/* Método protegido que lê de um arquivo um objeto de um tipo arbitrário.
		 * 	Entradas: o nome do arquivo e a versão.
		 * 	Saída: o objeto.
		 */
		protected object Carregar(string fileName, int VERSION) {
			Stream stream = null;
			Object objeto = null;
			fileName = fileName.Replace("[dados]", caminho);
			try {
				BinaryFormatter binFormat = new BinaryFormatter();
				stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
				objeto = (Object)binFormat.Deserialize(stream);
			}
			catch {
				// Erro ao carregar objeto
			}
			finally {
				if (stream != null)
					stream.Close();
			}
			try {
				if (objeto != null) {
					if ((caminho ?? "") == "")
						(objeto as ZALLELOR.Persiste)._NomeArquivo = fileName.ToLower();
					else
						(objeto as ZALLELOR.Persiste)._NomeArquivo = fileName.ToLower().Replace(caminho.ToLower(), "[dados]");
				}

			}
			catch (Exception) {
			}
			return objeto;
		}

        /// <summary>
        /// Carrega o conteúdo do arquivo passado como parâmetro e joga na variável objeto.
        ///   Este método deve ser usado quando um único registro é salvo no arquivo.
        /// </summary>
		public void CarregarXML(string filename, int VERSION, Object objeto) {
			// Any failure, including a null objeto, is swallowed and leaves objeto as it was.
			try {
				XmlSerializer objArq = new XmlSerializer(objeto.GetType());
				TextReader txt = new StreamReader(filename);
				Funcoes.Mapear(objeto, objArq.Deserialize(txt));
				txt.Close();
			}
			catch (Exception) {
			}
		}

		/* Método protegido que salva os dados, de um tipo de dado arbitrário, em um arquivo.
		 * Entradas: dados e nome do arquivo
		 */
		protected void Salvar(object dados, string fileName) {
			// Only a name made from "[dados]" is lowered: a loaded record keeps its folder's real case.
			if (fileName.Contains("[dados]")) fileName = fileName.ToLower().Replace("[dados]", caminho);
			Stream stream = null;
			try {
				BinaryFormatter binFormat = new BinaryFormatter();
				// FileMode.Create truncates an existing file before the new data is written.
				stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
				binFormat.Serialize(stream, dados);
			}
			catch {
				// Ao salvar retorna erro
			}
			finally {
				if (stream != null)
					stream.Close();
			}
		}

    /// <summary>
    /// Salva os dados em um Stream.
    /// </summary>
		public void Salvar(object dados, Stream stream, bool fecharStream) {
			try {
				BinaryFormatter binFormat = new BinaryFormatter();
				binFormat.Serialize(stream, dados);
			}
			catch {
				// Ao salvar retorna erro
			}
			finally {
				// With fecharStream false the stream stays open and the caller owns it.
				if (stream != null & fecharStream)
					stream.Close();
			}
		}

        /// <summary>
        /// Salva os dados no arquivo XML passado como parâmetro.
        /// </summary>
		public void SalvarXML(object dados, string fileName) {
			// Unlike the binary saves, errors here reach the caller. An existing file is
			// overwritten.
			XmlSerializer objArq = new XmlSerializer(dados.GetType());
			StreamWriter txt = new StreamWriter(fileName);
			objArq.Serialize(txt, dados);
			txt.Close();
		}

        /// <summary>
        /// Carrega o conteúdo de um Json que está em url passado como parametro.
        /// </summary>
		public String CarregaJsonRemoto(string url, string hash, string json = "") {
			// Requests and responses are read as UTF-8. Network errors reach the caller.
			using (WebClient wc = new WebClient() { Encoding = System.Text.Encoding.UTF8 }) {
				// With a JSON body the call is a POST of it; the hash travels in the url.
				if ((json ?? "") != "") {
					wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
					return wc.UploadString(url, "POST", json);
				}
				return wc.DownloadString(url);
			}
		}

		/* Método que retorna o hash para ser usado na geração do qrcode com hash
		 * Entradas: servidor, usuário e senha
		 */
		public static String getHashRemoto(string servidor, string usuario, string senha) {
			// Any failure returns "not found!", so callers must compare against that text. That
			// includes a reply that cannot become a string.
			try {
				var url = servidor + @"/api/mobile/Indicacao/PostLoginHash";
				var prop = new { User = usuario, Password = senha };

				using (WebClient wc = new WebClient()) {
					var json = JsonConvert.SerializeObject(prop);
					wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
					dynamic resposta = JsonConvert.DeserializeObject(wc.UploadString(new Uri(url, UriKind.Absolute), "POST", json));
					return resposta;
				}
			}
			catch (Exception ) {

			}
			return "not found!";
		}


	}
}
