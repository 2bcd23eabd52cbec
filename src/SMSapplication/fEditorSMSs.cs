/*
 * Lets the user edit an SMS template within a character limit and hands it back once OK is
 * pressed. Picking a field in the list by double-click or Inserir puts "[TAG]" at the caret, and
 * the counter refreshes on each text change and whenever the limit changes. The caller sets
 * MaxSMSMessageSize before showing the dialog and reads ModeloMensagemSMS after a DialogResult.OK.
 */
namespace SMSapplication
{
	/// <summary>
	/// Editor for an SMS template. The tags in the list are the [COLUMN] names that
	/// DecodeModeloSMS fills: NOME of the contact and the SMSCONFIG columns.
	/// </summary>
	public class fEditorSMSs : System.Windows.Forms.Form
	{
		private int maxSMSMessageSize = 160;
		private string modeloMensagemSMS = "";

		private System.Windows.Forms.Label lblModelo;
		private System.Windows.Forms.TextBox txtModelo;
		private System.Windows.Forms.Label lblContador;
		private System.Windows.Forms.Label lblCampos;
		private System.Windows.Forms.ListBox lstCampos;
		private System.Windows.Forms.Button btnInserir;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancelar;
		private System.ComponentModel.IContainer components = null;

		public fEditorSMSs()
		{
			InitializeComponent();
			// The limit in this field replaces the designer's MaxLength, and the counter starts as
			// "Caracteres: 0 / 160".
			txtModelo.MaxLength = maxSMSMessageSize;
			ActualizarContador();
		}

		/// <summary>
		/// Most characters the template may hold.
		/// </summary>
		public int MaxSMSMessageSize
		{
			get { return maxSMSMessageSize; }
			set
			{
				maxSMSMessageSize = value;
				txtModelo.MaxLength = value;
				ActualizarContador();
			}
		}

		/// <summary>
		/// The template text, set when the user presses OK.
		/// </summary>
		public string ModeloMensagemSMS
		{
			get { return modeloMensagemSMS; }
		}

		private void ActualizarContador()
		{
			lblContador.Text = "Caracteres: " + txtModelo.TextLength + " / " + maxSMSMessageSize;
		}

		// Puts "[TAG]" at the caret (in place of any selection) unless the text would then pass
		// the maximum size.
		private void InserirCampo()
		{
			if (lstCampos.SelectedItem == null)
				return;
			string tag = "[" + lstCampos.SelectedItem.ToString() + "]";
			int inicio = txtModelo.SelectionStart;
			int seleccao = txtModelo.SelectionLength;
			string texto = txtModelo.Text;
			// MaxLength only limits typing, not text set in code, so the length is checked here.
			// For example, 150 characters with 5 selected plus "[NOME]" (6) gives 151, which fits
			// under 160.
			if (texto.Length - seleccao + tag.Length > maxSMSMessageSize)
			{
				System.Windows.Forms.MessageBox.Show("O campo não cabe no modelo: o máximo é de " + maxSMSMessageSize + " caracteres.", "Aviso");
				return;
			}
			// Setting Text raises TextChanged, which refreshes the counter.
			txtModelo.Text = texto.Substring(0, inicio) + tag + texto.Substring(inicio + seleccao);
			// Places the caret after the tag so the next insert follows it.
			txtModelo.SelectionStart = inicio + tag.Length;
			txtModelo.SelectionLength = 0;
			txtModelo.Focus();
		}

		private void txtModelo_TextChanged(object sender, System.EventArgs e)
		{
			ActualizarContador();
		}

		private void lstCampos_DoubleClick(object sender, System.EventArgs e)
		{
			InserirCampo();
		}

		private void btnInserir_Click(object sender, System.EventArgs e)
		{
			InserirCampo();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			modeloMensagemSMS = txtModelo.Text;
			// Closes the modal dialog; the text was copied first so the caller can read it.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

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
			this.lblModelo = new System.Windows.Forms.Label();
			this.txtModelo = new System.Windows.Forms.TextBox();
			this.lblContador = new System.Windows.Forms.Label();
			this.lblCampos = new System.Windows.Forms.Label();
			this.lstCampos = new System.Windows.Forms.ListBox();
			this.btnInserir = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblModelo
			// 
			this.lblModelo.AutoSize = true;
			this.lblModelo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblModelo.Location = new System.Drawing.Point(12, 12);
			this.lblModelo.Name = "lblModelo";
			this.lblModelo.Size = new System.Drawing.Size(96, 13);
			this.lblModelo.TabIndex = 0;
			this.lblModelo.Text = "Modelo da mensagem";
			// 
			// txtModelo
			// 
			this.txtModelo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtModelo.Location = new System.Drawing.Point(12, 30);
			this.txtModelo.MaxLength = 160;
			this.txtModelo.Multiline = true;
			this.txtModelo.Name = "txtModelo";
			this.txtModelo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtModelo.Size = new System.Drawing.Size(290, 196);
			this.txtModelo.TabIndex = 1;
			this.txtModelo.TextChanged += new System.EventHandler(this.txtModelo_TextChanged);
			// 
			// lblContador
			// 
			this.lblContador.AutoSize = true;
			this.lblContador.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblContador.Location = new System.Drawing.Point(12, 232);
			this.lblContador.Name = "lblContador";
			this.lblContador.Size = new System.Drawing.Size(100, 13);
			this.lblContador.TabIndex = 2;
			this.lblContador.Text = "Caracteres: 0 / 160";
			// 
			// lblCampos
			// 
			this.lblCampos.AutoSize = true;
			this.lblCampos.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblCampos.Location = new System.Drawing.Point(314, 12);
			this.lblCampos.Name = "lblCampos";
			this.lblCampos.Size = new System.Drawing.Size(44, 13);
			this.lblCampos.TabIndex = 3;
			this.lblCampos.Text = "Campos";
			// 
			// lstCampos
			// 
			this.lstCampos.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lstCampos.FormattingEnabled = true;
			this.lstCampos.Items.AddRange(new object[] {
			"NOME",
			"EMPRESA",
			"FILIAL",
			"RUA",
			"LOCALIDADE",
			"CONCELHO",
			"CONTRIBUINTE",
			"CPOSTAL",
			"TEL",
			"FAX",
			"EMAIL",
			"WEB"});
			this.lstCampos.Location = new System.Drawing.Point(314, 30);
			this.lstCampos.Name = "lstCampos";
			this.lstCampos.Size = new System.Drawing.Size(134, 160);
			this.lstCampos.TabIndex = 4;
			this.lstCampos.DoubleClick += new System.EventHandler(this.lstCampos_DoubleClick);
			// 
			// btnInserir
			// 
			this.btnInserir.Location = new System.Drawing.Point(314, 203);
			this.btnInserir.Name = "btnInserir";
			this.btnInserir.Size = new System.Drawing.Size(134, 23);
			this.btnInserir.TabIndex = 5;
			this.btnInserir.Text = "Inserir";
			this.btnInserir.UseVisualStyleBackColor = true;
			this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(292, 262);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(373, 262);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(75, 23);
			this.btnCancelar.TabIndex = 7;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			// 
			// fEditorSMSs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(460, 297);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnInserir);
			this.Controls.Add(this.lstCampos);
			this.Controls.Add(this.lblCampos);
			this.Controls.Add(this.lblContador);
			this.Controls.Add(this.txtModelo);
			this.Controls.Add(this.lblModelo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fEditorSMSs";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Editor de modelo de SMS";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
