/*
 * Edits one company-details record in the Firebird table SMSCONFIG. When the form loads, loadbd
 * fills the text boxes from the first row of a SELECT and records whether a row was found in
 * novoRegisto. The save button requires a company name, then picks an UPDATE or an INSERT from
 * that flag. gravar binds every text box as a parameter and runs the statement, and the form
 * closes only when that succeeds. The form uses conn but never opens or closes it, so the
 * connection must be open before the form loads.
 */
namespace SMSapplication
{
    public class FConfig: System.Windows.Forms.Form
    {
        /// <summary>
        /// True means no row was loaded, so saving inserts a new row. loadbd clears it only after
        /// copying a full row into the boxes, and sets it again on any failure.
        /// </summary>
        public bool novoRegisto = true;

        /// <summary>
        /// Public so the calling form can supply the connection. This class only builds commands on
        /// it.
        /// </summary>
        public FirebirdSql.Data.FirebirdClient.FbConnection conn = new FirebirdSql.Data.FirebirdClient.FbConnection();
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.Label lblTelfComercial;
        private System.Windows.Forms.Label lblTelfAssistencia;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblNContribuinte;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtContribuinte;
        private System.Windows.Forms.TextBox txtTEL;
        private System.Windows.Forms.TextBox txtConcelho;
        private System.Windows.Forms.TextBox txtLocalidade;
        private System.Windows.Forms.TextBox txtWeb;
        private System.Windows.Forms.TextBox txtFilial;
        private System.Windows.Forms.TextBox txtEmpresa;
        private System.Windows.Forms.Label lblFilial;
        private System.Windows.Forms.Label lblCodigoPostal;
        private System.Windows.Forms.Label lblConcelho;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.TextBox txtFAX;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.GroupBox gropbidentificaçao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRua;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCPostal;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        public FConfig()
        {
            InitializeComponent();
        }


        private void btnSair_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only row 0 is read. An empty result makes Rows[0] throw, which the catch turns into
        /// insert mode. A closed connection or a missing column also throws before the flag is
        /// cleared. For example, if the table has no rows, the boxes stay blank and novoRegisto
        /// stays true.
        /// </summary>
        private void loadbd(string pComando)
        {
            try
            {
                System.Data.DataTable tab = new System.Data.DataTable();
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand(pComando, conn);
                FirebirdSql.Data.FirebirdClient.FbDataReader dr = cmd.ExecuteReader();
                tab.Load(dr);

                System.Data.DataRow tmp = tab.Rows[0];
                txtEmpresa.Text = tmp["EMPRESA"].ToString();
                txtFilial.Text = tmp["FILIAL"].ToString();
                txtRua.Text= tmp["RUA"].ToString();
                txtLocalidade.Text= tmp["LOCALIDADE"].ToString();
                txtConcelho.Text = tmp["CONCELHO"].ToString();
                txtContribuinte.Text= tmp["CONTRIBUINTE"].ToString();
                txtCPostal.Text= tmp["CPOSTAL"].ToString();
                txtTEL.Text= tmp["TEL"].ToString();
                txtFAX.Text= tmp["FAX"].ToString();
                txtEmail.Text= tmp["EMAIL"].ToString();
                txtWeb.Text= tmp["WEB"].ToString();

                
              
                // Cleared only after every column has been copied. If any column name is missing
                // from the result, the exception skips this line and the form stays in insert
                // mode.
                novoRegisto = false;
                dr.Close();
            }
            catch
            {
                // Every exception is swallowed without a message, so a load failure looks the same
                // to the user as an empty table.
                novoRegisto = true;
            }
        
        }
        /// <summary>
        /// Only the company name is required, and the test is for an exactly empty string. A name
        /// of only spaces passes.
        /// </summary>
        private bool VerificaDados()
        {
            if (txtEmpresa.Text!="")
            {
                return true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Falta preencher nome da Empresa!", "Erro");
                    return false;
            }
            

        }
        private void FConfig_Load(object sender, System.EventArgs e)
        {
            loadbd("SELECT * FROM SMSCONFIG");
        }

        private bool gravar(string pComando)
        {
            try
            {
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand(pComando, conn);
                cmd.Parameters.AddWithValue("@EMPRESA", txtEmpresa.Text);
                cmd.Parameters.AddWithValue("@FILIAL", txtFilial.Text);
                cmd.Parameters.AddWithValue("@RUA", txtRua.Text);
                cmd.Parameters.AddWithValue("@LOCALIDADE", txtLocalidade.Text);
                cmd.Parameters.AddWithValue("@CONCELHO", txtConcelho.Text);
                cmd.Parameters.AddWithValue("@CONTRIBUINTE", txtContribuinte.Text);
                cmd.Parameters.AddWithValue("@CPOSTAL", txtCPostal.Text);
                cmd.Parameters.AddWithValue("@TEL", txtTEL.Text);
                cmd.Parameters.AddWithValue("@FAX", txtFAX.Text);
                cmd.Parameters.AddWithValue("@EMAIL", txtEmail.Text);
                cmd.Parameters.AddWithValue("@WEB", txtWeb.Text);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString(), "Erro ao gravar dados");
                return false;
            }
        }

        private void btnGuardar_Click(object sender, System.EventArgs e)
        {
            string SqlComando="";
            if (VerificaDados())
            {
                // The UPDATE has no WHERE clause, so it applies to every row in SMSCONFIG. This
                // matches loadbd, which treats the table as a single settings row.
                if (novoRegisto==false)//Update
                {
                   SqlComando = "UPDATE SMSCONFIG SET" +
"" +
" EMPRESA=@EMPRESA" +
", FILIAL=@FILIAL" +
", RUA=@RUA" +
", LOCALIDADE=@LOCALIDADE" +
", CONCELHO=@CONCELHO" +
", CONTRIBUINTE=@CONTRIBUINTE" +
", CPOSTAL=@CPOSTAL" +
", TEL=@TEL" +
", FAX=@FAX" +
", EMAIL=@EMAIL" +
", WEB=@WEB";                                }                                    
                else//INSERT
                {
              // The column list and the VALUES placeholders follow the same order, and both must
              // stay in step with the parameters bound in gravar.
              SqlComando = "INSERT INTO SMSCONFIG " +
"(EMPRESA,FILIAL,RUA,LOCALIDADE,CONCELHO,CONTRIBUINTE,CPOSTAL,TEL,FAX,EMAIL,WEB) " +
" VALUES (@EMPRESA" + 
",@FILIAL" +
",@RUA" +
",@LOCALIDADE" +
",@CONCELHO" +
",@CONTRIBUINTE" +
",@CPOSTAL" +
",@TEL" +
",@FAX" +
",@EMAIL" +
",@WEB)";                        
                }
                // A failed save keeps the form open with the data typed.
                if (gravar(SqlComando)) Close();
            }
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer adds container-owned components, so the null
            // check is required before disposing it.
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
            this.txtContribuinte = new System.Windows.Forms.TextBox();
            this.txtTEL = new System.Windows.Forms.TextBox();
            this.txtConcelho = new System.Windows.Forms.TextBox();
            this.txtLocalidade = new System.Windows.Forms.TextBox();
            this.txtWeb = new System.Windows.Forms.TextBox();
            this.txtFilial = new System.Windows.Forms.TextBox();
            this.txtEmpresa = new System.Windows.Forms.TextBox();
            this.lblFilial = new System.Windows.Forms.Label();
            this.lblCodigoPostal = new System.Windows.Forms.Label();
            this.lblConcelho = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.txtFAX = new System.Windows.Forms.TextBox();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.gropbidentificaçao = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCPostal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRua = new System.Windows.Forms.TextBox();
            this.gropbidentificaçao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNome.Location = new System.Drawing.Point(22, 37);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(48, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Empresa";
            // 
            // lblTelfComercial
            // 
            this.lblTelfComercial.AutoSize = true;
            this.lblTelfComercial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTelfComercial.Location = new System.Drawing.Point(22, 211);
            this.lblTelfComercial.Name = "lblTelfComercial";
            this.lblTelfComercial.Size = new System.Drawing.Size(66, 13);
            this.lblTelfComercial.TabIndex = 4;
            this.lblTelfComercial.Text = "Contribuinte";
            // 
            // lblTelfAssistencia
            // 
            this.lblTelfAssistencia.AutoSize = true;
            this.lblTelfAssistencia.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTelfAssistencia.Location = new System.Drawing.Point(22, 240);
            this.lblTelfAssistencia.Name = "lblTelfAssistencia";
            this.lblTelfAssistencia.Size = new System.Drawing.Size(24, 13);
            this.lblTelfAssistencia.TabIndex = 5;
            this.lblTelfAssistencia.Text = "TEL";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFax.Location = new System.Drawing.Point(22, 269);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(26, 13);
            this.lblFax.TabIndex = 6;
            this.lblFax.Text = "FAX";
            // 
            // lblNContribuinte
            // 
            this.lblNContribuinte.AutoSize = true;
            this.lblNContribuinte.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNContribuinte.Location = new System.Drawing.Point(22, 153);
            this.lblNContribuinte.Name = "lblNContribuinte";
            this.lblNContribuinte.Size = new System.Drawing.Size(51, 13);
            this.lblNContribuinte.TabIndex = 7;
            this.lblNContribuinte.Text = "Concelho";
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEmail.Location = new System.Drawing.Point(100, 295);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(359, 21);
            this.txtEmail.TabIndex = 8;
            // 
            // txtContribuinte
            // 
            this.txtContribuinte.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtContribuinte.Location = new System.Drawing.Point(100, 208);
            this.txtContribuinte.MaxLength = 100;
            this.txtContribuinte.Name = "txtContribuinte";
            this.txtContribuinte.Size = new System.Drawing.Size(115, 21);
            this.txtContribuinte.TabIndex = 5;
            // 
            // txtTEL
            // 
            this.txtTEL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTEL.Location = new System.Drawing.Point(100, 237);
            this.txtTEL.MaxLength = 100;
            this.txtTEL.Name = "txtTEL";
            this.txtTEL.Size = new System.Drawing.Size(115, 21);
            this.txtTEL.TabIndex = 6;
            // 
            // txtConcelho
            // 
            this.txtConcelho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtConcelho.Location = new System.Drawing.Point(100, 150);
            this.txtConcelho.MaxLength = 100;
            this.txtConcelho.Name = "txtConcelho";
            this.txtConcelho.Size = new System.Drawing.Size(359, 21);
            this.txtConcelho.TabIndex = 4;
            // 
            // txtLocalidade
            // 
            this.txtLocalidade.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLocalidade.Location = new System.Drawing.Point(100, 121);
            this.txtLocalidade.MaxLength = 100;
            this.txtLocalidade.Name = "txtLocalidade";
            this.txtLocalidade.Size = new System.Drawing.Size(359, 21);
            this.txtLocalidade.TabIndex = 3;
            // 
            // txtWeb
            // 
            this.txtWeb.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtWeb.Location = new System.Drawing.Point(100, 324);
            this.txtWeb.MaxLength = 100;
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(359, 21);
            this.txtWeb.TabIndex = 9;
            // 
            // txtFilial
            // 
            this.txtFilial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFilial.Location = new System.Drawing.Point(100, 63);
            this.txtFilial.MaxLength = 100;
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Size = new System.Drawing.Size(359, 21);
            this.txtFilial.TabIndex = 1;
            // 
            // txtEmpresa
            // 
            this.txtEmpresa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEmpresa.Location = new System.Drawing.Point(100, 34);
            this.txtEmpresa.MaxLength = 100;
            this.txtEmpresa.Name = "txtEmpresa";
            this.txtEmpresa.Size = new System.Drawing.Size(359, 21);
            this.txtEmpresa.TabIndex = 0;
            // 
            // lblFilial
            // 
            this.lblFilial.AutoSize = true;
            this.lblFilial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFilial.Location = new System.Drawing.Point(22, 66);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 19;
            this.lblFilial.Text = "Filial";
            // 
            // lblCodigoPostal
            // 
            this.lblCodigoPostal.AutoSize = true;
            this.lblCodigoPostal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCodigoPostal.Location = new System.Drawing.Point(22, 327);
            this.lblCodigoPostal.Name = "lblCodigoPostal";
            this.lblCodigoPostal.Size = new System.Drawing.Size(29, 13);
            this.lblCodigoPostal.TabIndex = 20;
            this.lblCodigoPostal.Text = "Web";
            // 
            // lblConcelho
            // 
            this.lblConcelho.AutoSize = true;
            this.lblConcelho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblConcelho.Location = new System.Drawing.Point(22, 124);
            this.lblConcelho.Name = "lblConcelho";
            this.lblConcelho.Size = new System.Drawing.Size(57, 13);
            this.lblConcelho.TabIndex = 21;
            this.lblConcelho.Text = "Localidade";
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMail.Location = new System.Drawing.Point(22, 298);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(35, 13);
            this.lblMail.TabIndex = 22;
            this.lblMail.Text = "E-mail";
            // 
            // txtFAX
            // 
            this.txtFAX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFAX.Location = new System.Drawing.Point(100, 266);
            this.txtFAX.MaxLength = 100;
            this.txtFAX.Name = "txtFAX";
            this.txtFAX.Size = new System.Drawing.Size(115, 21);
            this.txtFAX.TabIndex = 7;
            // 
            // btnSair
            // 
            this.btnSair.Image = global::SMSapplication.Properties.Resources._01;
            this.btnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSair.Location = new System.Drawing.Point(425, 379);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(75, 23);
            this.btnSair.TabIndex = 11;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::SMSapplication.Properties.Resources._46;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(344, 379);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.TabIndex = 10;
            this.btnGuardar.Text = "     Guardar";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // gropbidentificaçao
            // 
            this.gropbidentificaçao.Controls.Add(this.pictureBox1);
            this.gropbidentificaçao.Controls.Add(this.label2);
            this.gropbidentificaçao.Controls.Add(this.txtCPostal);
            this.gropbidentificaçao.Controls.Add(this.label1);
            this.gropbidentificaçao.Controls.Add(this.txtRua);
            this.gropbidentificaçao.Controls.Add(this.txtEmail);
            this.gropbidentificaçao.Controls.Add(this.lblNome);
            this.gropbidentificaçao.Controls.Add(this.lblTelfComercial);
            this.gropbidentificaçao.Controls.Add(this.lblTelfAssistencia);
            this.gropbidentificaçao.Controls.Add(this.txtFAX);
            this.gropbidentificaçao.Controls.Add(this.lblFax);
            this.gropbidentificaçao.Controls.Add(this.lblMail);
            this.gropbidentificaçao.Controls.Add(this.lblNContribuinte);
            this.gropbidentificaçao.Controls.Add(this.lblConcelho);
            this.gropbidentificaçao.Controls.Add(this.lblCodigoPostal);
            this.gropbidentificaçao.Controls.Add(this.txtContribuinte);
            this.gropbidentificaçao.Controls.Add(this.lblFilial);
            this.gropbidentificaçao.Controls.Add(this.txtEmpresa);
            this.gropbidentificaçao.Controls.Add(this.txtTEL);
            this.gropbidentificaçao.Controls.Add(this.txtFilial);
            this.gropbidentificaçao.Controls.Add(this.txtConcelho);
            this.gropbidentificaçao.Controls.Add(this.txtWeb);
            this.gropbidentificaçao.Controls.Add(this.txtLocalidade);
            this.gropbidentificaçao.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gropbidentificaçao.Location = new System.Drawing.Point(12, 12);
            this.gropbidentificaçao.Name = "gropbidentificaçao";
            this.gropbidentificaçao.Size = new System.Drawing.Size(488, 361);
            this.gropbidentificaçao.TabIndex = 0;
            this.gropbidentificaçao.TabStop = false;
            this.gropbidentificaçao.Text = "Dados da Empresa";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SMSapplication.Properties.Resources.sms_icon;
            this.pictureBox1.Location = new System.Drawing.Point(363, 193);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 75);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(22, 181);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Código Postal";
            // 
            // txtCPostal
            // 
            this.txtCPostal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCPostal.Location = new System.Drawing.Point(100, 178);
            this.txtCPostal.MaxLength = 100;
            this.txtCPostal.Name = "txtCPostal";
            this.txtCPostal.Size = new System.Drawing.Size(115, 21);
            this.txtCPostal.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(22, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Rua";
            // 
            // txtRua
            // 
            this.txtRua.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtRua.Location = new System.Drawing.Point(100, 92);
            this.txtRua.MaxLength = 100;
            this.txtRua.Name = "txtRua";
            this.txtRua.Size = new System.Drawing.Size(359, 21);
            this.txtRua.TabIndex = 2;
            // 
            // FConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(512, 415);
            this.Controls.Add(this.gropbidentificaçao);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Empresa";
            this.Load += new System.EventHandler(this.FConfig_Load);
            this.gropbidentificaçao.ResumeLayout(false);
            this.gropbidentificaçao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
