/*
 * Printer picker dialog. The constructor makes sure the printer folder exists, points a
 * DryZALLELOR store at it and fills the printer list from that store. The caller can preset the
 * printer and film by name before showing the form. Ok looks up the chosen entry by its Id and
 * stores it together with the orientation, film and copy count. Cancel, or Ok with an empty list,
 * leaves getDry() returning null, so callers read the getters after the form closes and treat null
 * as no choice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;

namespace GalteVan
{
    public class SelecionaDry : Form
    {
        /// <summary>
        /// Result of the dialog. It stays null until Ok fetches an item, and Cancel clears it
        /// again.
        /// </summary>
        GalteVan.quabetro.Dry impressora;
        GalteVan.ZALLELOR.DryZALLELOR zallelor;
        string orienta;
        string filme;
        /// <summary>
        /// Matches the starting value of nudCopias, so getCopias returns 1 if Ok has not run.
        /// </summary>
        int copias = 1;
        string pastaImpressoras = @"c:\torteza\PastaComum\Impressoras";
        #region Designer

        private System.ComponentModel.IContainer components;
        private Label label1;
        private ComboBox cmbPesquisa;
        private Button btnOk;
        private Button btnCancelar;
        private Label label2;
        private Label label3;
        public CheckBox chkPadrao;
        public ComboBox cmbFilme;
        public ComboBox cmbOrienta;
        private Label label4;
        private NumericUpDown nudCopias;

        #endregion

        public SelecionaDry(string pastaImpressora)
        {
            InitializeComponent();
            pastaImpressoras = pastaImpressora;
            impressora = null;
            zallelor = new DryZALLELOR();
            if(!System.IO.Directory.Exists(pastaImpressoras))
            {
                System.IO.Directory.CreateDirectory(pastaImpressoras);
            }
            // The path is set before listar() so the list is read from this folder. DisplayMember
            // and ValueMember are set before DataSource so the combo shows Nome while
            // SelectedValue carries Id.
            zallelor.setaCaminho(pastaImpressoras);
            cmbPesquisa.DisplayMember = "Nome";
            cmbPesquisa.ValueMember = "Id";
            cmbPesquisa.DataSource = zallelor.listar();
            // Preselects the first designer entries, 8INX10IN and PORTRAIT, so Ok reads a non-null
            // item for film and orientation by default.
            cmbFilme.SelectedIndex = 0;
            cmbOrienta.SelectedIndex = 0;
        }
        public void setDry(string nome)
        {
            // A null or empty name keeps the current selection. Otherwise, setting Text selects
            // the matching list entry if one exists.
            if ((nome ?? "") != "")
                cmbPesquisa.Text= nome;

        }
        public GalteVan.quabetro.Dry getDry()
        {
            return impressora;
        }

        public void setFilme(string nome)
        {
            if ((nome ?? "") != "")
                cmbFilme.Text = nome;
        }

        public string getFilme()
        {
            return filme;
        }

        public string getOrientacao()
        {
            return orienta;
        }

        public int getCopias()
        {
            return copias;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            impressora  = null;
            Close();
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            if (cmbPesquisa.Items.Count == 0)
            {
                impressora = null;
                Close();
                return;
            }
            // SelectedValue is the Id bound in the constructor. Orientation and film are written
            // onto the fetched item only when getItem returns one.
            impressora = zallelor.getItem(Convert.ToInt32(cmbPesquisa.SelectedValue));
            orienta = cmbOrienta.SelectedItem?.ToString() ?? "";
            filme = cmbFilme.SelectedItem?.ToString() ?? "";
            copias = Convert.ToInt32(nudCopias.Value);
            if (impressora != null)
            {
                impressora.Orientacao = getOrientacao();
                impressora.AFilmSize = getFilme();
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            cmbPesquisa = new ComboBox();
            btnOk = new Button();
            btnCancelar = new Button();
            label2 = new Label();
            cmbFilme = new ComboBox();
            label3 = new Label();
            cmbOrienta = new ComboBox();
            chkPadrao = new CheckBox();
            label4 = new Label();
            nudCopias = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)nudCopias).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 13);
            label1.TabIndex = 3;
            label1.Text = "Impressora :";
            // 
            // cmbPesquisa
            // 
            cmbPesquisa.FormattingEnabled = true;
            cmbPesquisa.Location = new System.Drawing.Point(85, 12);
            cmbPesquisa.Name = "cmbPesquisa";
            cmbPesquisa.Size = new System.Drawing.Size(198, 21);
            cmbPesquisa.TabIndex = 2;
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(92, 155);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 4;
            btnOk.Text = "Ok";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Location = new System.Drawing.Point(184, 155);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(75, 23);
            btnCancelar.TabIndex = 4;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(42, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(37, 13);
            label2.TabIndex = 6;
            label2.Text = "Filme :";
            // 
            // cmbFilme
            // 
            cmbFilme.FormattingEnabled = true;
            cmbFilme.Items.AddRange(new object[] { "8INX10IN", "8_5INX11IN", "10INX12IN", "10INX14IN", "11INX14IN", "11INX17IN", "14INX14IN", "14INX17IN" });
            cmbFilme.Location = new System.Drawing.Point(85, 39);
            cmbFilme.Name = "cmbFilme";
            cmbFilme.Size = new System.Drawing.Size(198, 21);
            cmbFilme.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(18, 73);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 13);
            label3.TabIndex = 8;
            label3.Text = "Orientação :";
            // 
            // cmbOrienta
            // 
            cmbOrienta.FormattingEnabled = true;
            cmbOrienta.Items.AddRange(new object[] { "PORTRAIT", "LANDSCAPE" });
            cmbOrienta.Location = new System.Drawing.Point(83, 70);
            cmbOrienta.Name = "cmbOrienta";
            cmbOrienta.Size = new System.Drawing.Size(198, 21);
            cmbOrienta.TabIndex = 7;
            // 
            // chkPadrao
            // 
            chkPadrao.AutoSize = true;
            chkPadrao.Location = new System.Drawing.Point(65, 127);
            chkPadrao.Name = "chkPadrao";
            chkPadrao.Size = new System.Drawing.Size(174, 17);
            chkPadrao.TabIndex = 9;
            chkPadrao.Text = "Definir como impressora padrão";
            chkPadrao.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(34, 103);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(45, 13);
            label4.TabIndex = 10;
            label4.Text = "Cópias :";
            // 
            // nudCopias
            // 
            nudCopias.Location = new System.Drawing.Point(85, 101);
            nudCopias.Name = "nudCopias";
            nudCopias.Size = new System.Drawing.Size(49, 20);
            nudCopias.TabIndex = 11;
            nudCopias.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // SelecionaDry
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(299, 186);
            Controls.Add(nudCopias);
            Controls.Add(label4);
            Controls.Add(chkPadrao);
            Controls.Add(label3);
            Controls.Add(cmbOrienta);
            Controls.Add(label2);
            Controls.Add(cmbFilme);
            Controls.Add(btnCancelar);
            Controls.Add(btnOk);
            Controls.Add(label1);
            Controls.Add(cmbPesquisa);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "SelecionaDry";
            Text = "Selecionar Impressora";
            ((System.ComponentModel.ISupportInitialize)nudCopias).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
