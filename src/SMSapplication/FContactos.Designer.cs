using System.Windows.Forms;

namespace SMSapplication
{
    partial class FContactos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.lblNome = new System.Windows.Forms.Label();
            this.lblTelfComercial = new System.Windows.Forms.Label();
            this.lblTelfAssistencia = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblNContribuinte = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtTelf1 = new System.Windows.Forms.TextBox();
            this.txtTelf2 = new System.Windows.Forms.TextBox();
            this.txtNContribuinte = new System.Windows.Forms.TextBox();
            this.txtConcelho = new System.Windows.Forms.TextBox();
            this.txtCodigoPostal = new System.Windows.Forms.TextBox();
            this.txtRua = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblRua = new System.Windows.Forms.Label();
            this.lblCodigoPostal = new System.Windows.Forms.Label();
            this.lblConcelho = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.txtTelf3 = new System.Windows.Forms.TextBox();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.gropbidentificaçao = new System.Windows.Forms.GroupBox();
            this.chkRegActivo = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboGrupo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chbTel3 = new System.Windows.Forms.CheckBox();
            this.chbTel2 = new System.Windows.Forms.CheckBox();
            this.chbTel1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLocalidade = new System.Windows.Forms.TextBox();
            this.gropbidentificaçao.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNome.Location = new System.Drawing.Point(21, 63);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(34, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome";
            // 
            // lblTelfComercial
            // 
            this.lblTelfComercial.AutoSize = true;
            this.lblTelfComercial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTelfComercial.Location = new System.Drawing.Point(21, 230);
            this.lblTelfComercial.Name = "lblTelfComercial";
            this.lblTelfComercial.Size = new System.Drawing.Size(75, 13);
            this.lblTelfComercial.TabIndex = 4;
            this.lblTelfComercial.Text = "Telemovel #1 ";
            // 
            // lblTelfAssistencia
            // 
            this.lblTelfAssistencia.AutoSize = true;
            this.lblTelfAssistencia.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTelfAssistencia.Location = new System.Drawing.Point(21, 259);
            this.lblTelfAssistencia.Name = "lblTelfAssistencia";
            this.lblTelfAssistencia.Size = new System.Drawing.Size(75, 13);
            this.lblTelfAssistencia.TabIndex = 5;
            this.lblTelfAssistencia.Text = "Telemovel #1 ";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFax.Location = new System.Drawing.Point(21, 287);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(75, 13);
            this.lblFax.TabIndex = 6;
            this.lblFax.Text = "Telemovel #1 ";
            // 
            // lblNContribuinte
            // 
            this.lblNContribuinte.AutoSize = true;
            this.lblNContribuinte.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNContribuinte.Location = new System.Drawing.Point(21, 179);
            this.lblNContribuinte.Name = "lblNContribuinte";
            this.lblNContribuinte.Size = new System.Drawing.Size(85, 13);
            this.lblNContribuinte.TabIndex = 7;
            this.lblNContribuinte.Text = "N.º Contribuinte";
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEmail.Location = new System.Drawing.Point(123, 352);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(321, 21);
            this.txtEmail.TabIndex = 14;
            // 
            // txtTelf1
            // 
            this.txtTelf1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTelf1.Location = new System.Drawing.Point(123, 222);
            this.txtTelf1.MaxLength = 9;
            this.txtTelf1.Name = "txtTelf1";
            this.txtTelf1.Size = new System.Drawing.Size(100, 21);
            this.txtTelf1.TabIndex = 7;
            this.txtTelf1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelf1_KeyPress);
            // 
            // txtTelf2
            // 
            this.txtTelf2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTelf2.Location = new System.Drawing.Point(123, 251);
            this.txtTelf2.MaxLength = 9;
            this.txtTelf2.Name = "txtTelf2";
            this.txtTelf2.Size = new System.Drawing.Size(100, 21);
            this.txtTelf2.TabIndex = 9;
            this.txtTelf2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelf2_KeyPress);
            // 
            // txtNContribuinte
            // 
            this.txtNContribuinte.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNContribuinte.Location = new System.Drawing.Point(123, 171);
            this.txtNContribuinte.MaxLength = 9;
            this.txtNContribuinte.Name = "txtNContribuinte";
            this.txtNContribuinte.Size = new System.Drawing.Size(100, 21);
            this.txtNContribuinte.TabIndex = 6;
            this.txtNContribuinte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNContribuinte_KeyPress);
            // 
            // txtConcelho
            // 
            this.txtConcelho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtConcelho.Location = new System.Drawing.Point(123, 142);
            this.txtConcelho.Name = "txtConcelho";
            this.txtConcelho.Size = new System.Drawing.Size(100, 21);
            this.txtConcelho.TabIndex = 4;
            // 
            // txtCodigoPostal
            // 
            this.txtCodigoPostal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCodigoPostal.Location = new System.Drawing.Point(315, 141);
            this.txtCodigoPostal.MaxLength = 9;
            this.txtCodigoPostal.Name = "txtCodigoPostal";
            this.txtCodigoPostal.Size = new System.Drawing.Size(126, 21);
            this.txtCodigoPostal.TabIndex = 5;
            // 
            // txtRua
            // 
            this.txtRua.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtRua.Location = new System.Drawing.Point(123, 84);
            this.txtRua.Name = "txtRua";
            this.txtRua.Size = new System.Drawing.Size(321, 21);
            this.txtRua.TabIndex = 2;
            // 
            // txtNome
            // 
            this.txtNome.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNome.Location = new System.Drawing.Point(123, 55);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(321, 21);
            this.txtNome.TabIndex = 0;
            // 
            // lblRua
            // 
            this.lblRua.AutoSize = true;
            this.lblRua.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblRua.Location = new System.Drawing.Point(21, 92);
            this.lblRua.Name = "lblRua";
            this.lblRua.Size = new System.Drawing.Size(26, 13);
            this.lblRua.TabIndex = 19;
            this.lblRua.Text = "Rua";
            // 
            // lblCodigoPostal
            // 
            this.lblCodigoPostal.AutoSize = true;
            this.lblCodigoPostal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCodigoPostal.Location = new System.Drawing.Point(259, 149);
            this.lblCodigoPostal.Name = "lblCodigoPostal";
            this.lblCodigoPostal.Size = new System.Drawing.Size(50, 13);
            this.lblCodigoPostal.TabIndex = 20;
            this.lblCodigoPostal.Text = "C. Postal";
            // 
            // lblConcelho
            // 
            this.lblConcelho.AutoSize = true;
            this.lblConcelho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblConcelho.Location = new System.Drawing.Point(21, 149);
            this.lblConcelho.Name = "lblConcelho";
            this.lblConcelho.Size = new System.Drawing.Size(51, 13);
            this.lblConcelho.TabIndex = 21;
            this.lblConcelho.Text = "Concelho";
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMail.Location = new System.Drawing.Point(21, 360);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(35, 13);
            this.lblMail.TabIndex = 22;
            this.lblMail.Text = "E-mail";
            // 
            // txtTelf3
            // 
            this.txtTelf3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTelf3.Location = new System.Drawing.Point(123, 284);
            this.txtTelf3.MaxLength = 9;
            this.txtTelf3.Name = "txtTelf3";
            this.txtTelf3.Size = new System.Drawing.Size(100, 21);
            this.txtTelf3.TabIndex = 11;
            this.txtTelf3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelf3_KeyPress);
            // 
            // btnSair
            // 
            this.btnSair.Image = global::SMSapplication.Properties.Resources._01;
            this.btnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSair.Location = new System.Drawing.Point(440, 417);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 16;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::SMSapplication.Properties.Resources._46;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(359, 417);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.TabIndex = 15;
            this.btnGuardar.Text = "     Guardar";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // gropbidentificaçao
            // 
            this.gropbidentificaçao.Controls.Add(this.chkRegActivo);
            this.gropbidentificaçao.Controls.Add(this.label3);
            this.gropbidentificaçao.Controls.Add(this.cboGrupo);
            this.gropbidentificaçao.Controls.Add(this.label2);
            this.gropbidentificaçao.Controls.Add(this.chbTel3);
            this.gropbidentificaçao.Controls.Add(this.chbTel2);
            this.gropbidentificaçao.Controls.Add(this.chbTel1);
            this.gropbidentificaçao.Controls.Add(this.label1);
            this.gropbidentificaçao.Controls.Add(this.txtLocalidade);
            this.gropbidentificaçao.Controls.Add(this.txtEmail);
            this.gropbidentificaçao.Controls.Add(this.lblNome);
            this.gropbidentificaçao.Controls.Add(this.lblTelfComercial);
            this.gropbidentificaçao.Controls.Add(this.lblTelfAssistencia);
            this.gropbidentificaçao.Controls.Add(this.txtTelf3);
            this.gropbidentificaçao.Controls.Add(this.lblFax);
            this.gropbidentificaçao.Controls.Add(this.lblMail);
            this.gropbidentificaçao.Controls.Add(this.lblNContribuinte);
            this.gropbidentificaçao.Controls.Add(this.lblConcelho);
            this.gropbidentificaçao.Controls.Add(this.lblCodigoPostal);
            this.gropbidentificaçao.Controls.Add(this.txtTelf1);
            this.gropbidentificaçao.Controls.Add(this.lblRua);
            this.gropbidentificaçao.Controls.Add(this.txtNome);
            this.gropbidentificaçao.Controls.Add(this.txtTelf2);
            this.gropbidentificaçao.Controls.Add(this.txtRua);
            this.gropbidentificaçao.Controls.Add(this.txtNContribuinte);
            this.gropbidentificaçao.Controls.Add(this.txtCodigoPostal);
            this.gropbidentificaçao.Controls.Add(this.txtConcelho);
            this.gropbidentificaçao.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gropbidentificaçao.Location = new System.Drawing.Point(12, 12);
            this.gropbidentificaçao.Name = "gropbidentificaçao";
            this.gropbidentificaçao.Size = new System.Drawing.Size(503, 399);
            this.gropbidentificaçao.TabIndex = 0;
            this.gropbidentificaçao.TabStop = false;
            this.gropbidentificaçao.Text = "Contacto";
            // 
            // chkRegActivo
            // 
            this.chkRegActivo.AutoSize = true;
            this.chkRegActivo.Checked = true;
            this.chkRegActivo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRegActivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRegActivo.Location = new System.Drawing.Point(441, 26);
            this.chkRegActivo.Name = "chkRegActivo";
            this.chkRegActivo.Size = new System.Drawing.Size(56, 17);
            this.chkRegActivo.TabIndex = 134;
            this.chkRegActivo.Text = "Activo";
            this.chkRegActivo.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(21, 322);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 10001;
            this.label3.Text = "Grupo";
            // 
            // cboGrupo
            // 
            this.cboGrupo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGrupo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGrupo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGrupo.FormattingEnabled = true;
            this.cboGrupo.ItemHeight = 13;
            this.cboGrupo.Location = new System.Drawing.Point(123, 319);
            this.cboGrupo.Name = "cboGrupo";
            this.cboGrupo.Size = new System.Drawing.Size(321, 21);
            this.cboGrupo.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(229, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Contacto principal";
            // 
            // chbTel3
            // 
            this.chbTel3.AutoSize = true;
            this.chbTel3.Location = new System.Drawing.Point(264, 285);
            this.chbTel3.Name = "chbTel3";
            this.chbTel3.Size = new System.Drawing.Size(15, 14);
            this.chbTel3.TabIndex = 12;
            this.chbTel3.UseVisualStyleBackColor = true;
            this.chbTel3.Click += new System.EventHandler(this.chbTel3_Click);
            // 
            // chbTel2
            // 
            this.chbTel2.AutoSize = true;
            this.chbTel2.Location = new System.Drawing.Point(264, 252);
            this.chbTel2.Name = "chbTel2";
            this.chbTel2.Size = new System.Drawing.Size(15, 14);
            this.chbTel2.TabIndex = 10;
            this.chbTel2.UseVisualStyleBackColor = true;
            this.chbTel2.CheckedChanged += new System.EventHandler(this.chbTel2_CheckedChanged);
            this.chbTel2.Click += new System.EventHandler(this.chbTel2_Click);
            // 
            // chbTel1
            // 
            this.chbTel1.AutoSize = true;
            this.chbTel1.Checked = true;
            this.chbTel1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTel1.Location = new System.Drawing.Point(264, 223);
            this.chbTel1.Name = "chbTel1";
            this.chbTel1.Size = new System.Drawing.Size(15, 14);
            this.chbTel1.TabIndex = 8;
            this.chbTel1.UseVisualStyleBackColor = true;
            this.chbTel1.Click += new System.EventHandler(this.chbTel1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(21, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Localidade";
            // 
            // txtLocalidade
            // 
            this.txtLocalidade.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLocalidade.Location = new System.Drawing.Point(123, 114);
            this.txtLocalidade.Name = "txtLocalidade";
            this.txtLocalidade.Size = new System.Drawing.Size(318, 21);
            this.txtLocalidade.TabIndex = 3;
            // 
            // FContactos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(527, 452);
            this.Controls.Add(this.gropbidentificaçao);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FContactos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contacto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FContactos_FormClosing);
            this.Load += new System.EventHandler(this.FContactos_Load);
            this.gropbidentificaçao.ResumeLayout(false);
            this.gropbidentificaçao.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label lblNome;
        private Label lblTelfComercial;
        private Label lblTelfAssistencia;
        private Label lblFax;
        private Label lblNContribuinte;
        private TextBox txtEmail;
        private TextBox txtTelf1;
        private TextBox txtTelf2;
        private TextBox txtNContribuinte;
        private TextBox txtConcelho;
        private TextBox txtCodigoPostal;
        private TextBox txtRua;
        private TextBox txtNome;
        private Label lblRua;
        private Label lblCodigoPostal;
        private Label lblConcelho;
        private Label lblMail;
        private TextBox txtTelf3;
        private Button btnSair;
        private Button btnGuardar;
        private GroupBox gropbidentificaçao;
        private Label label1;
        private TextBox txtLocalidade;
        private Label label2;
        private CheckBox chbTel3;
        private CheckBox chbTel2;
        private CheckBox chbTel1;
        private Label label3;
        private ComboBox cboGrupo;
        private CheckBox chkRegActivo;
    }
}
