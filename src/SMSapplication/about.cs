/*
 * Shows a fixed-size dialog whose Load handler replaces the designer's placeholder name and
 * version texts with the executing assembly's name and version; OK closes it, and because it is
 * also the accept and cancel button, Enter and Escape close it too.
 */
namespace SMSapplication
{
	/// <summary>
	/// About dialog: the program's name and the version of its assembly.
	/// </summary>
	public class about : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblNome;
		private System.Windows.Forms.Label lblVersao;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.Button btnOK;
		private System.ComponentModel.IContainer components = null;

		public about()
		{
			InitializeComponent();
		}

		private void about_Load(object sender, System.EventArgs e)
		{
			System.Reflection.AssemblyName nome = System.Reflection.Assembly.GetExecutingAssembly().GetName();
			lblNome.Text = nome.Name;
			lblVersao.Text = "Versão " + nome.Version.ToString();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so the null check keeps Dispose from
			// throwing.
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
			this.lblVersao = new System.Windows.Forms.Label();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblNome
			// 
			this.lblNome.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNome.Location = new System.Drawing.Point(12, 15);
			this.lblNome.Name = "lblNome";
			this.lblNome.Size = new System.Drawing.Size(296, 23);
			this.lblNome.TabIndex = 0;
			this.lblNome.Text = "SMSapplication";
			this.lblNome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblVersao
			// 
			this.lblVersao.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblVersao.Location = new System.Drawing.Point(12, 44);
			this.lblVersao.Name = "lblVersao";
			this.lblVersao.Size = new System.Drawing.Size(296, 17);
			this.lblVersao.TabIndex = 1;
			this.lblVersao.Text = "Versão";
			this.lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDescricao
			// 
			this.lblDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblDescricao.Location = new System.Drawing.Point(12, 67);
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Size = new System.Drawing.Size(296, 17);
			this.lblDescricao.TabIndex = 2;
			this.lblDescricao.Text = "Envio e receção de SMS através de modem GSM";
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(122, 97);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// about
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(320, 132);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblDescricao);
			this.Controls.Add(this.lblVersao);
			this.Controls.Add(this.lblNome);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "about";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Acerca de";
			this.Load += new System.EventHandler(this.about_Load);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
