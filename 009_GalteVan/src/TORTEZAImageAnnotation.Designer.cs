namespace GalteVan
{
    partial class TORTEZAImageAnnotation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbObjetos = new System.Windows.Forms.ComboBox();
            this.picImagem = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selecionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copiarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excluirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.todosComMesmaAlturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.todosComMesmaLarguraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.todosDoMesmoTamanhoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alinharToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.superiorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inferiorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.direitaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esquerdaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conteúdoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paginadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valoresDeTabelaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.converterEmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cortarImagemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.enviarParaFrenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enviarParaTrásToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ferramentaDeSeleçãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.propriedadesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtEntradaTexto = new System.Windows.Forms.ComboBox();
            this.mnuAtualizar = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbObjetos
            // 
            this.cmbObjetos.FormattingEnabled = true;
            this.cmbObjetos.Location = new System.Drawing.Point(0, 77);
            this.cmbObjetos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbObjetos.Name = "cmbObjetos";
            this.cmbObjetos.Size = new System.Drawing.Size(660, 28);
            this.cmbObjetos.TabIndex = 2;
            this.cmbObjetos.Visible = false;
            this.cmbObjetos.SelectedIndexChanged += new System.EventHandler(this.cmbObjetos_SelectedIndexChanged);
            // 
            // picImagem
            // 
            this.picImagem.Location = new System.Drawing.Point(0, 40);
            this.picImagem.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picImagem.Name = "picImagem";
            this.picImagem.Size = new System.Drawing.Size(79, 76);
            this.picImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picImagem.TabIndex = 0;
            this.picImagem.TabStop = false;
            this.picImagem.Paint += new System.Windows.Forms.PaintEventHandler(this.TORTEZAImageAnnotation_Paint);
            this.picImagem.DoubleClick += new System.EventHandler(this.picImagem_DoubleClick);
            this.picImagem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TORTEZAImageAnnotation_MouseDown);
            this.picImagem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TORTEZAImageAnnotation_MouseMove);
            this.picImagem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TORTEZAImageAnnotation_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editarToolStripMenuItem,
            this.selecionarTodosToolStripMenuItem,
            this.copiarToolStripMenuItem,
            this.colarToolStripMenuItem,
            this.excluirToolStripMenuItem,
            this.formatarToolStripMenuItem,
            this.alinharToolStripMenuItem,
            this.conteúdoToolStripMenuItem,
            this.toolStripSeparator2,
            this.cortarImagemToolStripMenuItem,
            this.toolStripSeparator3,
            this.enviarParaFrenteToolStripMenuItem,
            this.enviarParaTrásToolStripMenuItem,
            this.ferramentaDeSeleçãoToolStripMenuItem,
            this.toolStripSeparator1,
            this.mnuAtualizar,
            this.propriedadesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(281, 503);
            // 
            // editarToolStripMenuItem
            // 
            this.editarToolStripMenuItem.Name = "editarToolStripMenuItem";
            this.editarToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.editarToolStripMenuItem.Text = "Editar";
            this.editarToolStripMenuItem.Click += new System.EventHandler(this.editarToolStripMenuItem_Click);
            // 
            // selecionarTodosToolStripMenuItem
            // 
            this.selecionarTodosToolStripMenuItem.Name = "selecionarTodosToolStripMenuItem";
            this.selecionarTodosToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selecionarTodosToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.selecionarTodosToolStripMenuItem.Text = "Selecionar Todos";
            this.selecionarTodosToolStripMenuItem.Click += new System.EventHandler(this.selecionarTodosToolStripMenuItem_Click);
            // 
            // copiarToolStripMenuItem
            // 
            this.copiarToolStripMenuItem.Name = "copiarToolStripMenuItem";
            this.copiarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copiarToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.copiarToolStripMenuItem.Text = "Copiar";
            this.copiarToolStripMenuItem.Click += new System.EventHandler(this.copiarToolStripMenuItem_Click);
            // 
            // colarToolStripMenuItem
            // 
            this.colarToolStripMenuItem.Name = "colarToolStripMenuItem";
            this.colarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.colarToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.colarToolStripMenuItem.Text = "Colar";
            this.colarToolStripMenuItem.Click += new System.EventHandler(this.colarToolStripMenuItem_Click);
            // 
            // excluirToolStripMenuItem
            // 
            this.excluirToolStripMenuItem.Name = "excluirToolStripMenuItem";
            this.excluirToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.excluirToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.excluirToolStripMenuItem.Text = "Excluir";
            this.excluirToolStripMenuItem.Click += new System.EventHandler(this.excluirToolStripMenuItem_Click);
            // 
            // formatarToolStripMenuItem
            // 
            this.formatarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.todosComMesmaAlturaToolStripMenuItem,
            this.todosComMesmaLarguraToolStripMenuItem,
            this.todosDoMesmoTamanhoToolStripMenuItem});
            this.formatarToolStripMenuItem.Name = "formatarToolStripMenuItem";
            this.formatarToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.formatarToolStripMenuItem.Text = "Formatar";
            // 
            // todosComMesmaAlturaToolStripMenuItem
            // 
            this.todosComMesmaAlturaToolStripMenuItem.Name = "todosComMesmaAlturaToolStripMenuItem";
            this.todosComMesmaAlturaToolStripMenuItem.Size = new System.Drawing.Size(330, 34);
            this.todosComMesmaAlturaToolStripMenuItem.Text = "Todos com mesma altura";
            this.todosComMesmaAlturaToolStripMenuItem.Click += new System.EventHandler(this.todosComMesmaAlturaToolStripMenuItem_Click);
            // 
            // todosComMesmaLarguraToolStripMenuItem
            // 
            this.todosComMesmaLarguraToolStripMenuItem.Name = "todosComMesmaLarguraToolStripMenuItem";
            this.todosComMesmaLarguraToolStripMenuItem.Size = new System.Drawing.Size(330, 34);
            this.todosComMesmaLarguraToolStripMenuItem.Text = "Todos com mesma largura";
            this.todosComMesmaLarguraToolStripMenuItem.Click += new System.EventHandler(this.todosComMesmaAlturaToolStripMenuItem_Click);
            // 
            // todosDoMesmoTamanhoToolStripMenuItem
            // 
            this.todosDoMesmoTamanhoToolStripMenuItem.Name = "todosDoMesmoTamanhoToolStripMenuItem";
            this.todosDoMesmoTamanhoToolStripMenuItem.Size = new System.Drawing.Size(330, 34);
            this.todosDoMesmoTamanhoToolStripMenuItem.Text = "Todos do mesmo tamanho";
            this.todosDoMesmoTamanhoToolStripMenuItem.Click += new System.EventHandler(this.todosComMesmaAlturaToolStripMenuItem_Click);
            // 
            // alinharToolStripMenuItem
            // 
            this.alinharToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.superiorToolStripMenuItem,
            this.inferiorToolStripMenuItem,
            this.direitaToolStripMenuItem,
            this.esquerdaToolStripMenuItem});
            this.alinharToolStripMenuItem.Name = "alinharToolStripMenuItem";
            this.alinharToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.alinharToolStripMenuItem.Text = "Alinhar";
            // 
            // superiorToolStripMenuItem
            // 
            this.superiorToolStripMenuItem.Name = "superiorToolStripMenuItem";
            this.superiorToolStripMenuItem.Size = new System.Drawing.Size(187, 34);
            this.superiorToolStripMenuItem.Text = "Superior";
            this.superiorToolStripMenuItem.Click += new System.EventHandler(this.superiorToolStripMenuItem_Click);
            // 
            // inferiorToolStripMenuItem
            // 
            this.inferiorToolStripMenuItem.Name = "inferiorToolStripMenuItem";
            this.inferiorToolStripMenuItem.Size = new System.Drawing.Size(187, 34);
            this.inferiorToolStripMenuItem.Text = "Inferior";
            this.inferiorToolStripMenuItem.Click += new System.EventHandler(this.inferiorToolStripMenuItem_Click);
            // 
            // direitaToolStripMenuItem
            // 
            this.direitaToolStripMenuItem.Name = "direitaToolStripMenuItem";
            this.direitaToolStripMenuItem.Size = new System.Drawing.Size(187, 34);
            this.direitaToolStripMenuItem.Text = "Direita";
            this.direitaToolStripMenuItem.Click += new System.EventHandler(this.direitaToolStripMenuItem_Click);
            // 
            // esquerdaToolStripMenuItem
            // 
            this.esquerdaToolStripMenuItem.Name = "esquerdaToolStripMenuItem";
            this.esquerdaToolStripMenuItem.Size = new System.Drawing.Size(187, 34);
            this.esquerdaToolStripMenuItem.Text = "Esquerda";
            this.esquerdaToolStripMenuItem.Click += new System.EventHandler(this.esquerdaToolStripMenuItem_Click);
            // 
            // conteúdoToolStripMenuItem
            // 
            this.conteúdoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paginadoToolStripMenuItem,
            this.valoresDeTabelaToolStripMenuItem,
            this.converterEmToolStripMenuItem});
            this.conteúdoToolStripMenuItem.Name = "conteúdoToolStripMenuItem";
            this.conteúdoToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.conteúdoToolStripMenuItem.Text = "Conteúdo";
            // 
            // paginadoToolStripMenuItem
            // 
            this.paginadoToolStripMenuItem.Name = "paginadoToolStripMenuItem";
            this.paginadoToolStripMenuItem.Size = new System.Drawing.Size(250, 34);
            this.paginadoToolStripMenuItem.Text = "Paginado";
            this.paginadoToolStripMenuItem.Click += new System.EventHandler(this.paginadoToolStripMenuItem_Click);
            // 
            // valoresDeTabelaToolStripMenuItem
            // 
            this.valoresDeTabelaToolStripMenuItem.Name = "valoresDeTabelaToolStripMenuItem";
            this.valoresDeTabelaToolStripMenuItem.Size = new System.Drawing.Size(250, 34);
            this.valoresDeTabelaToolStripMenuItem.Text = "Valores de Tabela";
            // 
            // converterEmToolStripMenuItem
            // 
            this.converterEmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textoToolStripMenuItem,
            this.imagemToolStripMenuItem});
            this.converterEmToolStripMenuItem.Name = "converterEmToolStripMenuItem";
            this.converterEmToolStripMenuItem.Size = new System.Drawing.Size(250, 34);
            this.converterEmToolStripMenuItem.Text = "Converter em";
            // 
            // textoToolStripMenuItem
            // 
            this.textoToolStripMenuItem.Name = "textoToolStripMenuItem";
            this.textoToolStripMenuItem.Size = new System.Drawing.Size(180, 34);
            this.textoToolStripMenuItem.Text = "Texto";
            this.textoToolStripMenuItem.Click += new System.EventHandler(this.textoToolStripMenuItem_Click);
            // 
            // imagemToolStripMenuItem
            // 
            this.imagemToolStripMenuItem.Name = "imagemToolStripMenuItem";
            this.imagemToolStripMenuItem.Size = new System.Drawing.Size(180, 34);
            this.imagemToolStripMenuItem.Text = "Imagem";
            this.imagemToolStripMenuItem.Click += new System.EventHandler(this.imagemToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(277, 6);
            // 
            // cortarImagemToolStripMenuItem
            // 
            this.cortarImagemToolStripMenuItem.Name = "cortarImagemToolStripMenuItem";
            this.cortarImagemToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.cortarImagemToolStripMenuItem.Text = "Cortar Imagem";
            this.cortarImagemToolStripMenuItem.Click += new System.EventHandler(this.cortarImagemToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(277, 6);
            // 
            // enviarParaFrenteToolStripMenuItem
            // 
            this.enviarParaFrenteToolStripMenuItem.Name = "enviarParaFrenteToolStripMenuItem";
            this.enviarParaFrenteToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.enviarParaFrenteToolStripMenuItem.Text = "Enviar para frente";
            this.enviarParaFrenteToolStripMenuItem.Click += new System.EventHandler(this.enviarParaFrenteToolStripMenuItem_Click);
            // 
            // enviarParaTrásToolStripMenuItem
            // 
            this.enviarParaTrásToolStripMenuItem.Name = "enviarParaTrásToolStripMenuItem";
            this.enviarParaTrásToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.enviarParaTrásToolStripMenuItem.Text = "Enviar para trás";
            this.enviarParaTrásToolStripMenuItem.Click += new System.EventHandler(this.enviarParaTrásToolStripMenuItem_Click);
            // 
            // ferramentaDeSeleçãoToolStripMenuItem
            // 
            this.ferramentaDeSeleçãoToolStripMenuItem.Name = "ferramentaDeSeleçãoToolStripMenuItem";
            this.ferramentaDeSeleçãoToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.ferramentaDeSeleçãoToolStripMenuItem.Text = "Ferramenta de Seleção";
            this.ferramentaDeSeleçãoToolStripMenuItem.Click += new System.EventHandler(this.ferramentaDeSeleçãoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(277, 6);
            // 
            // propriedadesToolStripMenuItem
            // 
            this.propriedadesToolStripMenuItem.Name = "propriedadesToolStripMenuItem";
            this.propriedadesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.propriedadesToolStripMenuItem.Size = new System.Drawing.Size(280, 32);
            this.propriedadesToolStripMenuItem.Text = "Propriedades";
            this.propriedadesToolStripMenuItem.Click += new System.EventHandler(this.propriedadesToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtEntradaTexto);
            this.panel1.Controls.Add(this.cmbObjetos);
            this.panel1.Controls.Add(this.picImagem);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 242);
            this.panel1.TabIndex = 2;
            this.panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseClick);
            // 
            // txtEntradaTexto
            // 
            this.txtEntradaTexto.FormattingEnabled = true;
            this.txtEntradaTexto.Location = new System.Drawing.Point(4, 5);
            this.txtEntradaTexto.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtEntradaTexto.Name = "txtEntradaTexto";
            this.txtEntradaTexto.Size = new System.Drawing.Size(180, 28);
            this.txtEntradaTexto.TabIndex = 3;
            this.txtEntradaTexto.Visible = false;
            this.txtEntradaTexto.DropDown += new System.EventHandler(this.txtEntradaTexto_DropDown);
            this.txtEntradaTexto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntradaTexto_KeyPress);
            this.txtEntradaTexto.Leave += new System.EventHandler(this.txtEntradaTexto_Leave);
            // 
            // mnuAtualizar
            // 
            this.mnuAtualizar.Name = "mnuAtualizar";
            this.mnuAtualizar.Size = new System.Drawing.Size(280, 32);
            this.mnuAtualizar.Text = "Atualizar";
            this.mnuAtualizar.Click += new System.EventHandler(this.mnuAtualizar_Click);
            // 
            // TORTEZAImageAnnotation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "TORTEZAImageAnnotation";
            this.Size = new System.Drawing.Size(284, 242);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TORTEZAImageAnnotation_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TORTEZAImageAnnotation_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picImagem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.ToolStripMenuItem excluirToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem propriedadesToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem copiarToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem colarToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbObjetos;
        private System.Windows.Forms.ToolStripMenuItem ferramentaDeSeleçãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enviarParaFrenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enviarParaTrásToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alinharToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem superiorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inferiorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem direitaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esquerdaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formatarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem todosComMesmaAlturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem todosComMesmaLarguraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem todosDoMesmoTamanhoToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ComboBox txtEntradaTexto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cortarImagemToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem conteúdoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paginadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem valoresDeTabelaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem converterEmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imagemToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem selecionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAtualizar;
    }
}
