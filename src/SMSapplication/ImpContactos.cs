/*
 * Imports contacts from a CSV file into a Firebird database through a two-step form. Import reads
 * the chosen file with a cached CSV reader, shows it in dataGridView1, fills every field combo box
 * with the file's headers and copies the rows into Dt. Each combo box maps one header to a contact
 * field by renaming that Dt column to the field name, and unmapColumn undoes a mapping by
 * restoring the name kept at the same index in DtOriginal. Upload then reads each Dt row by those
 * field names, finds or creates its group, and inserts one SMSCONTACTOS row per Dt row through
 * gravar on conn.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using LumenWorks.Framework.IO.Csv;
using GsmComm.GsmCommunication;
using GsmComm.Interfaces;
using GsmComm.PduConverter;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace SMSapplication
{
	public class ImpContactos : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox gbMain;
		private System.Windows.Forms.TextBox txtCSVFolderPath;
		private System.Windows.Forms.Button btnOpenFldrBwsr;
		private System.Windows.Forms.FolderBrowserDialog fbdCSVFolder;
		private System.Windows.Forms.TextBox txtCSVFilePath;
		private System.Windows.Forms.Button btnOpenFileDlg;
		private System.Windows.Forms.OpenFileDialog openFileDialogCSVFilePath;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.DataGrid dGridCSVdata;
		private System.Windows.Forms.GroupBox gbMainUploadData;
		private System.Windows.Forms.Button btnUpload;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbFormats;
		private System.Windows.Forms.CheckBox cbColNameHeader;
		private System.Windows.Forms.Label lblFolderPath;
		private System.Windows.Forms.Label lblFilePath;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chbTel3;
		private System.Windows.Forms.CheckBox chbTel2;
		private System.Windows.Forms.CheckBox chbTel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblNome;
		private System.Windows.Forms.Label lblTelfComercial;
		private System.Windows.Forms.Label lblTelfAssistencia;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.Label lblMail;
		private System.Windows.Forms.Label lblNContribuinte;
		private System.Windows.Forms.Label lblConcelho;
		private System.Windows.Forms.Label lblCodigoPostal;
		private System.Windows.Forms.Label lblRua;
		private System.Windows.Forms.ComboBox cboCP;
		private System.Windows.Forms.ComboBox cboNContribuinte;
		private System.Windows.Forms.ComboBox cboMail;
		private System.Windows.Forms.ComboBox cboTel3;
		private System.Windows.Forms.ComboBox cboTel2;
		private System.Windows.Forms.ComboBox cboTel1;
		private System.Windows.Forms.ComboBox cboConcelho;
		private System.Windows.Forms.ComboBox cboLocalidade;
		private System.Windows.Forms.ComboBox cboRua;
		private System.Windows.Forms.ComboBox cboNome;
		private System.Windows.Forms.ComboBox cboGrupo;
		private System.Windows.Forms.TextBox txtDelimiter;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Settings that writeSchema puts into schema.ini; bolColName follows the header check box
		/// and strFormat is set by Format.
		/// </summary>
		private string   strCSVFile     = "";
		private bool     bolColName     = true;
		private string   strFormat      = "CSVDelimited";
		/// <summary>
		/// This form never sets a connection string or opens this connection, so whoever shows the
		/// form must assign an open connection here before Upload is clicked; gravar and getGrupoId
		/// both run their commands on it.
		/// </summary>
		public FbConnection conn = new FbConnection();
		/// <summary>
		/// Working copy of the imported rows; its column names are renamed to field names such as
		/// Nome or Tel1 as the combo boxes map them, and Upload reads each value by those names.
		/// </summary>
		DataTable Dt = new DataTable();
		/// <summary>
		/// Holds only columns, under the file's header names, so unmapColumn can restore a renamed
		/// column from the same index.
		/// </summary>
		DataTable DtOriginal = new DataTable();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ImpContactos()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImpContactos));
			this.gbMain = new System.Windows.Forms.GroupBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.lblFilePath = new System.Windows.Forms.Label();
			this.lblFolderPath = new System.Windows.Forms.Label();
			this.txtDelimiter = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbFormats = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbColNameHeader = new System.Windows.Forms.CheckBox();
			this.dGridCSVdata = new System.Windows.Forms.DataGrid();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnOpenFileDlg = new System.Windows.Forms.Button();
			this.txtCSVFilePath = new System.Windows.Forms.TextBox();
			this.btnOpenFldrBwsr = new System.Windows.Forms.Button();
			this.txtCSVFolderPath = new System.Windows.Forms.TextBox();
			this.fbdCSVFolder = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialogCSVFilePath = new System.Windows.Forms.OpenFileDialog();
			this.gbMainUploadData = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cboGrupo = new System.Windows.Forms.ComboBox();
			this.cboCP = new System.Windows.Forms.ComboBox();
			this.cboNContribuinte = new System.Windows.Forms.ComboBox();
			this.cboMail = new System.Windows.Forms.ComboBox();
			this.cboTel3 = new System.Windows.Forms.ComboBox();
			this.cboTel2 = new System.Windows.Forms.ComboBox();
			this.cboTel1 = new System.Windows.Forms.ComboBox();
			this.cboConcelho = new System.Windows.Forms.ComboBox();
			this.cboLocalidade = new System.Windows.Forms.ComboBox();
			this.cboRua = new System.Windows.Forms.ComboBox();
			this.cboNome = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.chbTel3 = new System.Windows.Forms.CheckBox();
			this.chbTel2 = new System.Windows.Forms.CheckBox();
			this.chbTel1 = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblNome = new System.Windows.Forms.Label();
			this.lblTelfComercial = new System.Windows.Forms.Label();
			this.lblTelfAssistencia = new System.Windows.Forms.Label();
			this.lblFax = new System.Windows.Forms.Label();
			this.lblMail = new System.Windows.Forms.Label();
			this.lblNContribuinte = new System.Windows.Forms.Label();
			this.lblConcelho = new System.Windows.Forms.Label();
			this.lblCodigoPostal = new System.Windows.Forms.Label();
			this.lblRua = new System.Windows.Forms.Label();
			this.btnUpload = new System.Windows.Forms.Button();
			this.gbMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dGridCSVdata)).BeginInit();
			this.gbMainUploadData.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbMain
			// 
			this.gbMain.BackColor = System.Drawing.Color.White;
			this.gbMain.Controls.Add(this.dataGridView1);
			this.gbMain.Controls.Add(this.lblFilePath);
			this.gbMain.Controls.Add(this.lblFolderPath);
			this.gbMain.Controls.Add(this.txtDelimiter);
			this.gbMain.Controls.Add(this.label2);
			this.gbMain.Controls.Add(this.cmbFormats);
			this.gbMain.Controls.Add(this.label1);
			this.gbMain.Controls.Add(this.cbColNameHeader);
			this.gbMain.Controls.Add(this.dGridCSVdata);
			this.gbMain.Controls.Add(this.btnImport);
			this.gbMain.Controls.Add(this.btnOpenFileDlg);
			this.gbMain.Controls.Add(this.txtCSVFilePath);
			this.gbMain.Controls.Add(this.btnOpenFldrBwsr);
			this.gbMain.Controls.Add(this.txtCSVFolderPath);
			this.gbMain.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbMain.Location = new System.Drawing.Point(5, 5);
			this.gbMain.Name = "gbMain";
			this.gbMain.Size = new System.Drawing.Size(477, 416);
			this.gbMain.TabIndex = 0;
			this.gbMain.TabStop = false;
			this.gbMain.Text = "Importa contactos - CSV Data";
			// 
			// dataGridView1
			// 
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.Location = new System.Drawing.Point(6, 100);
			this.dataGridView1.Name = "dataGridView1";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView1.Size = new System.Drawing.Size(457, 310);
			this.dataGridView1.TabIndex = 13;
			// 
			// lblFilePath
			// 
			this.lblFilePath.Location = new System.Drawing.Point(8, 31);
			this.lblFilePath.Name = "lblFilePath";
			this.lblFilePath.Size = new System.Drawing.Size(131, 20);
			this.lblFilePath.TabIndex = 12;
			this.lblFilePath.Text = "Caminho do ficheiro CSV:";
			this.lblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFolderPath
			// 
			this.lblFolderPath.Location = new System.Drawing.Point(271, 277);
			this.lblFolderPath.Name = "lblFolderPath";
			this.lblFolderPath.Size = new System.Drawing.Size(72, 20);
			this.lblFolderPath.TabIndex = 11;
			this.lblFolderPath.Text = "Folder Path:";
			this.lblFolderPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFolderPath.Visible = false;
			// 
			// txtDelimiter
			// 
			this.txtDelimiter.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.txtDelimiter.Enabled = false;
			this.txtDelimiter.Location = new System.Drawing.Point(82, 315);
			this.txtDelimiter.MaxLength = 1;
			this.txtDelimiter.Name = "txtDelimiter";
			this.txtDelimiter.Size = new System.Drawing.Size(24, 20);
			this.txtDelimiter.TabIndex = 10;
			this.txtDelimiter.Text = ",";
			this.txtDelimiter.Visible = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(25, 312);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 23);
			this.label2.TabIndex = 9;
			this.label2.Text = "Separador:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Visible = false;
			// 
			// cmbFormats
			// 
			this.cmbFormats.BackColor = System.Drawing.SystemColors.Info;
			this.cmbFormats.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmbFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFormats.Items.AddRange(new object[] {
            "CSV Delimited",
            "Tab Delimited",
            "Custom Delimited"});
			this.cmbFormats.Location = new System.Drawing.Point(82, 278);
			this.cmbFormats.Name = "cmbFormats";
			this.cmbFormats.Size = new System.Drawing.Size(121, 21);
			this.cmbFormats.TabIndex = 8;
			this.cmbFormats.Visible = false;
			this.cmbFormats.SelectionChangeCommitted += new System.EventHandler(this.cmbFormats_SelectionChangeCommitted);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(25, 276);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 23);
			this.label1.TabIndex = 7;
			this.label1.Text = "Formato:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Visible = false;
			// 
			// cbColNameHeader
			// 
			this.cbColNameHeader.Checked = true;
			this.cbColNameHeader.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbColNameHeader.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbColNameHeader.Location = new System.Drawing.Point(28, 249);
			this.cbColNameHeader.Name = "cbColNameHeader";
			this.cbColNameHeader.Size = new System.Drawing.Size(240, 24);
			this.cbColNameHeader.TabIndex = 6;
			this.cbColNameHeader.Text = "Primeira linha é o nome da coluna";
			this.cbColNameHeader.Visible = false;
			this.cbColNameHeader.Click += new System.EventHandler(this.cbColNameHeader_Click);
			// 
			// dGridCSVdata
			// 
			this.dGridCSVdata.AlternatingBackColor = System.Drawing.Color.LightGray;
			this.dGridCSVdata.BackColor = System.Drawing.Color.White;
			this.dGridCSVdata.BackgroundColor = System.Drawing.Color.LightGray;
			this.dGridCSVdata.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dGridCSVdata.CaptionText = "Dados importados do ficheiro CSV";
			this.dGridCSVdata.DataMember = "";
			this.dGridCSVdata.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dGridCSVdata.HeaderBackColor = System.Drawing.Color.LightGray;
			this.dGridCSVdata.HeaderForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.dGridCSVdata.Location = new System.Drawing.Point(195, 286);
			this.dGridCSVdata.Name = "dGridCSVdata";
			this.dGridCSVdata.ParentRowsBackColor = System.Drawing.Color.LightGray;
			this.dGridCSVdata.ReadOnly = true;
			this.dGridCSVdata.Size = new System.Drawing.Size(239, 49);
			this.dGridCSVdata.TabIndex = 5;
			// 
			// btnImport
			// 
			this.btnImport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnImport.Image = global::SMSapplication.Properties.Resources._09;
			this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImport.Location = new System.Drawing.Point(82, 71);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(280, 23);
			this.btnImport.TabIndex = 4;
			this.btnImport.Text = "Importar contactos";
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnOpenFileDlg
			// 
			this.btnOpenFileDlg.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOpenFileDlg.Image = global::SMSapplication.Properties.Resources._22;
			this.btnOpenFileDlg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOpenFileDlg.Location = new System.Drawing.Point(391, 32);
			this.btnOpenFileDlg.Name = "btnOpenFileDlg";
			this.btnOpenFileDlg.Size = new System.Drawing.Size(24, 23);
			this.btnOpenFileDlg.TabIndex = 3;
			this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
			// 
			// txtCSVFilePath
			// 
			this.txtCSVFilePath.BackColor = System.Drawing.SystemColors.Info;
			this.txtCSVFilePath.Location = new System.Drawing.Point(145, 32);
			this.txtCSVFilePath.Name = "txtCSVFilePath";
			this.txtCSVFilePath.ReadOnly = true;
			this.txtCSVFilePath.Size = new System.Drawing.Size(240, 20);
			this.txtCSVFilePath.TabIndex = 2;
			this.txtCSVFilePath.TextChanged += new System.EventHandler(this.txtCSVFilePath_TextChanged);
			// 
			// btnOpenFldrBwsr
			// 
			this.btnOpenFldrBwsr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOpenFldrBwsr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOpenFldrBwsr.Location = new System.Drawing.Point(428, 276);
			this.btnOpenFldrBwsr.Name = "btnOpenFldrBwsr";
			this.btnOpenFldrBwsr.Size = new System.Drawing.Size(24, 23);
			this.btnOpenFldrBwsr.TabIndex = 1;
			this.btnOpenFldrBwsr.Visible = false;
			this.btnOpenFldrBwsr.Click += new System.EventHandler(this.btnOpenFldrBwsr_Click);
			// 
			// txtCSVFolderPath
			// 
			this.txtCSVFolderPath.BackColor = System.Drawing.SystemColors.Info;
			this.txtCSVFolderPath.Location = new System.Drawing.Point(349, 279);
			this.txtCSVFolderPath.Name = "txtCSVFolderPath";
			this.txtCSVFolderPath.ReadOnly = true;
			this.txtCSVFolderPath.Size = new System.Drawing.Size(64, 20);
			this.txtCSVFolderPath.TabIndex = 1;
			this.txtCSVFolderPath.Visible = false;
			// 
			// openFileDialogCSVFilePath
			// 
			this.openFileDialogCSVFilePath.Filter = "CSV Files (*.csv)|*.csv|DAT Files (*.dat)|*.dat";
			this.openFileDialogCSVFilePath.Title = "Select the CSV file for importing";
			// 
			// gbMainUploadData
			// 
			this.gbMainUploadData.BackColor = System.Drawing.Color.White;
			this.gbMainUploadData.Controls.Add(this.label6);
			this.gbMainUploadData.Controls.Add(this.cboGrupo);
			this.gbMainUploadData.Controls.Add(this.cboCP);
			this.gbMainUploadData.Controls.Add(this.cboNContribuinte);
			this.gbMainUploadData.Controls.Add(this.cboMail);
			this.gbMainUploadData.Controls.Add(this.cboTel3);
			this.gbMainUploadData.Controls.Add(this.cboTel2);
			this.gbMainUploadData.Controls.Add(this.cboTel1);
			this.gbMainUploadData.Controls.Add(this.cboConcelho);
			this.gbMainUploadData.Controls.Add(this.cboLocalidade);
			this.gbMainUploadData.Controls.Add(this.cboRua);
			this.gbMainUploadData.Controls.Add(this.cboNome);
			this.gbMainUploadData.Controls.Add(this.label3);
			this.gbMainUploadData.Controls.Add(this.label4);
			this.gbMainUploadData.Controls.Add(this.chbTel3);
			this.gbMainUploadData.Controls.Add(this.chbTel2);
			this.gbMainUploadData.Controls.Add(this.chbTel1);
			this.gbMainUploadData.Controls.Add(this.label5);
			this.gbMainUploadData.Controls.Add(this.lblNome);
			this.gbMainUploadData.Controls.Add(this.lblTelfComercial);
			this.gbMainUploadData.Controls.Add(this.lblTelfAssistencia);
			this.gbMainUploadData.Controls.Add(this.lblFax);
			this.gbMainUploadData.Controls.Add(this.lblMail);
			this.gbMainUploadData.Controls.Add(this.lblNContribuinte);
			this.gbMainUploadData.Controls.Add(this.lblConcelho);
			this.gbMainUploadData.Controls.Add(this.lblCodigoPostal);
			this.gbMainUploadData.Controls.Add(this.lblRua);
			this.gbMainUploadData.Controls.Add(this.btnUpload);
			this.gbMainUploadData.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbMainUploadData.Location = new System.Drawing.Point(488, 5);
			this.gbMainUploadData.Name = "gbMainUploadData";
			this.gbMainUploadData.Size = new System.Drawing.Size(483, 416);
			this.gbMainUploadData.TabIndex = 1;
			this.gbMainUploadData.TabStop = false;
			this.gbMainUploadData.Text = "Concluir a importação - “Associação de dados”";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label6.Location = new System.Drawing.Point(323, 278);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(129, 26);
			this.label6.TabIndex = 10027;
			this.label6.Text = "Seleccione uma coluna ou\r\nescreva o nome do grupo";
			// 
			// cboGrupo
			// 
			this.cboGrupo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboGrupo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboGrupo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboGrupo.FormattingEnabled = true;
			this.cboGrupo.ItemHeight = 13;
			this.cboGrupo.Location = new System.Drawing.Point(326, 308);
			this.cboGrupo.Name = "cboGrupo";
			this.cboGrupo.Size = new System.Drawing.Size(137, 21);
			this.cboGrupo.TabIndex = 10026;
			this.cboGrupo.SelectedIndexChanged += new System.EventHandler(this.cboGrupo_SelectedIndexChanged_1);
			// 
			// cboCP
			// 
			this.cboCP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCP.FormattingEnabled = true;
			this.cboCP.Location = new System.Drawing.Point(326, 138);
			this.cboCP.Name = "cboCP";
			this.cboCP.Size = new System.Drawing.Size(137, 21);
			this.cboCP.TabIndex = 10025;
			this.cboCP.SelectedIndexChanged += new System.EventHandler(this.cboCP_SelectedIndexChanged);
			// 
			// cboNContribuinte
			// 
			this.cboNContribuinte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboNContribuinte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboNContribuinte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNContribuinte.FormattingEnabled = true;
			this.cboNContribuinte.Location = new System.Drawing.Point(116, 168);
			this.cboNContribuinte.Name = "cboNContribuinte";
			this.cboNContribuinte.Size = new System.Drawing.Size(137, 21);
			this.cboNContribuinte.TabIndex = 10024;
			this.cboNContribuinte.SelectedIndexChanged += new System.EventHandler(this.cboNContribuinte_SelectedIndexChanged);
			// 
			// cboMail
			// 
			this.cboMail.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboMail.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboMail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMail.FormattingEnabled = true;
			this.cboMail.Location = new System.Drawing.Point(116, 308);
			this.cboMail.Name = "cboMail";
			this.cboMail.Size = new System.Drawing.Size(137, 21);
			this.cboMail.TabIndex = 10023;
			this.cboMail.SelectedIndexChanged += new System.EventHandler(this.cboMail_SelectedIndexChanged);
			// 
			// cboTel3
			// 
			this.cboTel3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboTel3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboTel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTel3.FormattingEnabled = true;
			this.cboTel3.Location = new System.Drawing.Point(116, 276);
			this.cboTel3.Name = "cboTel3";
			this.cboTel3.Size = new System.Drawing.Size(137, 21);
			this.cboTel3.TabIndex = 10022;
			this.cboTel3.SelectedIndexChanged += new System.EventHandler(this.cboTel3_SelectedIndexChanged);
			// 
			// cboTel2
			// 
			this.cboTel2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboTel2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboTel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTel2.FormattingEnabled = true;
			this.cboTel2.Location = new System.Drawing.Point(116, 248);
			this.cboTel2.Name = "cboTel2";
			this.cboTel2.Size = new System.Drawing.Size(137, 21);
			this.cboTel2.TabIndex = 10021;
			this.cboTel2.SelectedIndexChanged += new System.EventHandler(this.cboTel2_SelectedIndexChanged);
			// 
			// cboTel1
			// 
			this.cboTel1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboTel1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboTel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTel1.FormattingEnabled = true;
			this.cboTel1.Location = new System.Drawing.Point(116, 219);
			this.cboTel1.Name = "cboTel1";
			this.cboTel1.Size = new System.Drawing.Size(137, 21);
			this.cboTel1.TabIndex = 10020;
			this.cboTel1.SelectedIndexChanged += new System.EventHandler(this.cboTel1_SelectedIndexChanged);
			// 
			// cboConcelho
			// 
			this.cboConcelho.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboConcelho.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboConcelho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConcelho.FormattingEnabled = true;
			this.cboConcelho.Location = new System.Drawing.Point(116, 138);
			this.cboConcelho.Name = "cboConcelho";
			this.cboConcelho.Size = new System.Drawing.Size(137, 21);
			this.cboConcelho.TabIndex = 10019;
			this.cboConcelho.SelectedIndexChanged += new System.EventHandler(this.cboConcelho_SelectedIndexChanged);
			// 
			// cboLocalidade
			// 
			this.cboLocalidade.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboLocalidade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboLocalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLocalidade.FormattingEnabled = true;
			this.cboLocalidade.Location = new System.Drawing.Point(116, 111);
			this.cboLocalidade.Name = "cboLocalidade";
			this.cboLocalidade.Size = new System.Drawing.Size(137, 21);
			this.cboLocalidade.TabIndex = 10018;
			this.cboLocalidade.SelectedIndexChanged += new System.EventHandler(this.cboLocalidade_SelectedIndexChanged);
			// 
			// cboRua
			// 
			this.cboRua.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboRua.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboRua.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRua.FormattingEnabled = true;
			this.cboRua.Location = new System.Drawing.Point(116, 77);
			this.cboRua.Name = "cboRua";
			this.cboRua.Size = new System.Drawing.Size(137, 21);
			this.cboRua.TabIndex = 10017;
			this.cboRua.SelectedIndexChanged += new System.EventHandler(this.cboRua_SelectedIndexChanged);
			// 
			// cboNome
			// 
			this.cboNome.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboNome.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboNome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNome.FormattingEnabled = true;
			this.cboNome.Location = new System.Drawing.Point(116, 23);
			this.cboNome.Name = "cboNome";
			this.cboNome.Size = new System.Drawing.Size(137, 21);
			this.cboNome.TabIndex = 6;
			this.cboNome.SelectedIndexChanged += new System.EventHandler(this.cboNome_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label3.Location = new System.Drawing.Point(284, 311);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 10016;
			this.label3.Text = "Grupo";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label4.Location = new System.Drawing.Point(233, 203);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(93, 13);
			this.label4.TabIndex = 10015;
			this.label4.Text = "Contacto principal";
			// 
			// chbTel3
			// 
			this.chbTel3.AutoSize = true;
			this.chbTel3.Location = new System.Drawing.Point(268, 281);
			this.chbTel3.Name = "chbTel3";
			this.chbTel3.Size = new System.Drawing.Size(15, 14);
			this.chbTel3.TabIndex = 10009;
			this.chbTel3.UseVisualStyleBackColor = true;
			this.chbTel3.Click += new System.EventHandler(this.chbTel3_Click);
			// 
			// chbTel2
			// 
			this.chbTel2.AutoSize = true;
			this.chbTel2.Location = new System.Drawing.Point(268, 251);
			this.chbTel2.Name = "chbTel2";
			this.chbTel2.Size = new System.Drawing.Size(15, 14);
			this.chbTel2.TabIndex = 10008;
			this.chbTel2.UseVisualStyleBackColor = true;
			this.chbTel2.Click += new System.EventHandler(this.chbTel2_Click);
			// 
			// chbTel1
			// 
			this.chbTel1.AutoSize = true;
			this.chbTel1.Checked = true;
			this.chbTel1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbTel1.Location = new System.Drawing.Point(268, 221);
			this.chbTel1.Name = "chbTel1";
			this.chbTel1.Size = new System.Drawing.Size(15, 14);
			this.chbTel1.TabIndex = 10007;
			this.chbTel1.UseVisualStyleBackColor = true;
			this.chbTel1.CheckedChanged += new System.EventHandler(this.chbTel1_CheckedChanged);
			this.chbTel1.Click += new System.EventHandler(this.chbTel1_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label5.Location = new System.Drawing.Point(25, 114);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 13);
			this.label5.TabIndex = 10014;
			this.label5.Text = "Localidade";
			// 
			// lblNome
			// 
			this.lblNome.AutoSize = true;
			this.lblNome.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblNome.Location = new System.Drawing.Point(25, 26);
			this.lblNome.Name = "lblNome";
			this.lblNome.Size = new System.Drawing.Size(34, 13);
			this.lblNome.TabIndex = 10002;
			this.lblNome.Text = "Nome";
			// 
			// lblTelfComercial
			// 
			this.lblTelfComercial.AutoSize = true;
			this.lblTelfComercial.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblTelfComercial.Location = new System.Drawing.Point(25, 222);
			this.lblTelfComercial.Name = "lblTelfComercial";
			this.lblTelfComercial.Size = new System.Drawing.Size(75, 13);
			this.lblTelfComercial.TabIndex = 10003;
			this.lblTelfComercial.Text = "Telemovel #1 ";
			// 
			// lblTelfAssistencia
			// 
			this.lblTelfAssistencia.AutoSize = true;
			this.lblTelfAssistencia.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblTelfAssistencia.Location = new System.Drawing.Point(25, 251);
			this.lblTelfAssistencia.Name = "lblTelfAssistencia";
			this.lblTelfAssistencia.Size = new System.Drawing.Size(75, 13);
			this.lblTelfAssistencia.TabIndex = 10004;
			this.lblTelfAssistencia.Text = "Telemovel #1 ";
			// 
			// lblFax
			// 
			this.lblFax.AutoSize = true;
			this.lblFax.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblFax.Location = new System.Drawing.Point(25, 279);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new System.Drawing.Size(75, 13);
			this.lblFax.TabIndex = 10005;
			this.lblFax.Text = "Telemovel #1 ";
			// 
			// lblMail
			// 
			this.lblMail.AutoSize = true;
			this.lblMail.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblMail.Location = new System.Drawing.Point(25, 311);
			this.lblMail.Name = "lblMail";
			this.lblMail.Size = new System.Drawing.Size(35, 13);
			this.lblMail.TabIndex = 10013;
			this.lblMail.Text = "E-mail";
			// 
			// lblNContribuinte
			// 
			this.lblNContribuinte.AutoSize = true;
			this.lblNContribuinte.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblNContribuinte.Location = new System.Drawing.Point(25, 171);
			this.lblNContribuinte.Name = "lblNContribuinte";
			this.lblNContribuinte.Size = new System.Drawing.Size(85, 13);
			this.lblNContribuinte.TabIndex = 10006;
			this.lblNContribuinte.Text = "N.º Contribuinte";
			// 
			// lblConcelho
			// 
			this.lblConcelho.AutoSize = true;
			this.lblConcelho.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblConcelho.Location = new System.Drawing.Point(25, 141);
			this.lblConcelho.Name = "lblConcelho";
			this.lblConcelho.Size = new System.Drawing.Size(51, 13);
			this.lblConcelho.TabIndex = 10012;
			this.lblConcelho.Text = "Concelho";
			// 
			// lblCodigoPostal
			// 
			this.lblCodigoPostal.AutoSize = true;
			this.lblCodigoPostal.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblCodigoPostal.Location = new System.Drawing.Point(270, 141);
			this.lblCodigoPostal.Name = "lblCodigoPostal";
			this.lblCodigoPostal.Size = new System.Drawing.Size(50, 13);
			this.lblCodigoPostal.TabIndex = 10011;
			this.lblCodigoPostal.Text = "C. Postal";
			// 
			// lblRua
			// 
			this.lblRua.AutoSize = true;
			this.lblRua.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblRua.Location = new System.Drawing.Point(25, 84);
			this.lblRua.Name = "lblRua";
			this.lblRua.Size = new System.Drawing.Size(26, 13);
			this.lblRua.TabIndex = 10010;
			this.lblRua.Text = "Rua";
			// 
			// btnUpload
			// 
			this.btnUpload.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnUpload.Enabled = false;
			this.btnUpload.Image = global::SMSapplication.Properties.Resources._46;
			this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUpload.Location = new System.Drawing.Point(116, 373);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(280, 23);
			this.btnUpload.TabIndex = 1;
			this.btnUpload.Text = "Gravar";
			this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
			// 
			// ImpContactos
			// 
			this.AcceptButton = this.btnImport;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(975, 430);
			this.Controls.Add(this.gbMainUploadData);
			this.Controls.Add(this.gbMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ImpContactos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Importação de contactos";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.gbMain.ResumeLayout(false);
			this.gbMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dGridCSVdata)).EndInit();
			this.gbMainUploadData.ResumeLayout(false);
			this.gbMainUploadData.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Selects the first format, CSV Delimited, and enables the delimiter box in finally, so it
		/// is enabled even if the selection throws.
		/// </summary>
		[STAThread]
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.cmbFormats.SelectedIndex = 0;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				this.txtDelimiter.Enabled = true;
			}
		}

		private void btnOpenFldrBwsr_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(this.fbdCSVFolder.ShowDialog() == DialogResult.OK)
				{
					this.txtCSVFolderPath.Text = this.fbdCSVFolder.SelectedPath.Trim().ToString();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}
		}

		private void btnOpenFileDlg_Click(object sender, System.EventArgs e)
		{
			try
			{
				// txtCSVFolderPath is set by btnImport_Click to the last imported file's
				// directory, so the dialog reopens there.
				this.openFileDialogCSVFilePath.InitialDirectory = this.txtCSVFolderPath.Text.Trim().ToString();
				if(this.openFileDialogCSVFilePath.ShowDialog() == DialogResult.OK)
				{
					this.txtCSVFilePath.Text = this.openFileDialogCSVFilePath.FileName.Trim().ToString();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}
		}

		/// <summary>
		/// Turns the format choice into a schema.ini Format value: index 0 gives CSVDelimited, 1
		/// gives TabDelimited, any other gives Delimited(x) with the trimmed delimiter, e.g. ";"
		/// gives "Delimited(;)".
		/// </summary>
		private void Format()
		{
			try
			{
				if(this.cmbFormats.SelectedIndex == 0)
				{
					this.strFormat = "CSVDelimited";
				}
				else 
					if(this.cmbFormats.SelectedIndex == 1)
				{
					this.strFormat = "TabDelimited";
				}
				else
				{
					this.strFormat = "Delimited(" + this.txtDelimiter.Text.Trim().ToString() + ")";
				}

			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}
		}

		private void writeSchema()
		{
			try
			{
				// FileMode.Create replaces any schema.ini already in the folder.
				FileStream		fsRd = new FileStream(this.txtCSVFolderPath.Text + "\\schema.ini", FileMode.Create, FileAccess.Write);
				StreamWriter	sw	 = new StreamWriter(fsRd);

				string strFllName		= "[" + this.strCSVFile + "]";
				string strColFrstRowName = "ColNameHeader=" + this.bolColName.ToString();
				string strFrmmt			= "Format=" + this.strFormat;
				string strMaxScanRows   = "MaxScanRows=25";
				string strCharSet	   = "CharacterSet=OEM";

				// With defaults this writes "[name]", "ColNameHeader=True", "Format=CSVDelimited",
				// "MaxScanRows=25" and "CharacterSet=OEM" on separate lines, since bool.ToString
				// gives "True" or "False".
				sw.WriteLine(strFllName.ToString() + '\n' + 
					strColFrstRowName.ToString() + '\n' + strFrmmt.ToString() + '\n' +	
					strMaxScanRows.ToString() + '\n' + strCharSet.ToString());

				sw.Close();
				fsRd.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}
		}

		/// <summary>
		/// Rebuilds Dt and DtOriginal from the file in txtCSVFilePath and refills every mapping
		/// combo box, so any earlier mapping is lost on each import.
		/// </summary>
		public DataSet ConnectCSV(string filetable)
		{
			DataSet DataSetCSV = new DataSet();
			Dt = new DataTable();
			Dt.TableName = "DATAIMPORT";

			DtOriginal = new DataTable();
			DtOriginal.TableName = "DATAIMPORT";
			try
			{
				// The true argument makes the reader treat the first record as field headers,
				// which GetFieldHeaders then returns.
				using (CachedCsvReader csv = new CachedCsvReader(new StreamReader(txtCSVFilePath.Text), true))
				{
					// The grid binds to the cached reader and takes its rows, and the loop after
					// the using block copies them from the grid into Dt.
					dataGridView1.DataSource = csv;
					int fieldCount = csv.FieldCount;
					string[] headers = csv.GetFieldHeaders();

					cboNome.Items.Clear();
					cboRua.Items.Clear();
					cboLocalidade.Items.Clear();
					cboConcelho.Items.Clear();
					cboNContribuinte.Items.Clear();
					cboTel1.Items.Clear();
					cboTel2.Items.Clear();
					cboTel3.Items.Clear();
					cboMail.Items.Clear();
					cboCP.Items.Clear();
					cboGrupo.Items.Clear();
					// Clears any group name typed into cboGrupo, which is the only combo box that
					// accepts free text.
					cboGrupo.Text = "";

					// The empty item at index 0 means "not mapped"; the selection handlers reset
					// to index 0 when a mapping fails.
					cboNome.Items.Add("");
					cboRua.Items.Add("");
					cboLocalidade.Items.Add("");
					cboConcelho.Items.Add("");
					cboNContribuinte.Items.Add("");
					cboTel1.Items.Add("");
					cboTel2.Items.Add("");
					cboTel3.Items.Add("");
					cboMail.Items.Add("");
					cboCP.Items.Add("");
					cboGrupo.Items.Add("");

					for (int i = 0; i < headers.Length; i++)
					{
						// A header that already equals a field name gets "*" appended, so Dt never
						// holds an unmapped column whose name Upload would read as a field, and
						// renaming another column to that field name cannot collide with it. For
						// example, a header "Tel1" becomes "Tel1*" in Dt and in the lists.
						if (headers[i].ToString() == "Nome" ||
							headers[i].ToString() == "Rua" ||
							headers[i].ToString() == "Localidade" ||
							headers[i].ToString() == "Concelho" ||
							headers[i].ToString() == "NContribuinte" ||
							headers[i].ToString() == "Tel1" ||
							headers[i].ToString() == "Tel2" ||
							headers[i].ToString() == "Tel3" ||
							headers[i].ToString() == "Mail" ||
							headers[i].ToString() == "CP" ||
							headers[i].ToString() == "Grupo")
								headers[i] = headers[i] + "*";

						cboNome.Items.Add(headers[i]);
						cboRua.Items.Add(headers[i]);
						cboLocalidade.Items.Add(headers[i]);
						cboConcelho.Items.Add(headers[i]);
						cboNContribuinte.Items.Add(headers[i]);
						cboTel1.Items.Add(headers[i]);
						cboTel2.Items.Add(headers[i]);
						cboTel3.Items.Add(headers[i]);
						cboMail.Items.Add(headers[i]);
						cboCP.Items.Add(headers[i]);
						cboGrupo.Items.Add(headers[i]);
						// Dt and DtOriginal get the same columns in the same order, and
						// unmapColumn depends on that index match.
						Dt.Columns.Add(headers[i]);
						DtOriginal.Columns.Add(headers[i]);
					}
				}


				// Copies grid cells into Dt by position: cell n of grid row r goes to column n of
				// Dt row r, matching the header order used for Dt's columns.
				int count = 0;
				foreach (DataGridViewRow dataRow in dataGridView1.Rows)
				{
					Dt.Rows.Add();
					int row = 0;
					foreach (DataGridViewCell cell in dataRow.Cells)
					{
						Dt.Rows[count][row] = cell.Value.ToString();
						row++;
					}
					count++;
				}
				// Dt is added to the returned set only when the copy finishes; on an exception the
				// message is shown and an empty DataSet is returned, though the Dt field still
				// holds whatever was copied.
				DataSetCSV.Tables.Add(Dt);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			return DataSetCSV;
		}

		private void btnImport_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(this.txtCSVFilePath.Text == "")
				{
					MessageBox.Show("Falta selecionar o ficheiro.", "Aviso");
					return;
				}

				// The folder box is derived from the chosen file, so the folder browser is not
				// needed to import.
				this.txtCSVFolderPath.Text = Path.GetDirectoryName(this.txtCSVFilePath.Text);

				if(this.txtCSVFilePath.Text == "")
				{
					MessageBox.Show("The Folder Path TextBox cannot be empty.", "Warning");
					return;
				}

				// The delimiter box is hidden and holds "," by default, so these checks only fail
				// if its text is changed.
				if(this.txtDelimiter.Text == "\"")
				{
					MessageBox.Show("(\") Não pode ser usado como separador.", "Aviso");
					return;
				}

				if(this.txtDelimiter.Text == "")
				{
					MessageBox.Show("(\") Insira um separador valido.", "Aviso");
					return;
				}

				// The returned DataSet is not used; Upload works from the Dt field that ConnectCSV
				// fills.
				this.ConnectCSV(txtCSVFilePath.Text);

				this.btnUpload.Enabled = true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}
		}

		private void gravar(string pComando, params object[] pValores)
		{
			try
			{
				using (FbCommand cmd = new FbCommand(pComando, conn))
				{
					for (int i = 0; i < pValores.Length; i++)
						cmd.Parameters.AddWithValue("@p" + i, pValores[i]);
					cmd.ExecuteNonQuery();
				}
			}
			catch(Exception ex)
			{
				// Errors are shown and swallowed, so the caller carries on; in Upload a failed
				// insert does not stop the remaining rows.
				MessageBox.Show(ex.ToString(), "Erro");
			}
		}

		/// <summary>
		/// Returns the GRUPOID for a group description, inserting the group first when it is
		/// absent and inserir is true. An empty name maps to "Sem Grupo"; "" when the group is
		/// still not found.
		/// </summary>
		public string getGrupoId(string grupo, bool inserir = true)
		{
			if (grupo == "")
				grupo = "Sem Grupo";

			string grupoAux = grupo;
			string grpId = "";
			string comando = "";

			comando = "SELECT * FROM smsgrupos where DESCRICAO=@p0";
			try
			{
				DataTable dtTbl = new DataTable();
				FbCommand sqlcomm = new FbCommand(comando, conn);
				sqlcomm.Parameters.AddWithValue("@p0", grupoAux);
				FbDataReader sqlResultado = sqlcomm.ExecuteReader();
				dtTbl.Load(sqlResultado);
				// When no group matches, Rows[0] throws, the empty catch swallows it and grpId
				// stays "", which triggers the insert below.
				DataRow dtrow = dtTbl.Rows[0];
				grpId = dtrow["GRUPOID"].ToString();
			}
			catch
			{}


			if (grpId == "" && inserir)
			{
				comando = "INSERT INTO SMSGRUPOS (DESCRICAO) VALUES (@p0)";
				gravar(comando, grupoAux);
				// Looks up again, without inserting, to read the GRUPOID the database assigned to
				// the new row; a failed insert or lookup ends here with "".
				grpId = getGrupoId(grupoAux, false);
				if (grpId != "")
					return grpId;
			}
			else
			return grpId;

			return "";
		}

		/// <summary>
		/// Checks the mappings, then inserts one contact per Dt row; rows inserted before a warning
		/// stops the loop stay in the database.
		/// </summary>
		private void btnUpload_Click(object sender, System.EventArgs e)
		{
			try
			{
				Boolean telefonePrincipal = false;
				// && binds tighter than ||, so this needs one telephone that is both mapped and
				// marked principal; e.g. Tel2 mapped with only chbTel1 checked fails.
				if (cboTel1.Text != "" && chbTel1.Checked || cboTel2.Text != "" && chbTel2.Checked || cboTel3.Text != "" && chbTel3.Checked)
					telefonePrincipal = true;

				if (cboNome.Text == "")
				{
					MessageBox.Show("Falta associar a coluna do Nome.", "Aviso");
					return;
				}

                if (cboGrupo.Text == "")
                {
                    MessageBox.Show("Falta associar a coluna do Grupo.", "Aviso");
                    return;
                }

                if (!telefonePrincipal)
				{
					MessageBox.Show("Tem que associar pelo menos um telemóvel e tem que estar como telemóvel principal.", "Aviso");
					return;
				}


				for (int i = 0; i < Dt.Rows.Count; i++)
				{
					string Nome = "";
					string Rua = "";
					string Localidade = "";
					string Concelho = "";
					string CP = "";
					string NContribuinte = "";
					string Tel1 = "";
					string Tel2 = "";
					string Tel3 = "";
					string Mail = "";
					string Grupo = "";
					string grupoId = "";

					// Reading a column that is not in Dt throws, so an unmapped Nome stops the
					// upload here, while the optional fields below stay "".
					try
					{
						Nome = Dt.Rows[i]["Nome"].ToString();
					}
					catch
					{
						MessageBox.Show("Falta associar a coluna do Nome.", "Aviso");
						return;
					}

					try
					{
						Rua = Dt.Rows[i]["Rua"].ToString();
					}
					catch{}
					try
					{
						Localidade = Dt.Rows[i]["Localidade"].ToString();
					}
					catch{}
					try
					{
						Concelho = Dt.Rows[i]["Concelho"].ToString();
					}
					catch{}
					try
					{
						CP = Dt.Rows[i]["CP"].ToString();
					}
					catch{}
					try
					{
						NContribuinte = Dt.Rows[i]["NContribuinte"].ToString();
					}
					catch{}
					try
					{
						Tel1 = Dt.Rows[i]["Tel1"].ToString();
					}
					catch{}
					try
					{
						Tel2 = Dt.Rows[i]["Tel2"].ToString();
					}
					catch{}
					try
					{
						Tel3 = Dt.Rows[i]["Tel3"].ToString();
					}
					catch{}
					try
					{
						Mail = Dt.Rows[i]["Mail"].ToString();
					}
					catch {}
					try
					{
						// The group comes from each row's mapped Grupo cell; an empty cell becomes
						// "Sem Grupo" inside getGrupoId.
						Grupo = Dt.Rows[i]["Grupo"].ToString();
						grupoId = getGrupoId(Grupo);
						if (grupoId == "")
						{
							MessageBox.Show("Não foi possivel assiciar o Grupo.", "Aviso");
							return;
						}
					}
					catch
					{
						// Reached when no column is mapped to Grupo, so the text typed in cboGrupo
						// is used as the group name for every row.
						grupoId = getGrupoId(cboGrupo.Text);
						if (grupoId == "")
						{
							MessageBox.Show("Não foi possivel assiciar o Grupo.", "Aviso");
							return;
						}
					}
					
					// Checks run in order, so the last checked box wins; the Click handlers keep
					// at most one checked, and the earlier validation guarantees telPri is not ""
					// here.
					string telPri = "";
					if (chbTel1.Checked)
						telPri = "1";

					if (chbTel2.Checked)
						telPri = "2";

					if (chbTel3.Checked)
						telPri = "3";

					// Values are passed in the column order of this statement, so @p9 is
					// TELPRINCIPAL and @p10 is GRUPOID.
					string comando = "INSERT INTO SMSCONTACTOS (NOME,RUA,LOCALIDADE,CONCELHO,CPOSTAL,CONTRIBUINTE,TEL1,TEL2,TEL3,TELPRINCIPAL,GRUPOID,EMAIL) VALUES (" +
						"@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11)";
					gravar(comando,
						Nome,
						Rua,
						Localidade,
						Concelho,
						CP,
						NContribuinte,
						Tel1,
						Tel2,
						Tel3,
						Convert.ToInt32(telPri),
						Convert.ToInt32(grupoId),
						Mail);
				}
				// Only a finished import is reported and closes the upload; a warning above
				// returns with the button still enabled, so the mapping can be mended.
				MessageBox.Show("Concluido", "Aviso");
				btnUpload.Enabled = false;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}
		}

		private void cmbFormats_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			try
			{
				// Index 2 is "Custom Delimited", the only format that uses the typed delimiter.
				if(this.cmbFormats.SelectedIndex == 2)
				{
					this.txtDelimiter.Enabled    = true;
					this.txtDelimiter.BackColor  = Color.FromName("Info");
				}
				else
				{
					this.txtDelimiter.Enabled    = false;
					this.txtDelimiter.BackColor  = Color.FromName("InactiveBorder");
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}
		}

		private void cbColNameHeader_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Keeps bolColName equal to the box's checked state for the ColNameHeader line of
				// writeSchema.
				if( !this.cbColNameHeader.Checked )
					this.bolColName     = false;
				else this.bolColName = true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}		
		}

		/// <summary>
		/// Joins every line of a fixed file with no separator, so lines "a" and "b" give "ab"; a
		/// missing file throws to the caller.
		/// </summary>
		private string ReadConFile()
		{
			string conString = "";

			FileStream		fsRd = new FileStream("C:\\conString.txt", FileMode.Open, FileAccess.Read);
			StreamReader sr = new StreamReader(fsRd);

			string line;
			while((line = sr.ReadLine()) != null)
			{
				conString += line;
			}
			
			sr.Close();
			fsRd.Close();

			return conString;
		}

		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}
		}

		private void txtCSVFilePath_TextChanged(object sender, EventArgs e)
		{

        }

		private void chbTel1_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Makes the three principal-telephone boxes act as one choice; clicking the box that is
		/// already checked clears it, leaving none checked, and Upload then warns.
		/// </summary>
		private void chbTel1_Click(object sender, EventArgs e)
		{
			chbTel2.Checked = false;
			chbTel3.Checked = false;
		}

		private void chbTel2_Click(object sender, EventArgs e)
		{
			chbTel1.Checked = false;
			chbTel3.Checked = false;
		}

		private void chbTel3_Click(object sender, EventArgs e)
		{
			chbTel1.Checked = false;
			chbTel2.Checked = false;
		}

		/// <summary>
		/// Restores the original header of the column currently named after the field. For example,
		/// with headers A and B, after cboNome maps B, column 1 is "Nome"; unmapColumn("Nome") sets
		/// column 1 back to DtOriginal's column 1, "B". Setting i to Count ends the loop after the
		/// first match.
		/// </summary>
		public void unmapColumn(string column)
		{
			for (int i = 0; i < Dt.Columns.Count; i++)
			{
				if (Dt.Columns[i].ColumnName == column)
				{
					Dt.Columns[i].ColumnName = DtOriginal.Columns[i].ColumnName;
					i = Dt.Columns.Count;
				}
			}
		}

		/// <summary>
		/// Each field handler follows this pattern: free the field name first, then rename the
		/// selected header's column to it.
		/// </summary>
		private void cboNome_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "Nome";
			unmapColumn(campo);

			if (cboNome.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// Dt.Columns[name] returns null when that header is already renamed to another
					// field, so this assignment throws and the catch resets the choice.
					Dt.Columns[cboNome.SelectedItem.ToString()].ColumnName = "Nome";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					// Setting index 0 runs this handler again with the empty item, which only
					// unmaps the field.
					cboNome.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboRua_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "Rua";
			unmapColumn(campo);

			if (cboRua.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// Same mapping step as for Nome, renaming the chosen column to Rua.
					Dt.Columns[cboRua.SelectedItem.ToString()].ColumnName = "Rua";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboRua.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboLocalidade_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "Localidade";
			unmapColumn(campo);

			if (cboLocalidade.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// The chosen column is renamed to Localidade, the name Upload reads.
					Dt.Columns[cboLocalidade.SelectedItem.ToString()].ColumnName = "Localidade";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboLocalidade.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboConcelho_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "Concelho";
			unmapColumn(campo);

			if (cboConcelho.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// The chosen column is renamed to Concelho, the name Upload reads.
					Dt.Columns[cboConcelho.SelectedItem.ToString()].ColumnName = "Concelho";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboConcelho.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboNContribuinte_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "NContribuinte";
			unmapColumn(campo);

			if (cboNContribuinte.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// The chosen column is renamed to NContribuinte, stored as CONTRIBUINTE.
					Dt.Columns[cboNContribuinte.SelectedItem.ToString()].ColumnName = "NContribuinte";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboNContribuinte.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboTel1_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "Tel1";
			unmapColumn(campo);

			if (cboTel1.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// Mapping Tel1 here, with chbTel1 checked, is what satisfies the telephone
					// check in Upload.
					Dt.Columns[cboTel1.SelectedItem.ToString()].ColumnName = "Tel1";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboTel1.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboTel2_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "Tel2";
			unmapColumn(campo);

			if (cboTel2.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// Tel2 counts for the telephone check only together with chbTel2.
					Dt.Columns[cboTel2.SelectedItem.ToString()].ColumnName = "Tel2";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboTel2.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboTel3_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "Tel3";
			unmapColumn(campo);

			if (cboTel3.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// Tel3 counts for the telephone check only together with chbTel3.
					Dt.Columns[cboTel3.SelectedItem.ToString()].ColumnName = "Tel3";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboTel3.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboMail_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "Mail";
			unmapColumn(campo);

			if (cboMail.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// The chosen column is renamed to Mail, stored as EMAIL.
					Dt.Columns[cboMail.SelectedItem.ToString()].ColumnName = "Mail";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboMail.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboCP_SelectedIndexChanged(object sender, EventArgs e)
		{
			string campo = "CP";
			unmapColumn(campo);

			if (cboCP.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// The chosen column is renamed to CP, stored as CPOSTAL.
					Dt.Columns[cboCP.SelectedItem.ToString()].ColumnName = "CP";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboCP.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}

		private void cboGrupo_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			string campo = "Grupo";
			unmapColumn(campo);

			if (cboGrupo.SelectedItem.ToString() == "")
			{

			}
			else
			{
				try
				{
					// Once a column is named Grupo, Upload takes each row's group from it and
					// ignores any typed group name.
					Dt.Columns[cboGrupo.SelectedItem.ToString()].ColumnName = "Grupo";
				}
				catch
				{
					MessageBox.Show("Não foi possível associar a coluna ao campo " + campo + ". Cada coluna só pode estar associada a um campo.", "Erro");
					cboGrupo.SelectedIndex = 0;
					unmapColumn(campo);
				}
			}
		}
    }
}
