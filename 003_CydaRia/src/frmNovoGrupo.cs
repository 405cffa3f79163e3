using GalteVan.ZALLELOR;
using LaudosData;
using LaudosData.ZALLELOR;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CydaRia
{
    public class frmNovoGrupo : Form
    {
        LaudosData.quabetro.GrupoDescricao grupo = null;
        GrupoDescricaoZALLELOR zallelor = null;

        private TextBox txtNome;
        private Label label1;
        private Button btnSalvar;
        private Button btnCancel;
        private RadGridView grdNovoGrupo;
        private Button btnNovo;
        private Button btnExcluir;
        private Panel panel1;
        private Label label13;
        private RadDropDownList cmbTipoGrupo;
        private IContainer components = null;

        public frmNovoGrupo()
        {
            InitializeComponent();
            cmbTipoGrupo.SelectedIndex = 0;
        }

        public void setTipoTomo()
        {
            cmbTipoGrupo.SelectedIndex = 1;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (grupo.Nome != "- Todas")
            {
                if (txtNome.Text != "")
                {
                    zallelor = new GrupoDescricaoZALLELOR(ConfigCDT.ativo.getCaminhoGrupoAtual(cmbTipoGrupo.SelectedIndex));
                    grupo.Nome = txtNome.Text;
                    if ((grupo._NomeArquivo??"") == "")
                    {
                        grupo._NomeArquivo = "[dados]\\" + grupo.Nome + ".gpo";
                        try { grupo.Id = zallelor.listar().Max(p => p.Id) + 1; }
                        catch (Exception) { grupo.Id = 1; }
                    }
                    else if(grupo._NomeArquivo.Contains("\\" + grupo.Nome + ".gpo") == false)
                    {
                        File.Move(grupo._NomeArquivo, ConfigCDT.ativo.getCaminhoGrupoAtual(cmbTipoGrupo.SelectedIndex) + "\\" + grupo.Nome + ".gpo");
                        grupo._NomeArquivo = ConfigCDT.ativo.getCaminhoGrupoAtual(cmbTipoGrupo.SelectedIndex) + "\\" + txtNome.Text + ".gpo";
                    }
                    zallelor.Salvar(grupo, grupo._NomeArquivo);
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm.Name == "frmDescricoes") (frm as frmDescricoes).listarGrupo();
                        if (frm.Name == "frmLaudo") (frm as frmLaudo).listarGrupo();
                    }
                    zallelor = new GrupoDescricaoZALLELOR(ConfigCDT.ativo.getCaminhoGrupoAtual(cmbTipoGrupo.SelectedIndex));
                    grdNovoGrupo.DataSource = zallelor.listar();
                }
                else MessageBox.Show("Campo nome vazio!");
            }
            else MessageBox.Show("Este grupo não pode ser alterado.");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmNovoGrupo_Load(object sender, EventArgs e)
        {
            cmbTipoGrupo_SelectedIndexChanged(null, null);

            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == "frmDescricoes")
                {
                    this.Top = frm.Top + 144;
                    this.Left = frm.Left + 334;
                    break;
                }
            }
        }

        private void grdNovoGrupo_SelectionChanged(object sender, EventArgs e)
        {
            grupo = (LaudosData.quabetro.GrupoDescricao)grdNovoGrupo.SelectedRows[0].DataBoundItem;
            txtNome.Text = grupo.Nome;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            grupo = new LaudosData.quabetro.GrupoDescricao();
            txtNome.Text = "";
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (((LaudosData.quabetro.GrupoDescricao)grdNovoGrupo.SelectedRows[0].DataBoundItem).Nome != "- Todas")
            {
                try
                {
                    if (MessageBox.Show("Deseja remover o grupo selecionada?", "CydaRia", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        zallelor.Remove((LaudosData.quabetro.GrupoDescricao)grdNovoGrupo.SelectedRows[0].DataBoundItem);
                        zallelor = new GrupoDescricaoZALLELOR(ConfigCDT.ativo.getCaminhoGrupoAtual(cmbTipoGrupo.SelectedIndex));
                        grdNovoGrupo.DataSource = zallelor.listar();
                        grdNovoGrupo.Refresh();
                        foreach (Form frm in Application.OpenForms)
                        {
                            if (frm.Name == "frmDescricoes") (frm as frmDescricoes).listarGrupo();
                            if (frm.Name == "frmLaudo") (frm as frmLaudo).listarGrupo();
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Erro ao tentar excluir.");
                }
            }
            else MessageBox.Show("Este grupo não pode ser excluido!");
        }

        private void cmbTipoGrupo_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            grupo = new LaudosData.quabetro.GrupoDescricao();
            zallelor = new GrupoDescricaoZALLELOR(ConfigCDT.ativo.getCaminhoGrupoAtual(cmbTipoGrupo.SelectedIndex));
            grdNovoGrupo.DataSource = zallelor.listar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GridViewTextBoxColumn colNome = new GridViewTextBoxColumn();
            RadListDataItem itemRaioX = new RadListDataItem();
            RadListDataItem itemTomografia = new RadListDataItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNovoGrupo));
            txtNome = new TextBox();
            label1 = new Label();
            btnSalvar = new Button();
            btnCancel = new Button();
            grdNovoGrupo = new RadGridView();
            btnNovo = new Button();
            btnExcluir = new Button();
            panel1 = new Panel();
            label13 = new Label();
            cmbTipoGrupo = new RadDropDownList();
            ((ISupportInitialize)grdNovoGrupo).BeginInit();
            ((ISupportInitialize)grdNovoGrupo.MasterTemplate).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)cmbTipoGrupo).BeginInit();
            this.SuspendLayout();
            //
            // txtNome
            //
            txtNome.Location = new Point(53, 191);
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(334, 20);
            txtNome.TabIndex = 0;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(9, 194);
            label1.Name = "label1";
            label1.Size = new Size(38, 13);
            label1.TabIndex = 1;
            label1.Text = "Nome:";
            //
            // btnSalvar
            //
            btnSalvar.Location = new Point(109, 9);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(75, 23);
            btnSalvar.TabIndex = 2;
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            //
            // btnCancel
            //
            btnCancel.Location = new Point(292, 9);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancelar";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            //
            // grdNovoGrupo
            //
            grdNovoGrupo.Location = new Point(12, 40);
            grdNovoGrupo.MasterTemplate.AllowAddNewRow = false;
            grdNovoGrupo.MasterTemplate.AllowDeleteRow = false;
            grdNovoGrupo.MasterTemplate.AllowEditRow = false;
            grdNovoGrupo.MasterTemplate.AllowRowResize = false;
            grdNovoGrupo.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            colNome.FieldName = "Nome";
            colNome.HeaderText = "Nome";
            colNome.Name = "Nome";
            colNome.Width = 354;
            grdNovoGrupo.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { colNome });
            grdNovoGrupo.Name = "grdNovoGrupo";
            grdNovoGrupo.ReadOnly = true;
            grdNovoGrupo.ShowGroupPanel = false;
            grdNovoGrupo.Size = new Size(375, 134);
            grdNovoGrupo.TabIndex = 4;
            grdNovoGrupo.Text = "radGridView1";
            grdNovoGrupo.SelectionChanged += grdNovoGrupo_SelectionChanged;
            //
            // btnNovo
            //
            btnNovo.Location = new Point(17, 9);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new Size(75, 23);
            btnNovo.TabIndex = 5;
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += btnNovo_Click;
            //
            // btnExcluir
            //
            btnExcluir.Location = new Point(201, 9);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new Size(75, 23);
            btnExcluir.TabIndex = 6;
            btnExcluir.Text = "Excluir";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Click += btnExcluir_Click;
            //
            // panel1
            //
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnNovo);
            panel1.Controls.Add(btnSalvar);
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(btnExcluir);
            panel1.Location = new Point(12, 226);
            panel1.Name = "panel1";
            panel1.Size = new Size(375, 41);
            panel1.TabIndex = 10;
            //
            // label13
            //
            label13.AutoSize = true;
            label13.Font = new Font("Segoe UI", 8.25f);
            label13.Location = new Point(12, 15);
            label13.Name = "label13";
            label13.Size = new Size(32, 13);
            label13.TabIndex = 47;
            label13.Text = "Tipo:";
            //
            // cmbTipoGrupo
            //
            cmbTipoGrupo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbTipoGrupo.AutoCompleteDisplayMember = "Nome";
            cmbTipoGrupo.AutoCompleteValueMember = "Id";
            cmbTipoGrupo.DisplayMember = "Nome";
            cmbTipoGrupo.DropDownStyle = RadDropDownStyle.DropDownList;
            itemRaioX.Tag = "";
            itemRaioX.Text = "Raio X";
            itemRaioX.TextWrap = true;
            itemTomografia.Tag = "";
            itemTomografia.Text = "Tomografia";
            itemTomografia.TextWrap = true;
            cmbTipoGrupo.Items.Add(itemRaioX);
            cmbTipoGrupo.Items.Add(itemTomografia);
            cmbTipoGrupo.Location = new Point(56, 11);
            cmbTipoGrupo.Name = "cmbTipoGrupo";
            cmbTipoGrupo.ShowImageInEditorArea = true;
            cmbTipoGrupo.Size = new Size(181, 21);
            cmbTipoGrupo.TabIndex = 46;
            cmbTipoGrupo.ValueMember = "Id";
            cmbTipoGrupo.SelectedIndexChanged += cmbTipoGrupo_SelectedIndexChanged;
            //
            // frmNovoGrupo
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(396, 278);
            this.Controls.Add(label13);
            this.Controls.Add(cmbTipoGrupo);
            this.Controls.Add(panel1);
            this.Controls.Add(grdNovoGrupo);
            this.Controls.Add(label1);
            this.Controls.Add(txtNome);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmNovoGrupo";
            this.Text = "Novo Grupo";
            this.Load += frmNovoGrupo_Load;
            ((ISupportInitialize)grdNovoGrupo.MasterTemplate).EndInit();
            ((ISupportInitialize)grdNovoGrupo).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)cmbTipoGrupo).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
