/*
 * Groups a list of appointments and loaded images with flags, a date, and clinic and professional
 * ids. The constructor creates both lists, so addAtendimento and addImagem work at once.
 */
using System;
using System.Collections.Generic;
using GalteVan.ZALLELOR;
using PacientesData.quabetro;
using System.Drawing;

namespace CentralExamesOnlineData.DAL
{
    [Serializable]
    public class Remessa : Persiste
    {
        private int id;
        private string nome;
        private DateTime data;
        private bool laudo;
        private bool cefx;
        private bool planimp;
        private string idProfissional;
        private int idClinica;
        private List<Atendimento> atendimento;
        private List<ImagemLaudo> imagens;

        public Remessa()
        {
            atendimento = new List<Atendimento>();
            imagens = new List<ImagemLaudo>();
        }
        public int Id
        {
            get => id;
            set => id = value;
        }
        public string Nome
        {
            get => nome;
            set => nome = value;
        }
        public DateTime Data
        {
            get => data;
            set => data = value;
        }
        public bool Laudo
        {
            get => laudo;
            set => laudo = value;
        }
        public bool Cefx
        {
            get => cefx;
            set => cefx = value;
        }
        public bool Planimp
        {
            get => planimp;
            set => planimp = value;
        }
        /// <summary>
        /// Exposes the same list that addAtendimento appends to. Assigning a new list replaces it,
        /// and assigning null makes later addAtendimento calls throw.
        /// </summary>
        public List<Atendimento> Pacientes
        {
            get => atendimento;
            set => atendimento = value;
        }
        public string IdProfissional
        {
            get => idProfissional;
            set => idProfissional = value;
        }
        public int IdClinica
        {
            get { return idClinica; }
            set { idClinica = value; }
        }
        public void addAtendimento(Atendimento atd)
        {
            atendimento.Add(atd);
        }
        public void addImagem(string arq, string nome)
        {
            ImagemLaudo img = new ImagemLaudo();
            img.Nome = nome;
            // Image.FromFile throws FileNotFoundException for a missing file and
            // OutOfMemoryException for a file that is not a valid image. The file stays locked
            // while the Image is in use. Nome comes from the separate nome argument, so it need
            // not match arq.
            img.Imagem = Image.FromFile(arq);
            this.imagens.Add(img);
        }
    }
}
