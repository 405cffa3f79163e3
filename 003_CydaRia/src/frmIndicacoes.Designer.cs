namespace CydaRia
{
    partial class frmIndicacoes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadButton btnFechar;
        private Telerik.WinControls.UI.RadButton btnPesquisar;
        private Telerik.WinControls.UI.RadButton btnSalvar;
        private Telerik.WinControls.UI.RadButton btnNovo;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton btnVoltar;
        private Telerik.WinControls.UI.RadButton btnOkPesquisar;
        private System.Windows.Forms.TextBox txtPesquisa;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNomePessoal;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadDropDownList cmbTratamento;
        private System.Windows.Forms.TextBox txtRegistro;
        private Telerik.WinControls.UI.RadPanel panelRelatorio;
        private Telerik.WinControls.UI.RadRadioButton radbtnRelatorioNao;
        private Telerik.WinControls.UI.RadRadioButton radbtnRelatorioSim;
        private Telerik.WinControls.UI.RadPanel panelCorreio;
        private Telerik.WinControls.UI.RadRadioButton radbtnCorreioNao;
        private Telerik.WinControls.UI.RadRadioButton radbtnCorreioSim;
        private Telerik.WinControls.UI.RadPanel panelStatus;
        private Telerik.WinControls.UI.RadRadioButton radbtnInativo;
        private Telerik.WinControls.UI.RadRadioButton radbtnAtivo;
        private Telerik.WinControls.UI.RadDateTimePicker dateUltimaAt;
        private Telerik.WinControls.UI.RadDateTimePicker dateDatanasc;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadGridView grdIndicacao;
        private System.Windows.Forms.BindingSource indicacaoBindingSource;
        private System.Windows.Forms.Label lblErroIndi;
    }
}
