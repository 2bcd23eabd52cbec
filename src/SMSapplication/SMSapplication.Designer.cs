namespace SMSapplication
{
    public partial class SMSapplication : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SMSapplication()
        {
            InitializeComponent();
        }

        // Dispose(bool) is in SMSapplication.4.cs.

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabSMSapplication = new System.Windows.Forms.TabControl();
            this.tbPortSettings = new System.Windows.Forms.TabPage();
            this.gboPortSettings = new System.Windows.Forms.GroupBox();
            this.lblPortName = new System.Windows.Forms.Label();
            this.cboPortName = new System.Windows.Forms.ComboBox();
            this.btnRefreshCom = new System.Windows.Forms.Button();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.cboDataBits = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cboStopBits = new System.Windows.Forms.ComboBox();
            this.lblParityBits = new System.Windows.Forms.Label();
            this.cboParityBits = new System.Windows.Forms.ComboBox();
            this.lblReadTimeOut = new System.Windows.Forms.Label();
            this.txtReadTimeOut = new System.Windows.Forms.TextBox();
            this.lblWriteTimeOut = new System.Windows.Forms.Label();
            this.txtWriteTimeOut = new System.Windows.Forms.TextBox();
            this.lblBD = new System.Windows.Forms.Label();
            this.txtBD = new System.Windows.Forms.TextBox();
            this.lblBDSeccao = new System.Windows.Forms.Label();
            this.txtBDSeccao = new System.Windows.Forms.TextBox();
            this.lblPIN = new System.Windows.Forms.Label();
            this.txtPIN = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblTituloLigacao = new System.Windows.Forms.Label();
            this.lblConnectionStatus = new System.Windows.Forms.Label();
            this.lblTituloRede = new System.Windows.Forms.Label();
            this.lblRede = new System.Windows.Forms.Label();
            this.lblTituloSinal = new System.Windows.Forms.Label();
            this.lblSinal = new System.Windows.Forms.Label();
            this.lblTituloLicenca = new System.Windows.Forms.Label();
            this.lblLicenca = new System.Windows.Forms.Label();
            this.btnImportLic = new System.Windows.Forms.Button();
            this.btnErro = new System.Windows.Forms.Button();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.pic5 = new System.Windows.Forms.PictureBox();
            this.tbSendSMS = new System.Windows.Forms.TabPage();
            this.lblSIM = new System.Windows.Forms.Label();
            this.txtSIM = new System.Windows.Forms.TextBox();
            this.lblIDContac = new System.Windows.Forms.Label();
            this.txtIDContac = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblCaracteres = new System.Windows.Forms.Label();
            this.lblCoutCA = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnSendSMS = new System.Windows.Forms.Button();
            this.btnStopEnvio = new System.Windows.Forms.Button();
            this.btnEditorSMS = new System.Windows.Forms.Button();
            this.btnSendAuto = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnApagar = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnValidarIntegridade = new System.Windows.Forms.Button();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.cboFiltro = new System.Windows.Forms.ComboBox();
            this.lblFiltroGrupoEnvioSMS = new System.Windows.Forms.Label();
            this.cboFiltroGrupoEnvioSMS = new System.Windows.Forms.ComboBox();
            this.chkAlllvwSMS = new System.Windows.Forms.CheckBox();
            this.lbCoutSendSMS = new System.Windows.Forms.Label();
            this.lvwSMS = new System.Windows.Forms.ListView();
            this.chSMSID = new System.Windows.Forms.ColumnHeader();
            this.chSMSNome = new System.Windows.Forms.ColumnHeader();
            this.chSMSTelemovel = new System.Windows.Forms.ColumnHeader();
            this.chSMSTexto = new System.Windows.Forms.ColumnHeader();
            this.chSMSNVias = new System.Windows.Forms.ColumnHeader();
            this.tbContactos = new System.Windows.Forms.TabPage();
            this.lblFiltroContactos = new System.Windows.Forms.Label();
            this.cboFiltroContactos = new System.Windows.Forms.ComboBox();
            this.chkRegActivo = new System.Windows.Forms.CheckBox();
            this.lblPescContactos = new System.Windows.Forms.Label();
            this.txtPescContactos = new System.Windows.Forms.TextBox();
            this.btnPesquisaContactos = new System.Windows.Forms.Button();
            this.chkALLlvwListContactos = new System.Windows.Forms.CheckBox();
            this.lvwListContactos = new System.Windows.Forms.ListView();
            this.chContactosID = new System.Windows.Forms.ColumnHeader();
            this.chContactosNome = new System.Windows.Forms.ColumnHeader();
            this.chContactosLocalidade = new System.Windows.Forms.ColumnHeader();
            this.chContactosTel1 = new System.Windows.Forms.ColumnHeader();
            this.chContactosTel2 = new System.Windows.Forms.ColumnHeader();
            this.chContactosTel3 = new System.Windows.Forms.ColumnHeader();
            this.chContactosPrincipal = new System.Windows.Forms.ColumnHeader();
            this.chContactosGrupo = new System.Windows.Forms.ColumnHeader();
            this.chContactosSoftware = new System.Windows.Forms.ColumnHeader();
            this.chContactosSContactoID = new System.Windows.Forms.ColumnHeader();
            this.btnNovoContacto = new System.Windows.Forms.Button();
            this.btnCarregarContactos = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnDesactivarContactos = new System.Windows.Forms.Button();
            this.btnSMSContacto = new System.Windows.Forms.Button();
            this.btnSMSGrupo = new System.Windows.Forms.Button();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.cboGrupo = new System.Windows.Forms.ComboBox();
            this.btnContactosGrupo = new System.Windows.Forms.Button();
            this.tbEnviadas = new System.Windows.Forms.TabPage();
            this.lblFiltroEstado = new System.Windows.Forms.Label();
            this.cboFiltroEstado = new System.Windows.Forms.ComboBox();
            this.lblFiltroGrupo = new System.Windows.Forms.Label();
            this.cboFiltroGrupo = new System.Windows.Forms.ComboBox();
            this.lblFiltroInicio = new System.Windows.Forms.Label();
            this.dtFiltroInicio = new System.Windows.Forms.DateTimePicker();
            this.lblFiltroFim = new System.Windows.Forms.Label();
            this.dtFiltroFim = new System.Windows.Forms.DateTimePicker();
            this.btnCarregarList = new System.Windows.Forms.Button();
            this.chkALLlvwListSMS = new System.Windows.Forms.CheckBox();
            this.lblSearchBox = new System.Windows.Forms.Label();
            this.txtSearchBox = new System.Windows.Forms.TextBox();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.lvwListSMS = new System.Windows.Forms.ListView();
            this.chListSMSID = new System.Windows.Forms.ColumnHeader();
            this.chListSMSNome = new System.Windows.Forms.ColumnHeader();
            this.chListSMSTelemovel = new System.Windows.Forms.ColumnHeader();
            this.chListSMSTexto = new System.Windows.Forms.ColumnHeader();
            this.chListSMSData = new System.Windows.Forms.ColumnHeader();
            this.chListSMSRegisto = new System.Windows.Forms.ColumnHeader();
            this.chListSMSEstado = new System.Windows.Forms.ColumnHeader();
            this.chListSMSGrupo = new System.Windows.Forms.ColumnHeader();
            this.chListSMSSoftware = new System.Windows.Forms.ColumnHeader();
            this.btnMarcarEnviar = new System.Windows.Forms.Button();
            this.btnAnularSMSListaSMS = new System.Windows.Forms.Button();
            this.lbCoutListSMS = new System.Windows.Forms.Label();
            this.tbReadSMS = new System.Windows.Forms.TabPage();
            this.gboMemoria = new System.Windows.Forms.GroupBox();
            this.rbMessageSIM = new System.Windows.Forms.RadioButton();
            this.rbMessagePhone = new System.Windows.Forms.RadioButton();
            this.lbNumeroSMSRecebidas = new System.Windows.Forms.Label();
            this.lvwMessages = new System.Windows.Forms.ListView();
            this.chMessagesIndex = new System.Windows.Forms.ColumnHeader();
            this.chMessagesEstado = new System.Windows.Forms.ColumnHeader();
            this.chMessagesData = new System.Windows.Forms.ColumnHeader();
            this.chMessagesNumero = new System.Windows.Forms.ColumnHeader();
            this.chMessagesMensagem = new System.Windows.Forms.ColumnHeader();
            this.btnReadMessages = new System.Windows.Forms.Button();
            this.btnDelMessage = new System.Windows.Forms.Button();
            this.btnDelAllMsgs = new System.Windows.Forms.Button();
            this.btnMsgNotification = new System.Windows.Forms.Button();
            this.btnMsgNotificationOff = new System.Windows.Forms.Button();
            this.btnMsgRoutingOn = new System.Windows.Forms.Button();
            this.btnMsgRoutingOff = new System.Windows.Forms.Button();
            this.gboAT = new System.Windows.Forms.GroupBox();
            this.gboATLer = new System.Windows.Forms.GroupBox();
            this.rbReadAll = new System.Windows.Forms.RadioButton();
            this.rbReadUnRead = new System.Windows.Forms.RadioButton();
            this.rbReadStoreSent = new System.Windows.Forms.RadioButton();
            this.rbReadStoreUnSent = new System.Windows.Forms.RadioButton();
            this.btnReadSMS = new System.Windows.Forms.Button();
            this.gboATApagar = new System.Windows.Forms.GroupBox();
            this.rbDeleteAllSMS = new System.Windows.Forms.RadioButton();
            this.rbDeleteReadSMS = new System.Windows.Forms.RadioButton();
            this.btnDeleteSMS = new System.Windows.Forms.Button();
            this.gboATContar = new System.Windows.Forms.GroupBox();
            this.lblCountSMS = new System.Windows.Forms.Label();
            this.txtCountSMS = new System.Windows.Forms.TextBox();
            this.btnCountSMS = new System.Windows.Forms.Button();
            this.tbConfig = new System.Windows.Forms.TabPage();
            this.lblCharacter = new System.Windows.Forms.Label();
            this.cboCharacter = new System.Windows.Forms.ComboBox();
            this.chkSystemTray = new System.Windows.Forms.CheckBox();
            this.chkEnvioPersistente = new System.Windows.Forms.CheckBox();
            this.chkSmartUnicode = new System.Windows.Forms.CheckBox();
            this.lblComandoAT = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnConfigEmpresa = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.txtClearOutput = new System.Windows.Forms.Button();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iniciarEnvioAutomáticoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelarOEnvioAutomáticoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maximizarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmRede = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ofdLic = new System.Windows.Forms.OpenFileDialog();
            this.tabSMSapplication.SuspendLayout();
            this.tbPortSettings.SuspendLayout();
            this.gboPortSettings.SuspendLayout();
            this.tbSendSMS.SuspendLayout();
            this.tbContactos.SuspendLayout();
            this.tbEnviadas.SuspendLayout();
            this.tbReadSMS.SuspendLayout();
            this.gboMemoria.SuspendLayout();
            this.gboAT.SuspendLayout();
            this.gboATLer.SuspendLayout();
            this.gboATApagar.SuspendLayout();
            this.gboATContar.SuspendLayout();
            this.tbConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSMSapplication
            // 
            this.tabSMSapplication.Controls.Add(this.tbPortSettings);
            this.tabSMSapplication.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tabSMSapplication.Location = new System.Drawing.Point(8, 8);
            this.tabSMSapplication.Name = "tabSMSapplication";
            this.tabSMSapplication.SelectedIndex = 0;
            this.tabSMSapplication.Size = new System.Drawing.Size(884, 468);
            this.tabSMSapplication.TabIndex = 0;
            this.tabSMSapplication.SelectedIndexChanged += new System.EventHandler(this.tabSMSapplication_SelectedIndexChanged);
            // 
            // tbPortSettings
            // 
            this.tbPortSettings.Controls.Add(this.gboPortSettings);
            this.tbPortSettings.Controls.Add(this.lblTituloLigacao);
            this.tbPortSettings.Controls.Add(this.lblConnectionStatus);
            this.tbPortSettings.Controls.Add(this.lblTituloRede);
            this.tbPortSettings.Controls.Add(this.lblRede);
            this.tbPortSettings.Controls.Add(this.lblTituloSinal);
            this.tbPortSettings.Controls.Add(this.lblSinal);
            this.tbPortSettings.Controls.Add(this.lblTituloLicenca);
            this.tbPortSettings.Controls.Add(this.lblLicenca);
            this.tbPortSettings.Controls.Add(this.btnImportLic);
            this.tbPortSettings.Controls.Add(this.btnErro);
            this.tbPortSettings.Controls.Add(this.pic1);
            this.tbPortSettings.Controls.Add(this.pic2);
            this.tbPortSettings.Controls.Add(this.pic3);
            this.tbPortSettings.Controls.Add(this.pic4);
            this.tbPortSettings.Controls.Add(this.pic5);
            this.tbPortSettings.Location = new System.Drawing.Point(4, 22);
            this.tbPortSettings.Name = "tbPortSettings";
            this.tbPortSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tbPortSettings.Size = new System.Drawing.Size(876, 442);
            this.tbPortSettings.TabIndex = 0;
            this.tbPortSettings.Text = "Ligação";
            this.tbPortSettings.UseVisualStyleBackColor = true;
            // 
            // gboPortSettings
            // 
            this.gboPortSettings.Controls.Add(this.lblPortName);
            this.gboPortSettings.Controls.Add(this.cboPortName);
            this.gboPortSettings.Controls.Add(this.btnRefreshCom);
            this.gboPortSettings.Controls.Add(this.lblBaudRate);
            this.gboPortSettings.Controls.Add(this.cboBaudRate);
            this.gboPortSettings.Controls.Add(this.lblDataBits);
            this.gboPortSettings.Controls.Add(this.cboDataBits);
            this.gboPortSettings.Controls.Add(this.lblStopBits);
            this.gboPortSettings.Controls.Add(this.cboStopBits);
            this.gboPortSettings.Controls.Add(this.lblParityBits);
            this.gboPortSettings.Controls.Add(this.cboParityBits);
            this.gboPortSettings.Controls.Add(this.lblReadTimeOut);
            this.gboPortSettings.Controls.Add(this.txtReadTimeOut);
            this.gboPortSettings.Controls.Add(this.lblWriteTimeOut);
            this.gboPortSettings.Controls.Add(this.txtWriteTimeOut);
            this.gboPortSettings.Controls.Add(this.lblBD);
            this.gboPortSettings.Controls.Add(this.txtBD);
            this.gboPortSettings.Controls.Add(this.lblBDSeccao);
            this.gboPortSettings.Controls.Add(this.txtBDSeccao);
            this.gboPortSettings.Controls.Add(this.lblPIN);
            this.gboPortSettings.Controls.Add(this.txtPIN);
            this.gboPortSettings.Controls.Add(this.btnOK);
            this.gboPortSettings.Location = new System.Drawing.Point(8, 8);
            this.gboPortSettings.Name = "gboPortSettings";
            this.gboPortSettings.Size = new System.Drawing.Size(420, 342);
            this.gboPortSettings.TabIndex = 0;
            this.gboPortSettings.TabStop = false;
            this.gboPortSettings.Text = "Configuração da ligação";
            // 
            // lblPortName
            // 
            this.lblPortName.AutoSize = true;
            this.lblPortName.Location = new System.Drawing.Point(12, 30);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Size = new System.Drawing.Size(36, 13);
            this.lblPortName.TabIndex = 0;
            this.lblPortName.Text = "Porta:";
            // 
            // cboPortName
            // 
            this.cboPortName.FormattingEnabled = true;
            this.cboPortName.Location = new System.Drawing.Point(150, 26);
            this.cboPortName.Name = "cboPortName";
            this.cboPortName.Size = new System.Drawing.Size(180, 21);
            this.cboPortName.TabIndex = 1;
            // 
            // btnRefreshCom
            // 
            this.btnRefreshCom.Location = new System.Drawing.Point(336, 25);
            this.btnRefreshCom.Name = "btnRefreshCom";
            this.btnRefreshCom.Size = new System.Drawing.Size(72, 23);
            this.btnRefreshCom.TabIndex = 2;
            this.btnRefreshCom.Text = "Actualizar";
            this.btnRefreshCom.UseVisualStyleBackColor = true;
            this.btnRefreshCom.Click += new System.EventHandler(this.btnRefreshCom_Click);
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(12, 58);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(60, 13);
            this.lblBaudRate.TabIndex = 3;
            this.lblBaudRate.Text = "Baud rate:";
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cboBaudRate.Location = new System.Drawing.Point(150, 54);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(180, 21);
            this.cboBaudRate.TabIndex = 4;
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(12, 86);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(84, 13);
            this.lblDataBits.TabIndex = 5;
            this.lblDataBits.Text = "Bits de dados:";
            // 
            // cboDataBits
            // 
            this.cboDataBits.FormattingEnabled = true;
            this.cboDataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cboDataBits.Location = new System.Drawing.Point(150, 82);
            this.cboDataBits.Name = "cboDataBits";
            this.cboDataBits.Size = new System.Drawing.Size(180, 21);
            this.cboDataBits.TabIndex = 6;
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(12, 114);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(96, 13);
            this.lblStopBits.TabIndex = 7;
            this.lblStopBits.Text = "Bits de paragem:";
            // 
            // cboStopBits
            // 
            this.cboStopBits.FormattingEnabled = true;
            this.cboStopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.cboStopBits.Location = new System.Drawing.Point(150, 110);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(180, 21);
            this.cboStopBits.TabIndex = 8;
            // 
            // lblParityBits
            // 
            this.lblParityBits.AutoSize = true;
            this.lblParityBits.Location = new System.Drawing.Point(12, 142);
            this.lblParityBits.Name = "lblParityBits";
            this.lblParityBits.Size = new System.Drawing.Size(54, 13);
            this.lblParityBits.TabIndex = 9;
            this.lblParityBits.Text = "Paridade:";
            // 
            // cboParityBits
            // 
            this.cboParityBits.FormattingEnabled = true;
            this.cboParityBits.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cboParityBits.Location = new System.Drawing.Point(150, 138);
            this.cboParityBits.Name = "cboParityBits";
            this.cboParityBits.Size = new System.Drawing.Size(180, 21);
            this.cboParityBits.TabIndex = 10;
            // 
            // lblReadTimeOut
            // 
            this.lblReadTimeOut.AutoSize = true;
            this.lblReadTimeOut.Location = new System.Drawing.Point(12, 170);
            this.lblReadTimeOut.Name = "lblReadTimeOut";
            this.lblReadTimeOut.Size = new System.Drawing.Size(144, 13);
            this.lblReadTimeOut.TabIndex = 11;
            this.lblReadTimeOut.Text = "Timeout de leitura (ms):";
            // 
            // txtReadTimeOut
            // 
            this.txtReadTimeOut.Location = new System.Drawing.Point(150, 166);
            this.txtReadTimeOut.Name = "txtReadTimeOut";
            this.txtReadTimeOut.Size = new System.Drawing.Size(100, 21);
            this.txtReadTimeOut.TabIndex = 12;
            // 
            // lblWriteTimeOut
            // 
            this.lblWriteTimeOut.AutoSize = true;
            this.lblWriteTimeOut.Location = new System.Drawing.Point(12, 198);
            this.lblWriteTimeOut.Name = "lblWriteTimeOut";
            this.lblWriteTimeOut.Size = new System.Drawing.Size(144, 13);
            this.lblWriteTimeOut.TabIndex = 13;
            this.lblWriteTimeOut.Text = "Timeout de escrita (ms):";
            // 
            // txtWriteTimeOut
            // 
            this.txtWriteTimeOut.Location = new System.Drawing.Point(150, 194);
            this.txtWriteTimeOut.Name = "txtWriteTimeOut";
            this.txtWriteTimeOut.Size = new System.Drawing.Size(100, 21);
            this.txtWriteTimeOut.TabIndex = 14;
            // 
            // lblBD
            // 
            this.lblBD.AutoSize = true;
            this.lblBD.Location = new System.Drawing.Point(12, 226);
            this.lblBD.Name = "lblBD";
            this.lblBD.Size = new System.Drawing.Size(126, 13);
            this.lblBD.TabIndex = 15;
            this.lblBD.Text = "Ficheiro da BD (ini):";
            // 
            // txtBD
            // 
            this.txtBD.Location = new System.Drawing.Point(150, 222);
            this.txtBD.Name = "txtBD";
            this.txtBD.Size = new System.Drawing.Size(180, 21);
            this.txtBD.TabIndex = 16;
            // 
            // lblBDSeccao
            // 
            this.lblBDSeccao.AutoSize = true;
            this.lblBDSeccao.Location = new System.Drawing.Point(12, 254);
            this.lblBDSeccao.Name = "lblBDSeccao";
            this.lblBDSeccao.Size = new System.Drawing.Size(78, 13);
            this.lblBDSeccao.TabIndex = 17;
            this.lblBDSeccao.Text = "Secção da BD:";
            // 
            // txtBDSeccao
            // 
            this.txtBDSeccao.Location = new System.Drawing.Point(150, 250);
            this.txtBDSeccao.Name = "txtBDSeccao";
            this.txtBDSeccao.Size = new System.Drawing.Size(180, 21);
            this.txtBDSeccao.TabIndex = 18;
            // 
            // lblPIN
            // 
            this.lblPIN.AutoSize = true;
            this.lblPIN.Location = new System.Drawing.Point(12, 282);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(24, 13);
            this.lblPIN.TabIndex = 19;
            this.lblPIN.Text = "PIN:";
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(150, 278);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Size = new System.Drawing.Size(258, 21);
            this.txtPIN.TabIndex = 20;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(150, 302);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "Ligar";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTituloLigacao
            // 
            this.lblTituloLigacao.AutoSize = true;
            this.lblTituloLigacao.Location = new System.Drawing.Point(440, 16);
            this.lblTituloLigacao.Name = "lblTituloLigacao";
            this.lblTituloLigacao.Size = new System.Drawing.Size(48, 13);
            this.lblTituloLigacao.TabIndex = 1;
            this.lblTituloLigacao.Text = "Ligação:";
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.AutoSize = true;
            this.lblConnectionStatus.Location = new System.Drawing.Point(520, 16);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(78, 13);
            this.lblConnectionStatus.TabIndex = 2;
            this.lblConnectionStatus.Text = "Não Conectado";
            // 
            // lblTituloRede
            // 
            this.lblTituloRede.AutoSize = true;
            this.lblTituloRede.Location = new System.Drawing.Point(440, 44);
            this.lblTituloRede.Name = "lblTituloRede";
            this.lblTituloRede.Size = new System.Drawing.Size(30, 13);
            this.lblTituloRede.TabIndex = 3;
            this.lblTituloRede.Text = "Rede:";
            // 
            // lblRede
            // 
            this.lblRede.Location = new System.Drawing.Point(520, 44);
            this.lblRede.Name = "lblRede";
            this.lblRede.Size = new System.Drawing.Size(340, 18);
            this.lblRede.TabIndex = 4;
            this.lblRede.Text = "Não Conectado";
            // 
            // lblTituloSinal
            // 
            this.lblTituloSinal.AutoSize = true;
            this.lblTituloSinal.Location = new System.Drawing.Point(440, 72);
            this.lblTituloSinal.Name = "lblTituloSinal";
            this.lblTituloSinal.Size = new System.Drawing.Size(36, 13);
            this.lblTituloSinal.TabIndex = 5;
            this.lblTituloSinal.Text = "Sinal:";
            // 
            // lblSinal
            // 
            this.lblSinal.Location = new System.Drawing.Point(520, 72);
            this.lblSinal.Name = "lblSinal";
            this.lblSinal.Size = new System.Drawing.Size(340, 30);
            this.lblSinal.TabIndex = 6;
            this.lblSinal.Text = "Não Conectado";
            // 
            // lblTituloLicenca
            // 
            this.lblTituloLicenca.AutoSize = true;
            this.lblTituloLicenca.Location = new System.Drawing.Point(440, 110);
            this.lblTituloLicenca.Name = "lblTituloLicenca";
            this.lblTituloLicenca.Size = new System.Drawing.Size(48, 13);
            this.lblTituloLicenca.TabIndex = 7;
            this.lblTituloLicenca.Text = "Licença:";
            // 
            // lblLicenca
            // 
            this.lblLicenca.Location = new System.Drawing.Point(520, 110);
            this.lblLicenca.Name = "lblLicenca";
            this.lblLicenca.Size = new System.Drawing.Size(340, 30);
            this.lblLicenca.TabIndex = 8;
            this.lblLicenca.Text = "";
            // 
            // btnImportLic
            // 
            this.btnImportLic.Location = new System.Drawing.Point(520, 148);
            this.btnImportLic.Name = "btnImportLic";
            this.btnImportLic.Size = new System.Drawing.Size(130, 28);
            this.btnImportLic.TabIndex = 9;
            this.btnImportLic.Text = "Importar licença";
            this.btnImportLic.UseVisualStyleBackColor = true;
            this.btnImportLic.Click += new System.EventHandler(this.btnImportLic_Click);
            // 
            // btnErro
            // 
            this.btnErro.ForeColor = System.Drawing.Color.Red;
            this.btnErro.Location = new System.Drawing.Point(660, 148);
            this.btnErro.Name = "btnErro";
            this.btnErro.Size = new System.Drawing.Size(130, 28);
            this.btnErro.TabIndex = 10;
            this.btnErro.Text = "Ver erro";
            this.btnErro.UseVisualStyleBackColor = true;
            this.btnErro.Visible = false;
            this.btnErro.Click += new System.EventHandler(this.btnErro_Click);
            // 
            // pic1
            // 
            this.pic1.Location = new System.Drawing.Point(440, 190);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(80, 80);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic1.TabIndex = 11;
            this.pic1.TabStop = false;
            // 
            // pic2
            // 
            this.pic2.Location = new System.Drawing.Point(526, 190);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(80, 80);
            this.pic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic2.TabIndex = 12;
            this.pic2.TabStop = false;
            // 
            // pic3
            // 
            this.pic3.Location = new System.Drawing.Point(612, 190);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(80, 80);
            this.pic3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic3.TabIndex = 13;
            this.pic3.TabStop = false;
            // 
            // pic4
            // 
            this.pic4.Location = new System.Drawing.Point(698, 190);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(80, 80);
            this.pic4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic4.TabIndex = 14;
            this.pic4.TabStop = false;
            // 
            // pic5
            // 
            this.pic5.Location = new System.Drawing.Point(784, 190);
            this.pic5.Name = "pic5";
            this.pic5.Size = new System.Drawing.Size(80, 80);
            this.pic5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic5.TabIndex = 15;
            this.pic5.TabStop = false;
            // 
            // tbSendSMS
            // 
            this.tbSendSMS.Controls.Add(this.lblSIM);
            this.tbSendSMS.Controls.Add(this.txtSIM);
            this.tbSendSMS.Controls.Add(this.lblIDContac);
            this.tbSendSMS.Controls.Add(this.txtIDContac);
            this.tbSendSMS.Controls.Add(this.lblMessage);
            this.tbSendSMS.Controls.Add(this.lblCaracteres);
            this.tbSendSMS.Controls.Add(this.lblCoutCA);
            this.tbSendSMS.Controls.Add(this.txtMessage);
            this.tbSendSMS.Controls.Add(this.btnSendSMS);
            this.tbSendSMS.Controls.Add(this.btnStopEnvio);
            this.tbSendSMS.Controls.Add(this.btnEditorSMS);
            this.tbSendSMS.Controls.Add(this.btnSendAuto);
            this.tbSendSMS.Controls.Add(this.btnStop);
            this.tbSendSMS.Controls.Add(this.btnApagar);
            this.tbSendSMS.Controls.Add(this.button2);
            this.tbSendSMS.Controls.Add(this.btnValidarIntegridade);
            this.tbSendSMS.Controls.Add(this.lblFiltro);
            this.tbSendSMS.Controls.Add(this.cboFiltro);
            this.tbSendSMS.Controls.Add(this.lblFiltroGrupoEnvioSMS);
            this.tbSendSMS.Controls.Add(this.cboFiltroGrupoEnvioSMS);
            this.tbSendSMS.Controls.Add(this.chkAlllvwSMS);
            this.tbSendSMS.Controls.Add(this.lbCoutSendSMS);
            this.tbSendSMS.Controls.Add(this.lvwSMS);
            this.tbSendSMS.Location = new System.Drawing.Point(4, 22);
            this.tbSendSMS.Name = "tbSendSMS";
            this.tbSendSMS.Padding = new System.Windows.Forms.Padding(3);
            this.tbSendSMS.Size = new System.Drawing.Size(876, 442);
            this.tbSendSMS.TabIndex = 1;
            this.tbSendSMS.Text = "Enviar SMS";
            this.tbSendSMS.UseVisualStyleBackColor = true;
            // 
            // lblSIM
            // 
            this.lblSIM.AutoSize = true;
            this.lblSIM.Location = new System.Drawing.Point(8, 12);
            this.lblSIM.Name = "lblSIM";
            this.lblSIM.Size = new System.Drawing.Size(42, 13);
            this.lblSIM.TabIndex = 0;
            this.lblSIM.Text = "Número:";
            // 
            // txtSIM
            // 
            this.txtSIM.Location = new System.Drawing.Point(132, 8);
            this.txtSIM.Name = "txtSIM";
            this.txtSIM.Size = new System.Drawing.Size(216, 21);
            this.txtSIM.TabIndex = 1;
            this.txtSIM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSIM_KeyPress);
            // 
            // lblIDContac
            // 
            this.lblIDContac.AutoSize = true;
            this.lblIDContac.Location = new System.Drawing.Point(8, 40);
            this.lblIDContac.Name = "lblIDContac";
            this.lblIDContac.Size = new System.Drawing.Size(120, 13);
            this.lblIDContac.TabIndex = 2;
            this.lblIDContac.Text = "Contacto/Grupo (ID):";
            // 
            // txtIDContac
            // 
            this.txtIDContac.Location = new System.Drawing.Point(132, 36);
            this.txtIDContac.Name = "txtIDContac";
            this.txtIDContac.ReadOnly = true;
            this.txtIDContac.Size = new System.Drawing.Size(216, 21);
            this.txtIDContac.TabIndex = 3;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(8, 68);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(54, 13);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "Mensagem:";
            // 
            // lblCaracteres
            // 
            this.lblCaracteres.AutoSize = true;
            this.lblCaracteres.Location = new System.Drawing.Point(240, 68);
            this.lblCaracteres.Name = "lblCaracteres";
            this.lblCaracteres.Size = new System.Drawing.Size(66, 13);
            this.lblCaracteres.TabIndex = 5;
            this.lblCaracteres.Text = "Caracteres:";
            // 
            // lblCoutCA
            // 
            this.lblCoutCA.AutoSize = true;
            this.lblCoutCA.Location = new System.Drawing.Point(308, 68);
            this.lblCoutCA.Name = "lblCoutCA";
            this.lblCoutCA.Size = new System.Drawing.Size(13, 13);
            this.lblCoutCA.TabIndex = 6;
            this.lblCoutCA.Text = "0";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(8, 86);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(340, 150);
            this.txtMessage.TabIndex = 7;
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Location = new System.Drawing.Point(8, 244);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(110, 28);
            this.btnSendSMS.TabIndex = 8;
            this.btnSendSMS.Text = "Enviar";
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnStopEnvio
            // 
            this.btnStopEnvio.Enabled = false;
            this.btnStopEnvio.Location = new System.Drawing.Point(123, 244);
            this.btnStopEnvio.Name = "btnStopEnvio";
            this.btnStopEnvio.Size = new System.Drawing.Size(110, 28);
            this.btnStopEnvio.TabIndex = 9;
            this.btnStopEnvio.Text = "Cancelar grupo";
            this.btnStopEnvio.UseVisualStyleBackColor = true;
            this.btnStopEnvio.Click += new System.EventHandler(this.btnStopEnvio_Click);
            // 
            // btnEditorSMS
            // 
            this.btnEditorSMS.Location = new System.Drawing.Point(238, 244);
            this.btnEditorSMS.Name = "btnEditorSMS";
            this.btnEditorSMS.Size = new System.Drawing.Size(110, 28);
            this.btnEditorSMS.TabIndex = 10;
            this.btnEditorSMS.Text = "Modelo de SMS";
            this.btnEditorSMS.UseVisualStyleBackColor = true;
            this.btnEditorSMS.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // btnSendAuto
            // 
            this.btnSendAuto.Location = new System.Drawing.Point(8, 278);
            this.btnSendAuto.Name = "btnSendAuto";
            this.btnSendAuto.Size = new System.Drawing.Size(110, 28);
            this.btnSendAuto.TabIndex = 11;
            this.btnSendAuto.Text = "Envio automático";
            this.btnSendAuto.UseVisualStyleBackColor = true;
            this.btnSendAuto.Click += new System.EventHandler(this.btnSendAuto_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(123, 278);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(110, 28);
            this.btnStop.TabIndex = 12;
            this.btnStop.Text = "Parar envio";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnApagar
            // 
            this.btnApagar.Location = new System.Drawing.Point(238, 278);
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.Size = new System.Drawing.Size(110, 28);
            this.btnApagar.TabIndex = 13;
            this.btnApagar.Text = "Anular";
            this.btnApagar.UseVisualStyleBackColor = true;
            this.btnApagar.Click += new System.EventHandler(this.btnApagar_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(8, 312);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 28);
            this.button2.TabIndex = 14;
            this.button2.Text = "Actualizar lista";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnValidarIntegridade
            // 
            this.btnValidarIntegridade.Location = new System.Drawing.Point(123, 312);
            this.btnValidarIntegridade.Name = "btnValidarIntegridade";
            this.btnValidarIntegridade.Size = new System.Drawing.Size(110, 28);
            this.btnValidarIntegridade.TabIndex = 15;
            this.btnValidarIntegridade.Text = "Validar repetidas";
            this.btnValidarIntegridade.UseVisualStyleBackColor = true;
            this.btnValidarIntegridade.Click += new System.EventHandler(this.btnValidarIntegridade_Click);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(360, 12);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Size = new System.Drawing.Size(48, 13);
            this.lblFiltro.TabIndex = 16;
            this.lblFiltro.Text = "Prefixo:";
            // 
            // cboFiltro
            // 
            this.cboFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltro.FormattingEnabled = true;
            this.cboFiltro.Location = new System.Drawing.Point(412, 8);
            this.cboFiltro.Name = "cboFiltro";
            this.cboFiltro.Size = new System.Drawing.Size(100, 21);
            this.cboFiltro.TabIndex = 17;
            this.cboFiltro.SelectedIndexChanged += new System.EventHandler(this.cboFiltro_SelectedIndexChanged);
            // 
            // lblFiltroGrupoEnvioSMS
            // 
            this.lblFiltroGrupoEnvioSMS.AutoSize = true;
            this.lblFiltroGrupoEnvioSMS.Location = new System.Drawing.Point(524, 12);
            this.lblFiltroGrupoEnvioSMS.Name = "lblFiltroGrupoEnvioSMS";
            this.lblFiltroGrupoEnvioSMS.Size = new System.Drawing.Size(36, 13);
            this.lblFiltroGrupoEnvioSMS.TabIndex = 18;
            this.lblFiltroGrupoEnvioSMS.Text = "Grupo:";
            // 
            // cboFiltroGrupoEnvioSMS
            // 
            this.cboFiltroGrupoEnvioSMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltroGrupoEnvioSMS.FormattingEnabled = true;
            this.cboFiltroGrupoEnvioSMS.Location = new System.Drawing.Point(568, 8);
            this.cboFiltroGrupoEnvioSMS.Name = "cboFiltroGrupoEnvioSMS";
            this.cboFiltroGrupoEnvioSMS.Size = new System.Drawing.Size(300, 21);
            this.cboFiltroGrupoEnvioSMS.TabIndex = 19;
            this.cboFiltroGrupoEnvioSMS.SelectedIndexChanged += new System.EventHandler(this.cboFiltroGrupoEnvioSMS_SelectedIndexChanged);
            // 
            // chkAlllvwSMS
            // 
            this.chkAlllvwSMS.AutoSize = true;
            this.chkAlllvwSMS.Location = new System.Drawing.Point(360, 38);
            this.chkAlllvwSMS.Name = "chkAlllvwSMS";
            this.chkAlllvwSMS.Size = new System.Drawing.Size(122, 17);
            this.chkAlllvwSMS.TabIndex = 20;
            this.chkAlllvwSMS.Text = "Seleccionar todas";
            this.chkAlllvwSMS.UseVisualStyleBackColor = true;
            this.chkAlllvwSMS.CheckedChanged += new System.EventHandler(this.chkAlllvwSMS_CheckedChanged);
            this.chkAlllvwSMS.Click += new System.EventHandler(this.chkAlllvwSMS_Click);
            // 
            // lbCoutSendSMS
            // 
            this.lbCoutSendSMS.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbCoutSendSMS.AutoSize = true;
            this.lbCoutSendSMS.Location = new System.Drawing.Point(760, 40);
            this.lbCoutSendSMS.Name = "lbCoutSendSMS";
            this.lbCoutSendSMS.Size = new System.Drawing.Size(90, 13);
            this.lbCoutSendSMS.TabIndex = 21;
            this.lbCoutSendSMS.Text = "Nº de registos: 0";
            // 
            // lvwSMS
            // 
            this.lvwSMS.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.lvwSMS.CheckBoxes = true;
            this.lvwSMS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSMSID,
            this.chSMSNome,
            this.chSMSTelemovel,
            this.chSMSTexto,
            this.chSMSNVias});
            this.lvwSMS.FullRowSelect = true;
            this.lvwSMS.GridLines = true;
            this.lvwSMS.HideSelection = false;
            this.lvwSMS.Location = new System.Drawing.Point(360, 62);
            this.lvwSMS.Name = "lvwSMS";
            this.lvwSMS.Size = new System.Drawing.Size(508, 372);
            this.lvwSMS.TabIndex = 22;
            this.lvwSMS.UseCompatibleStateImageBehavior = false;
            this.lvwSMS.View = System.Windows.Forms.View.Details;
            this.lvwSMS.Click += new System.EventHandler(this.lvwSMS_Click);
            this.lvwSMS.SelectedIndexChanged += new System.EventHandler(this.lvwSMS_SelectedIndexChanged);
            // 
            // chSMSID
            // 
            this.chSMSID.Text = "ID";
            this.chSMSID.Width = 50;
            // 
            // chSMSNome
            // 
            this.chSMSNome.Text = "Nome";
            this.chSMSNome.Width = 120;
            // 
            // chSMSTelemovel
            // 
            this.chSMSTelemovel.Text = "Telemóvel";
            this.chSMSTelemovel.Width = 90;
            // 
            // chSMSTexto
            // 
            this.chSMSTexto.Text = "SMS";
            this.chSMSTexto.Width = 180;
            // 
            // chSMSNVias
            // 
            this.chSMSNVias.Text = "Nº vias";
            this.chSMSNVias.Width = 55;
            // 
            // tbContactos
            // 
            this.tbContactos.Controls.Add(this.lblFiltroContactos);
            this.tbContactos.Controls.Add(this.cboFiltroContactos);
            this.tbContactos.Controls.Add(this.chkRegActivo);
            this.tbContactos.Controls.Add(this.lblPescContactos);
            this.tbContactos.Controls.Add(this.txtPescContactos);
            this.tbContactos.Controls.Add(this.btnPesquisaContactos);
            this.tbContactos.Controls.Add(this.chkALLlvwListContactos);
            this.tbContactos.Controls.Add(this.lvwListContactos);
            this.tbContactos.Controls.Add(this.btnNovoContacto);
            this.tbContactos.Controls.Add(this.btnCarregarContactos);
            this.tbContactos.Controls.Add(this.button3);
            this.tbContactos.Controls.Add(this.btnDesactivarContactos);
            this.tbContactos.Controls.Add(this.btnSMSContacto);
            this.tbContactos.Controls.Add(this.btnSMSGrupo);
            this.tbContactos.Controls.Add(this.lblGrupo);
            this.tbContactos.Controls.Add(this.cboGrupo);
            this.tbContactos.Controls.Add(this.btnContactosGrupo);
            this.tbContactos.Location = new System.Drawing.Point(4, 22);
            this.tbContactos.Name = "tbContactos";
            this.tbContactos.Padding = new System.Windows.Forms.Padding(3);
            this.tbContactos.Size = new System.Drawing.Size(876, 442);
            this.tbContactos.TabIndex = 2;
            this.tbContactos.Text = "Contactos";
            this.tbContactos.UseVisualStyleBackColor = true;
            // 
            // lblFiltroContactos
            // 
            this.lblFiltroContactos.AutoSize = true;
            this.lblFiltroContactos.Location = new System.Drawing.Point(8, 12);
            this.lblFiltroContactos.Name = "lblFiltroContactos";
            this.lblFiltroContactos.Size = new System.Drawing.Size(36, 13);
            this.lblFiltroContactos.TabIndex = 0;
            this.lblFiltroContactos.Text = "Grupo:";
            // 
            // cboFiltroContactos
            // 
            this.cboFiltroContactos.FormattingEnabled = true;
            this.cboFiltroContactos.Location = new System.Drawing.Point(52, 8);
            this.cboFiltroContactos.Name = "cboFiltroContactos";
            this.cboFiltroContactos.Size = new System.Drawing.Size(200, 21);
            this.cboFiltroContactos.TabIndex = 1;
            this.cboFiltroContactos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboFiltroContactos_KeyPress);
            this.cboFiltroContactos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboFiltroContactos_KeyUp);
            this.cboFiltroContactos.SelectedIndexChanged += new System.EventHandler(this.cboFiltroContactos_SelectedIndexChanged);
            // 
            // chkRegActivo
            // 
            this.chkRegActivo.AutoSize = true;
            this.chkRegActivo.Location = new System.Drawing.Point(264, 10);
            this.chkRegActivo.Name = "chkRegActivo";
            this.chkRegActivo.Size = new System.Drawing.Size(122, 17);
            this.chkRegActivo.TabIndex = 2;
            this.chkRegActivo.Text = "Mostrar inactivos";
            this.chkRegActivo.UseVisualStyleBackColor = true;
            this.chkRegActivo.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged_1);
            // 
            // lblPescContactos
            // 
            this.lblPescContactos.AutoSize = true;
            this.lblPescContactos.Location = new System.Drawing.Point(420, 12);
            this.lblPescContactos.Name = "lblPescContactos";
            this.lblPescContactos.Size = new System.Drawing.Size(60, 13);
            this.lblPescContactos.TabIndex = 3;
            this.lblPescContactos.Text = "Pesquisar:";
            // 
            // txtPescContactos
            // 
            this.txtPescContactos.Location = new System.Drawing.Point(484, 8);
            this.txtPescContactos.Name = "txtPescContactos";
            this.txtPescContactos.Size = new System.Drawing.Size(200, 21);
            this.txtPescContactos.TabIndex = 4;
            this.txtPescContactos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPescContactos_KeyPress);
            // 
            // btnPesquisaContactos
            // 
            this.btnPesquisaContactos.Location = new System.Drawing.Point(690, 6);
            this.btnPesquisaContactos.Name = "btnPesquisaContactos";
            this.btnPesquisaContactos.Size = new System.Drawing.Size(90, 25);
            this.btnPesquisaContactos.TabIndex = 5;
            this.btnPesquisaContactos.Text = "Pesquisar";
            this.btnPesquisaContactos.UseVisualStyleBackColor = true;
            this.btnPesquisaContactos.Click += new System.EventHandler(this.btnPesquisaContactos_Click);
            // 
            // chkALLlvwListContactos
            // 
            this.chkALLlvwListContactos.AutoSize = true;
            this.chkALLlvwListContactos.Location = new System.Drawing.Point(8, 38);
            this.chkALLlvwListContactos.Name = "chkALLlvwListContactos";
            this.chkALLlvwListContactos.Size = new System.Drawing.Size(122, 17);
            this.chkALLlvwListContactos.TabIndex = 6;
            this.chkALLlvwListContactos.Text = "Seleccionar todos";
            this.chkALLlvwListContactos.UseVisualStyleBackColor = true;
            this.chkALLlvwListContactos.CheckedChanged += new System.EventHandler(this.chkALLlvwListContactos_CheckedChanged);
            this.chkALLlvwListContactos.Click += new System.EventHandler(this.chkALLlvwListContactos_Click);
            // 
            // lvwListContactos
            // 
            this.lvwListContactos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.lvwListContactos.CheckBoxes = true;
            this.lvwListContactos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chContactosID,
            this.chContactosNome,
            this.chContactosLocalidade,
            this.chContactosTel1,
            this.chContactosTel2,
            this.chContactosTel3,
            this.chContactosPrincipal,
            this.chContactosGrupo,
            this.chContactosSoftware,
            this.chContactosSContactoID});
            this.lvwListContactos.FullRowSelect = true;
            this.lvwListContactos.GridLines = true;
            this.lvwListContactos.HideSelection = false;
            this.lvwListContactos.Location = new System.Drawing.Point(8, 62);
            this.lvwListContactos.Name = "lvwListContactos";
            this.lvwListContactos.Size = new System.Drawing.Size(860, 298);
            this.lvwListContactos.TabIndex = 7;
            this.lvwListContactos.UseCompatibleStateImageBehavior = false;
            this.lvwListContactos.View = System.Windows.Forms.View.Details;
            this.lvwListContactos.Click += new System.EventHandler(this.lvwListContactos_Click);
            this.lvwListContactos.DoubleClick += new System.EventHandler(this.lvwListContactos_DoubleClick);
            this.lvwListContactos.SelectedIndexChanged += new System.EventHandler(this.lvwListContactos_SelectedIndexChanged);
            // 
            // chContactosID
            // 
            this.chContactosID.Text = "ID";
            this.chContactosID.Width = 50;
            // 
            // chContactosNome
            // 
            this.chContactosNome.Text = "Nome";
            this.chContactosNome.Width = 170;
            // 
            // chContactosLocalidade
            // 
            this.chContactosLocalidade.Text = "Localidade";
            this.chContactosLocalidade.Width = 110;
            // 
            // chContactosTel1
            // 
            this.chContactosTel1.Text = "Tel1";
            this.chContactosTel1.Width = 80;
            // 
            // chContactosTel2
            // 
            this.chContactosTel2.Text = "Tel2";
            this.chContactosTel2.Width = 80;
            // 
            // chContactosTel3
            // 
            this.chContactosTel3.Text = "Tel3";
            this.chContactosTel3.Width = 80;
            // 
            // chContactosPrincipal
            // 
            this.chContactosPrincipal.Text = "Principal";
            this.chContactosPrincipal.Width = 60;
            // 
            // chContactosGrupo
            // 
            this.chContactosGrupo.Text = "Grupo";
            this.chContactosGrupo.Width = 110;
            // 
            // chContactosSoftware
            // 
            this.chContactosSoftware.Text = "Software";
            this.chContactosSoftware.Width = 60;
            // 
            // chContactosSContactoID
            // 
            this.chContactosSContactoID.Text = "SContactoID";
            this.chContactosSContactoID.Width = 80;
            // 
            // btnNovoContacto
            // 
            this.btnNovoContacto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnNovoContacto.Location = new System.Drawing.Point(8, 368);
            this.btnNovoContacto.Name = "btnNovoContacto";
            this.btnNovoContacto.Size = new System.Drawing.Size(134, 28);
            this.btnNovoContacto.TabIndex = 8;
            this.btnNovoContacto.Text = "Novo contacto";
            this.btnNovoContacto.UseVisualStyleBackColor = true;
            this.btnNovoContacto.Click += new System.EventHandler(this.btnNovoContacto_Click);
            // 
            // btnCarregarContactos
            // 
            this.btnCarregarContactos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnCarregarContactos.Location = new System.Drawing.Point(148, 368);
            this.btnCarregarContactos.Name = "btnCarregarContactos";
            this.btnCarregarContactos.Size = new System.Drawing.Size(134, 28);
            this.btnCarregarContactos.TabIndex = 9;
            this.btnCarregarContactos.Text = "Actualizar lista";
            this.btnCarregarContactos.UseVisualStyleBackColor = true;
            this.btnCarregarContactos.Click += new System.EventHandler(this.btnCarregarContactos_Click);
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.button3.Location = new System.Drawing.Point(288, 368);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(134, 28);
            this.button3.TabIndex = 10;
            this.button3.Text = "Importar CSV";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnDesactivarContactos
            // 
            this.btnDesactivarContactos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnDesactivarContactos.Location = new System.Drawing.Point(428, 368);
            this.btnDesactivarContactos.Name = "btnDesactivarContactos";
            this.btnDesactivarContactos.Size = new System.Drawing.Size(134, 28);
            this.btnDesactivarContactos.TabIndex = 11;
            this.btnDesactivarContactos.Text = "Desactivar";
            this.btnDesactivarContactos.UseVisualStyleBackColor = true;
            this.btnDesactivarContactos.Click += new System.EventHandler(this.btnDesactivarContactos_Click);
            // 
            // btnSMSContacto
            // 
            this.btnSMSContacto.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnSMSContacto.Location = new System.Drawing.Point(568, 368);
            this.btnSMSContacto.Name = "btnSMSContacto";
            this.btnSMSContacto.Size = new System.Drawing.Size(134, 28);
            this.btnSMSContacto.TabIndex = 12;
            this.btnSMSContacto.Text = "SMS ao contacto";
            this.btnSMSContacto.UseVisualStyleBackColor = true;
            this.btnSMSContacto.Click += new System.EventHandler(this.btnSMSContacto_Click);
            // 
            // btnSMSGrupo
            // 
            this.btnSMSGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnSMSGrupo.Location = new System.Drawing.Point(708, 368);
            this.btnSMSGrupo.Name = "btnSMSGrupo";
            this.btnSMSGrupo.Size = new System.Drawing.Size(134, 28);
            this.btnSMSGrupo.TabIndex = 13;
            this.btnSMSGrupo.Text = "SMS ao grupo";
            this.btnSMSGrupo.UseVisualStyleBackColor = true;
            this.btnSMSGrupo.Click += new System.EventHandler(this.btnSMSGrupo_Click);
            // 
            // lblGrupo
            // 
            this.lblGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Location = new System.Drawing.Point(8, 412);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(98, 13);
            this.lblGrupo.TabIndex = 14;
            this.lblGrupo.Text = "Associar ao grupo:";
            // 
            // cboGrupo
            // 
            this.cboGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cboGrupo.FormattingEnabled = true;
            this.cboGrupo.Location = new System.Drawing.Point(124, 408);
            this.cboGrupo.Name = "cboGrupo";
            this.cboGrupo.Size = new System.Drawing.Size(200, 21);
            this.cboGrupo.TabIndex = 15;
            // 
            // btnContactosGrupo
            // 
            this.btnContactosGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnContactosGrupo.Location = new System.Drawing.Point(332, 404);
            this.btnContactosGrupo.Name = "btnContactosGrupo";
            this.btnContactosGrupo.Size = new System.Drawing.Size(100, 28);
            this.btnContactosGrupo.TabIndex = 16;
            this.btnContactosGrupo.Text = "Associar";
            this.btnContactosGrupo.UseVisualStyleBackColor = true;
            this.btnContactosGrupo.Click += new System.EventHandler(this.btnContactosGrupo_Click);
            // 
            // tbEnviadas
            // 
            this.tbEnviadas.Controls.Add(this.lblFiltroEstado);
            this.tbEnviadas.Controls.Add(this.cboFiltroEstado);
            this.tbEnviadas.Controls.Add(this.lblFiltroGrupo);
            this.tbEnviadas.Controls.Add(this.cboFiltroGrupo);
            this.tbEnviadas.Controls.Add(this.lblFiltroInicio);
            this.tbEnviadas.Controls.Add(this.dtFiltroInicio);
            this.tbEnviadas.Controls.Add(this.lblFiltroFim);
            this.tbEnviadas.Controls.Add(this.dtFiltroFim);
            this.tbEnviadas.Controls.Add(this.btnCarregarList);
            this.tbEnviadas.Controls.Add(this.chkALLlvwListSMS);
            this.tbEnviadas.Controls.Add(this.lblSearchBox);
            this.tbEnviadas.Controls.Add(this.txtSearchBox);
            this.tbEnviadas.Controls.Add(this.btnPesquisa);
            this.tbEnviadas.Controls.Add(this.lvwListSMS);
            this.tbEnviadas.Controls.Add(this.btnMarcarEnviar);
            this.tbEnviadas.Controls.Add(this.btnAnularSMSListaSMS);
            this.tbEnviadas.Controls.Add(this.lbCoutListSMS);
            this.tbEnviadas.Location = new System.Drawing.Point(4, 22);
            this.tbEnviadas.Name = "tbEnviadas";
            this.tbEnviadas.Padding = new System.Windows.Forms.Padding(3);
            this.tbEnviadas.Size = new System.Drawing.Size(876, 442);
            this.tbEnviadas.TabIndex = 3;
            this.tbEnviadas.Text = "Histórico de SMS";
            this.tbEnviadas.UseVisualStyleBackColor = true;
            // 
            // lblFiltroEstado
            // 
            this.lblFiltroEstado.AutoSize = true;
            this.lblFiltroEstado.Location = new System.Drawing.Point(8, 12);
            this.lblFiltroEstado.Name = "lblFiltroEstado";
            this.lblFiltroEstado.Size = new System.Drawing.Size(42, 13);
            this.lblFiltroEstado.TabIndex = 0;
            this.lblFiltroEstado.Text = "Estado:";
            // 
            // cboFiltroEstado
            // 
            this.cboFiltroEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltroEstado.FormattingEnabled = true;
            this.cboFiltroEstado.Items.AddRange(new object[] {
            "TODAS",
            "ENVIAR",
            "ENVIADO",
            "FALHOU",
            "ANULADO"});
            this.cboFiltroEstado.Location = new System.Drawing.Point(54, 8);
            this.cboFiltroEstado.Name = "cboFiltroEstado";
            this.cboFiltroEstado.Size = new System.Drawing.Size(100, 21);
            this.cboFiltroEstado.TabIndex = 1;
            this.cboFiltroEstado.SelectedIndexChanged += new System.EventHandler(this.cboFiltroEstado_SelectedIndexChanged);
            // 
            // lblFiltroGrupo
            // 
            this.lblFiltroGrupo.AutoSize = true;
            this.lblFiltroGrupo.Location = new System.Drawing.Point(166, 12);
            this.lblFiltroGrupo.Name = "lblFiltroGrupo";
            this.lblFiltroGrupo.Size = new System.Drawing.Size(36, 13);
            this.lblFiltroGrupo.TabIndex = 2;
            this.lblFiltroGrupo.Text = "Grupo:";
            // 
            // cboFiltroGrupo
            // 
            this.cboFiltroGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltroGrupo.FormattingEnabled = true;
            this.cboFiltroGrupo.Location = new System.Drawing.Point(208, 8);
            this.cboFiltroGrupo.Name = "cboFiltroGrupo";
            this.cboFiltroGrupo.Size = new System.Drawing.Size(200, 21);
            this.cboFiltroGrupo.TabIndex = 3;
            this.cboFiltroGrupo.SelectedIndexChanged += new System.EventHandler(this.cboFiltroGrupo_SelectedIndexChanged);
            // 
            // lblFiltroInicio
            // 
            this.lblFiltroInicio.AutoSize = true;
            this.lblFiltroInicio.Location = new System.Drawing.Point(420, 12);
            this.lblFiltroInicio.Name = "lblFiltroInicio";
            this.lblFiltroInicio.Size = new System.Drawing.Size(18, 13);
            this.lblFiltroInicio.TabIndex = 4;
            this.lblFiltroInicio.Text = "De:";
            // 
            // dtFiltroInicio
            // 
            this.dtFiltroInicio.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dtFiltroInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFiltroInicio.Location = new System.Drawing.Point(446, 8);
            this.dtFiltroInicio.Name = "dtFiltroInicio";
            this.dtFiltroInicio.Size = new System.Drawing.Size(130, 20);
            this.dtFiltroInicio.TabIndex = 5;
            this.dtFiltroInicio.Value = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.dtFiltroInicio.ValueChanged += new System.EventHandler(this.chbListSMS_CheckedChanged);
            // 
            // lblFiltroFim
            // 
            this.lblFiltroFim.AutoSize = true;
            this.lblFiltroFim.Location = new System.Drawing.Point(588, 12);
            this.lblFiltroFim.Name = "lblFiltroFim";
            this.lblFiltroFim.Size = new System.Drawing.Size(24, 13);
            this.lblFiltroFim.TabIndex = 6;
            this.lblFiltroFim.Text = "Até:";
            // 
            // dtFiltroFim
            // 
            this.dtFiltroFim.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dtFiltroFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFiltroFim.Location = new System.Drawing.Point(618, 8);
            this.dtFiltroFim.Name = "dtFiltroFim";
            this.dtFiltroFim.Size = new System.Drawing.Size(130, 20);
            this.dtFiltroFim.TabIndex = 7;
            this.dtFiltroFim.Value = new System.DateTime(2030, 12, 31, 23, 59, 0, 0);
            this.dtFiltroFim.ValueChanged += new System.EventHandler(this.chbListSMS_CheckedChanged);
            // 
            // btnCarregarList
            // 
            this.btnCarregarList.Location = new System.Drawing.Point(760, 6);
            this.btnCarregarList.Name = "btnCarregarList";
            this.btnCarregarList.Size = new System.Drawing.Size(108, 25);
            this.btnCarregarList.TabIndex = 8;
            this.btnCarregarList.Text = "Actualizar";
            this.btnCarregarList.UseVisualStyleBackColor = true;
            this.btnCarregarList.Click += new System.EventHandler(this.btnCarregarList_Click);
            // 
            // chkALLlvwListSMS
            // 
            this.chkALLlvwListSMS.AutoSize = true;
            this.chkALLlvwListSMS.Location = new System.Drawing.Point(8, 38);
            this.chkALLlvwListSMS.Name = "chkALLlvwListSMS";
            this.chkALLlvwListSMS.Size = new System.Drawing.Size(122, 17);
            this.chkALLlvwListSMS.TabIndex = 9;
            this.chkALLlvwListSMS.Text = "Seleccionar todas";
            this.chkALLlvwListSMS.UseVisualStyleBackColor = true;
            this.chkALLlvwListSMS.CheckedChanged += new System.EventHandler(this.chkALLlvwListSMS_CheckedChanged);
            this.chkALLlvwListSMS.Click += new System.EventHandler(this.chkALLlvwListSMS_Click);
            // 
            // lblSearchBox
            // 
            this.lblSearchBox.AutoSize = true;
            this.lblSearchBox.Location = new System.Drawing.Point(420, 40);
            this.lblSearchBox.Name = "lblSearchBox";
            this.lblSearchBox.Size = new System.Drawing.Size(60, 13);
            this.lblSearchBox.TabIndex = 10;
            this.lblSearchBox.Text = "Pesquisar:";
            // 
            // txtSearchBox
            // 
            this.txtSearchBox.Location = new System.Drawing.Point(484, 36);
            this.txtSearchBox.Name = "txtSearchBox";
            this.txtSearchBox.Size = new System.Drawing.Size(264, 21);
            this.txtSearchBox.TabIndex = 11;
            this.txtSearchBox.TextChanged += new System.EventHandler(this.txtSearchBox_TextChanged);
            this.txtSearchBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchBox_KeyPress_1);
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Location = new System.Drawing.Point(760, 34);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(108, 25);
            this.btnPesquisa.TabIndex = 12;
            this.btnPesquisa.Text = "Pesquisar";
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // lvwListSMS
            // 
            this.lvwListSMS.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.lvwListSMS.CheckBoxes = true;
            this.lvwListSMS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chListSMSID,
            this.chListSMSNome,
            this.chListSMSTelemovel,
            this.chListSMSTexto,
            this.chListSMSData,
            this.chListSMSRegisto,
            this.chListSMSEstado,
            this.chListSMSGrupo,
            this.chListSMSSoftware});
            this.lvwListSMS.FullRowSelect = true;
            this.lvwListSMS.GridLines = true;
            this.lvwListSMS.HideSelection = false;
            this.lvwListSMS.Location = new System.Drawing.Point(8, 64);
            this.lvwListSMS.Name = "lvwListSMS";
            this.lvwListSMS.Size = new System.Drawing.Size(860, 330);
            this.lvwListSMS.TabIndex = 13;
            this.lvwListSMS.UseCompatibleStateImageBehavior = false;
            this.lvwListSMS.View = System.Windows.Forms.View.Details;
            this.lvwListSMS.Click += new System.EventHandler(this.lvwListSMS_Click);
            this.lvwListSMS.SelectedIndexChanged += new System.EventHandler(this.lvwListSMS_SelectedIndexChanged_1);
            // 
            // chListSMSID
            // 
            this.chListSMSID.Text = "ID";
            this.chListSMSID.Width = 50;
            // 
            // chListSMSNome
            // 
            this.chListSMSNome.Text = "Nome";
            this.chListSMSNome.Width = 120;
            // 
            // chListSMSTelemovel
            // 
            this.chListSMSTelemovel.Text = "Telemóvel";
            this.chListSMSTelemovel.Width = 85;
            // 
            // chListSMSTexto
            // 
            this.chListSMSTexto.Text = "SMS";
            this.chListSMSTexto.Width = 200;
            // 
            // chListSMSData
            // 
            this.chListSMSData.Text = "Data";
            this.chListSMSData.Width = 110;
            // 
            // chListSMSRegisto
            // 
            this.chListSMSRegisto.Text = "Registo";
            this.chListSMSRegisto.Width = 110;
            // 
            // chListSMSEstado
            // 
            this.chListSMSEstado.Text = "Estado";
            this.chListSMSEstado.Width = 70;
            // 
            // chListSMSGrupo
            // 
            this.chListSMSGrupo.Text = "Grupo";
            this.chListSMSGrupo.Width = 90;
            // 
            // chListSMSSoftware
            // 
            this.chListSMSSoftware.Text = "Software";
            this.chListSMSSoftware.Width = 60;
            // 
            // btnMarcarEnviar
            // 
            this.btnMarcarEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnMarcarEnviar.Location = new System.Drawing.Point(8, 402);
            this.btnMarcarEnviar.Name = "btnMarcarEnviar";
            this.btnMarcarEnviar.Size = new System.Drawing.Size(140, 28);
            this.btnMarcarEnviar.TabIndex = 14;
            this.btnMarcarEnviar.Text = "Marcar para enviar";
            this.btnMarcarEnviar.UseVisualStyleBackColor = true;
            this.btnMarcarEnviar.Click += new System.EventHandler(this.btnMarcarEnviar_Click);
            // 
            // btnAnularSMSListaSMS
            // 
            this.btnAnularSMSListaSMS.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnAnularSMSListaSMS.Location = new System.Drawing.Point(156, 402);
            this.btnAnularSMSListaSMS.Name = "btnAnularSMSListaSMS";
            this.btnAnularSMSListaSMS.Size = new System.Drawing.Size(110, 28);
            this.btnAnularSMSListaSMS.TabIndex = 15;
            this.btnAnularSMSListaSMS.Text = "Anular";
            this.btnAnularSMSListaSMS.UseVisualStyleBackColor = true;
            this.btnAnularSMSListaSMS.Click += new System.EventHandler(this.btnAnularSMSListaSMS_Click);
            // 
            // lbCoutListSMS
            // 
            this.lbCoutListSMS.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.lbCoutListSMS.AutoSize = true;
            this.lbCoutListSMS.Location = new System.Drawing.Point(760, 410);
            this.lbCoutListSMS.Name = "lbCoutListSMS";
            this.lbCoutListSMS.Size = new System.Drawing.Size(90, 13);
            this.lbCoutListSMS.TabIndex = 16;
            this.lbCoutListSMS.Text = "Nº de registos: 0";
            // 
            // tbReadSMS
            // 
            this.tbReadSMS.Controls.Add(this.gboMemoria);
            this.tbReadSMS.Controls.Add(this.lbNumeroSMSRecebidas);
            this.tbReadSMS.Controls.Add(this.lvwMessages);
            this.tbReadSMS.Controls.Add(this.btnReadMessages);
            this.tbReadSMS.Controls.Add(this.btnDelMessage);
            this.tbReadSMS.Controls.Add(this.btnDelAllMsgs);
            this.tbReadSMS.Controls.Add(this.btnMsgNotification);
            this.tbReadSMS.Controls.Add(this.btnMsgNotificationOff);
            this.tbReadSMS.Controls.Add(this.btnMsgRoutingOn);
            this.tbReadSMS.Controls.Add(this.btnMsgRoutingOff);
            this.tbReadSMS.Controls.Add(this.gboAT);
            this.tbReadSMS.Location = new System.Drawing.Point(4, 22);
            this.tbReadSMS.Name = "tbReadSMS";
            this.tbReadSMS.Padding = new System.Windows.Forms.Padding(3);
            this.tbReadSMS.Size = new System.Drawing.Size(876, 442);
            this.tbReadSMS.TabIndex = 4;
            this.tbReadSMS.Text = "Ler SMS";
            this.tbReadSMS.UseVisualStyleBackColor = true;
            // 
            // gboMemoria
            // 
            this.gboMemoria.Controls.Add(this.rbMessageSIM);
            this.gboMemoria.Controls.Add(this.rbMessagePhone);
            this.gboMemoria.Location = new System.Drawing.Point(8, 2);
            this.gboMemoria.Name = "gboMemoria";
            this.gboMemoria.Size = new System.Drawing.Size(200, 46);
            this.gboMemoria.TabIndex = 0;
            this.gboMemoria.TabStop = false;
            this.gboMemoria.Text = "Memória";
            // 
            // rbMessageSIM
            // 
            this.rbMessageSIM.AutoSize = true;
            this.rbMessageSIM.Checked = true;
            this.rbMessageSIM.Location = new System.Drawing.Point(10, 18);
            this.rbMessageSIM.Name = "rbMessageSIM";
            this.rbMessageSIM.Size = new System.Drawing.Size(80, 17);
            this.rbMessageSIM.TabIndex = 0;
            this.rbMessageSIM.TabStop = true;
            this.rbMessageSIM.Text = "Cartão SIM";
            this.rbMessageSIM.UseVisualStyleBackColor = true;
            // 
            // rbMessagePhone
            // 
            this.rbMessagePhone.AutoSize = true;
            this.rbMessagePhone.Location = new System.Drawing.Point(104, 18);
            this.rbMessagePhone.Name = "rbMessagePhone";
            this.rbMessagePhone.Size = new System.Drawing.Size(68, 17);
            this.rbMessagePhone.TabIndex = 1;
            this.rbMessagePhone.TabStop = true;
            this.rbMessagePhone.Text = "Telefone";
            this.rbMessagePhone.UseVisualStyleBackColor = true;
            // 
            // lbNumeroSMSRecebidas
            // 
            this.lbNumeroSMSRecebidas.Location = new System.Drawing.Point(216, 22);
            this.lbNumeroSMSRecebidas.Name = "lbNumeroSMSRecebidas";
            this.lbNumeroSMSRecebidas.Size = new System.Drawing.Size(416, 20);
            this.lbNumeroSMSRecebidas.TabIndex = 1;
            this.lbNumeroSMSRecebidas.Text = "Estado da memória de mensagens:";
            // 
            // lvwMessages
            // 
            this.lvwMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.lvwMessages.CheckBoxes = true;
            this.lvwMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chMessagesIndex,
            this.chMessagesEstado,
            this.chMessagesData,
            this.chMessagesNumero,
            this.chMessagesMensagem});
            this.lvwMessages.FullRowSelect = true;
            this.lvwMessages.GridLines = true;
            this.lvwMessages.HideSelection = false;
            this.lvwMessages.Location = new System.Drawing.Point(8, 56);
            this.lvwMessages.Name = "lvwMessages";
            this.lvwMessages.Size = new System.Drawing.Size(624, 268);
            this.lvwMessages.TabIndex = 2;
            this.lvwMessages.UseCompatibleStateImageBehavior = false;
            this.lvwMessages.View = System.Windows.Forms.View.Details;
            // 
            // chMessagesIndex
            // 
            this.chMessagesIndex.Text = "Index";
            this.chMessagesIndex.Width = 45;
            // 
            // chMessagesEstado
            // 
            this.chMessagesEstado.Text = "Estado";
            this.chMessagesEstado.Width = 75;
            // 
            // chMessagesData
            // 
            this.chMessagesData.Text = "Data/Hora";
            this.chMessagesData.Width = 120;
            // 
            // chMessagesNumero
            // 
            this.chMessagesNumero.Text = "Número";
            this.chMessagesNumero.Width = 100;
            // 
            // chMessagesMensagem
            // 
            this.chMessagesMensagem.Text = "Mensagem";
            this.chMessagesMensagem.Width = 260;
            // 
            // btnReadMessages
            // 
            this.btnReadMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnReadMessages.Location = new System.Drawing.Point(8, 332);
            this.btnReadMessages.Name = "btnReadMessages";
            this.btnReadMessages.Size = new System.Drawing.Size(200, 28);
            this.btnReadMessages.TabIndex = 3;
            this.btnReadMessages.Text = "Ler mensagens";
            this.btnReadMessages.UseVisualStyleBackColor = true;
            this.btnReadMessages.Click += new System.EventHandler(this.btnReadMessages_Click);
            // 
            // btnDelMessage
            // 
            this.btnDelMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnDelMessage.Location = new System.Drawing.Point(214, 332);
            this.btnDelMessage.Name = "btnDelMessage";
            this.btnDelMessage.Size = new System.Drawing.Size(200, 28);
            this.btnDelMessage.TabIndex = 4;
            this.btnDelMessage.Text = "Apagar seleccionadas";
            this.btnDelMessage.UseVisualStyleBackColor = true;
            this.btnDelMessage.Click += new System.EventHandler(this.btnDelMessage_Click);
            // 
            // btnDelAllMsgs
            // 
            this.btnDelAllMsgs.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnDelAllMsgs.Location = new System.Drawing.Point(420, 332);
            this.btnDelAllMsgs.Name = "btnDelAllMsgs";
            this.btnDelAllMsgs.Size = new System.Drawing.Size(200, 28);
            this.btnDelAllMsgs.TabIndex = 5;
            this.btnDelAllMsgs.Text = "Apagar todas";
            this.btnDelAllMsgs.UseVisualStyleBackColor = true;
            this.btnDelAllMsgs.Click += new System.EventHandler(this.btnDelAllMsgs_Click);
            // 
            // btnMsgNotification
            // 
            this.btnMsgNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnMsgNotification.Location = new System.Drawing.Point(8, 366);
            this.btnMsgNotification.Name = "btnMsgNotification";
            this.btnMsgNotification.Size = new System.Drawing.Size(200, 28);
            this.btnMsgNotification.TabIndex = 6;
            this.btnMsgNotification.Text = "Activar notificação";
            this.btnMsgNotification.UseVisualStyleBackColor = true;
            this.btnMsgNotification.Click += new System.EventHandler(this.btnMsgNotification_Click);
            // 
            // btnMsgNotificationOff
            // 
            this.btnMsgNotificationOff.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnMsgNotificationOff.Location = new System.Drawing.Point(214, 366);
            this.btnMsgNotificationOff.Name = "btnMsgNotificationOff";
            this.btnMsgNotificationOff.Size = new System.Drawing.Size(200, 28);
            this.btnMsgNotificationOff.TabIndex = 7;
            this.btnMsgNotificationOff.Text = "Desactivar notificação";
            this.btnMsgNotificationOff.UseVisualStyleBackColor = true;
            this.btnMsgNotificationOff.Click += new System.EventHandler(this.btnMsgNotificationOff_Click);
            // 
            // btnMsgRoutingOn
            // 
            this.btnMsgRoutingOn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnMsgRoutingOn.Location = new System.Drawing.Point(8, 400);
            this.btnMsgRoutingOn.Name = "btnMsgRoutingOn";
            this.btnMsgRoutingOn.Size = new System.Drawing.Size(200, 28);
            this.btnMsgRoutingOn.TabIndex = 8;
            this.btnMsgRoutingOn.Text = "Activar encaminhamento";
            this.btnMsgRoutingOn.UseVisualStyleBackColor = true;
            this.btnMsgRoutingOn.Click += new System.EventHandler(this.btnMsgRoutingOn_Click);
            // 
            // btnMsgRoutingOff
            // 
            this.btnMsgRoutingOff.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnMsgRoutingOff.Location = new System.Drawing.Point(214, 400);
            this.btnMsgRoutingOff.Name = "btnMsgRoutingOff";
            this.btnMsgRoutingOff.Size = new System.Drawing.Size(200, 28);
            this.btnMsgRoutingOff.TabIndex = 9;
            this.btnMsgRoutingOff.Text = "Desactivar encaminhamento";
            this.btnMsgRoutingOff.UseVisualStyleBackColor = true;
            this.btnMsgRoutingOff.Click += new System.EventHandler(this.btnMsgRoutingOff_Click);
            // 
            // gboAT
            // 
            this.gboAT.Controls.Add(this.gboATLer);
            this.gboAT.Controls.Add(this.gboATApagar);
            this.gboAT.Controls.Add(this.gboATContar);
            this.gboAT.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.gboAT.Location = new System.Drawing.Point(640, 2);
            this.gboAT.Name = "gboAT";
            this.gboAT.Size = new System.Drawing.Size(228, 432);
            this.gboAT.TabIndex = 10;
            this.gboAT.TabStop = false;
            this.gboAT.Text = "AT";
            // 
            // gboATLer
            // 
            this.gboATLer.Controls.Add(this.rbReadAll);
            this.gboATLer.Controls.Add(this.rbReadUnRead);
            this.gboATLer.Controls.Add(this.rbReadStoreSent);
            this.gboATLer.Controls.Add(this.rbReadStoreUnSent);
            this.gboATLer.Controls.Add(this.btnReadSMS);
            this.gboATLer.Location = new System.Drawing.Point(8, 18);
            this.gboATLer.Name = "gboATLer";
            this.gboATLer.Size = new System.Drawing.Size(212, 146);
            this.gboATLer.TabIndex = 0;
            this.gboATLer.TabStop = false;
            this.gboATLer.Text = "Ler";
            // 
            // rbReadAll
            // 
            this.rbReadAll.AutoSize = true;
            this.rbReadAll.Checked = true;
            this.rbReadAll.Location = new System.Drawing.Point(10, 20);
            this.rbReadAll.Name = "rbReadAll";
            this.rbReadAll.Size = new System.Drawing.Size(50, 17);
            this.rbReadAll.TabIndex = 0;
            this.rbReadAll.TabStop = true;
            this.rbReadAll.Text = "Todas";
            this.rbReadAll.UseVisualStyleBackColor = true;
            // 
            // rbReadUnRead
            // 
            this.rbReadUnRead.AutoSize = true;
            this.rbReadUnRead.Location = new System.Drawing.Point(10, 42);
            this.rbReadUnRead.Name = "rbReadUnRead";
            this.rbReadUnRead.Size = new System.Drawing.Size(74, 17);
            this.rbReadUnRead.TabIndex = 1;
            this.rbReadUnRead.TabStop = true;
            this.rbReadUnRead.Text = "Não lidas";
            this.rbReadUnRead.UseVisualStyleBackColor = true;
            // 
            // rbReadStoreSent
            // 
            this.rbReadStoreSent.AutoSize = true;
            this.rbReadStoreSent.Location = new System.Drawing.Point(10, 64);
            this.rbReadStoreSent.Name = "rbReadStoreSent";
            this.rbReadStoreSent.Size = new System.Drawing.Size(128, 17);
            this.rbReadStoreSent.TabIndex = 2;
            this.rbReadStoreSent.TabStop = true;
            this.rbReadStoreSent.Text = "Guardadas enviadas";
            this.rbReadStoreSent.UseVisualStyleBackColor = true;
            // 
            // rbReadStoreUnSent
            // 
            this.rbReadStoreUnSent.AutoSize = true;
            this.rbReadStoreUnSent.Location = new System.Drawing.Point(10, 86);
            this.rbReadStoreUnSent.Name = "rbReadStoreUnSent";
            this.rbReadStoreUnSent.Size = new System.Drawing.Size(152, 17);
            this.rbReadStoreUnSent.TabIndex = 3;
            this.rbReadStoreUnSent.TabStop = true;
            this.rbReadStoreUnSent.Text = "Guardadas não enviadas";
            this.rbReadStoreUnSent.UseVisualStyleBackColor = true;
            // 
            // btnReadSMS
            // 
            this.btnReadSMS.Location = new System.Drawing.Point(10, 110);
            this.btnReadSMS.Name = "btnReadSMS";
            this.btnReadSMS.Size = new System.Drawing.Size(120, 28);
            this.btnReadSMS.TabIndex = 4;
            this.btnReadSMS.Text = "Ler SMS";
            this.btnReadSMS.UseVisualStyleBackColor = true;
            this.btnReadSMS.Click += new System.EventHandler(this.btnReadSMS_Click);
            // 
            // gboATApagar
            // 
            this.gboATApagar.Controls.Add(this.rbDeleteAllSMS);
            this.gboATApagar.Controls.Add(this.rbDeleteReadSMS);
            this.gboATApagar.Controls.Add(this.btnDeleteSMS);
            this.gboATApagar.Location = new System.Drawing.Point(8, 172);
            this.gboATApagar.Name = "gboATApagar";
            this.gboATApagar.Size = new System.Drawing.Size(212, 104);
            this.gboATApagar.TabIndex = 1;
            this.gboATApagar.TabStop = false;
            this.gboATApagar.Text = "Apagar";
            // 
            // rbDeleteAllSMS
            // 
            this.rbDeleteAllSMS.AutoSize = true;
            this.rbDeleteAllSMS.Checked = true;
            this.rbDeleteAllSMS.Location = new System.Drawing.Point(10, 20);
            this.rbDeleteAllSMS.Name = "rbDeleteAllSMS";
            this.rbDeleteAllSMS.Size = new System.Drawing.Size(50, 17);
            this.rbDeleteAllSMS.TabIndex = 0;
            this.rbDeleteAllSMS.TabStop = true;
            this.rbDeleteAllSMS.Text = "Todas";
            this.rbDeleteAllSMS.UseVisualStyleBackColor = true;
            // 
            // rbDeleteReadSMS
            // 
            this.rbDeleteReadSMS.AutoSize = true;
            this.rbDeleteReadSMS.Location = new System.Drawing.Point(10, 42);
            this.rbDeleteReadSMS.Name = "rbDeleteReadSMS";
            this.rbDeleteReadSMS.Size = new System.Drawing.Size(158, 17);
            this.rbDeleteReadSMS.TabIndex = 1;
            this.rbDeleteReadSMS.TabStop = true;
            this.rbDeleteReadSMS.Text = "Todas excepto não lidas";
            this.rbDeleteReadSMS.UseVisualStyleBackColor = true;
            // 
            // btnDeleteSMS
            // 
            this.btnDeleteSMS.Location = new System.Drawing.Point(10, 66);
            this.btnDeleteSMS.Name = "btnDeleteSMS";
            this.btnDeleteSMS.Size = new System.Drawing.Size(120, 28);
            this.btnDeleteSMS.TabIndex = 2;
            this.btnDeleteSMS.Text = "Apagar SMS";
            this.btnDeleteSMS.UseVisualStyleBackColor = true;
            this.btnDeleteSMS.Click += new System.EventHandler(this.btnDeleteSMS_Click);
            // 
            // gboATContar
            // 
            this.gboATContar.Controls.Add(this.lblCountSMS);
            this.gboATContar.Controls.Add(this.txtCountSMS);
            this.gboATContar.Controls.Add(this.btnCountSMS);
            this.gboATContar.Location = new System.Drawing.Point(8, 284);
            this.gboATContar.Name = "gboATContar";
            this.gboATContar.Size = new System.Drawing.Size(212, 62);
            this.gboATContar.TabIndex = 2;
            this.gboATContar.TabStop = false;
            this.gboATContar.Text = "Contar";
            // 
            // lblCountSMS
            // 
            this.lblCountSMS.AutoSize = true;
            this.lblCountSMS.Location = new System.Drawing.Point(10, 28);
            this.lblCountSMS.Name = "lblCountSMS";
            this.lblCountSMS.Size = new System.Drawing.Size(60, 13);
            this.lblCountSMS.TabIndex = 0;
            this.lblCountSMS.Text = "Nº de SMS:";
            // 
            // txtCountSMS
            // 
            this.txtCountSMS.Location = new System.Drawing.Point(76, 24);
            this.txtCountSMS.Name = "txtCountSMS";
            this.txtCountSMS.ReadOnly = true;
            this.txtCountSMS.Size = new System.Drawing.Size(50, 21);
            this.txtCountSMS.TabIndex = 1;
            // 
            // btnCountSMS
            // 
            this.btnCountSMS.Location = new System.Drawing.Point(132, 21);
            this.btnCountSMS.Name = "btnCountSMS";
            this.btnCountSMS.Size = new System.Drawing.Size(72, 28);
            this.btnCountSMS.TabIndex = 2;
            this.btnCountSMS.Text = "Contar";
            this.btnCountSMS.UseVisualStyleBackColor = true;
            this.btnCountSMS.Click += new System.EventHandler(this.btnCountSMS_Click);
            // 
            // tbConfig
            // 
            this.tbConfig.Controls.Add(this.lblCharacter);
            this.tbConfig.Controls.Add(this.cboCharacter);
            this.tbConfig.Controls.Add(this.chkSystemTray);
            this.tbConfig.Controls.Add(this.chkEnvioPersistente);
            this.tbConfig.Controls.Add(this.chkSmartUnicode);
            this.tbConfig.Controls.Add(this.lblComandoAT);
            this.tbConfig.Controls.Add(this.textBox1);
            this.tbConfig.Controls.Add(this.button1);
            this.tbConfig.Controls.Add(this.btnConfigEmpresa);
            this.tbConfig.Controls.Add(this.button4);
            this.tbConfig.Controls.Add(this.txtClearOutput);
            this.tbConfig.Location = new System.Drawing.Point(4, 22);
            this.tbConfig.Name = "tbConfig";
            this.tbConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tbConfig.Size = new System.Drawing.Size(876, 442);
            this.tbConfig.TabIndex = 5;
            this.tbConfig.Text = "Configuração";
            this.tbConfig.UseVisualStyleBackColor = true;
            // 
            // lblCharacter
            // 
            this.lblCharacter.AutoSize = true;
            this.lblCharacter.Location = new System.Drawing.Point(8, 12);
            this.lblCharacter.Name = "lblCharacter";
            this.lblCharacter.Size = new System.Drawing.Size(138, 13);
            this.lblCharacter.TabIndex = 0;
            this.lblCharacter.Text = "Conjunto de caracteres:";
            // 
            // cboCharacter
            // 
            this.cboCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCharacter.FormattingEnabled = true;
            this.cboCharacter.Items.AddRange(new object[] {
            "GSM",
            "IRA",
            "UCS2",
            "8859-1",
            "PCCP437"});
            this.cboCharacter.Location = new System.Drawing.Point(150, 8);
            this.cboCharacter.Name = "cboCharacter";
            this.cboCharacter.Size = new System.Drawing.Size(120, 21);
            this.cboCharacter.TabIndex = 1;
            this.cboCharacter.SelectedIndexChanged += new System.EventHandler(this.cboCharacter_SelectedIndexChanged);
            // 
            // chkSystemTray
            // 
            this.chkSystemTray.AutoSize = true;
            this.chkSystemTray.Location = new System.Drawing.Point(8, 42);
            this.chkSystemTray.Name = "chkSystemTray";
            this.chkSystemTray.Size = new System.Drawing.Size(398, 17);
            this.chkSystemTray.TabIndex = 2;
            this.chkSystemTray.Text = "Minimizar para a área de notificação durante o envio automático";
            this.chkSystemTray.UseVisualStyleBackColor = true;
            this.chkSystemTray.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chkEnvioPersistente
            // 
            this.chkEnvioPersistente.AutoSize = true;
            this.chkEnvioPersistente.Location = new System.Drawing.Point(8, 66);
            this.chkEnvioPersistente.Name = "chkEnvioPersistente";
            this.chkEnvioPersistente.Size = new System.Drawing.Size(302, 17);
            this.chkEnvioPersistente.TabIndex = 3;
            this.chkEnvioPersistente.Text = "Envio persistente (repetir as SMS que falharam)";
            this.chkEnvioPersistente.UseVisualStyleBackColor = true;
            this.chkEnvioPersistente.CheckedChanged += new System.EventHandler(this.chkEnvioPersistente_CheckedChanged);
            // 
            // chkSmartUnicode
            // 
            this.chkSmartUnicode.AutoSize = true;
            this.chkSmartUnicode.Location = new System.Drawing.Point(8, 90);
            this.chkSmartUnicode.Name = "chkSmartUnicode";
            this.chkSmartUnicode.Size = new System.Drawing.Size(176, 17);
            this.chkSmartUnicode.TabIndex = 4;
            this.chkSmartUnicode.Text = "Enviar SMS em modo Unicode";
            this.chkSmartUnicode.UseVisualStyleBackColor = true;
            this.chkSmartUnicode.CheckedChanged += new System.EventHandler(this.chkSmartUnicode_CheckedChanged);
            // 
            // lblComandoAT
            // 
            this.lblComandoAT.AutoSize = true;
            this.lblComandoAT.Location = new System.Drawing.Point(8, 128);
            this.lblComandoAT.Name = "lblComandoAT";
            this.lblComandoAT.Size = new System.Drawing.Size(66, 13);
            this.lblComandoAT.TabIndex = 5;
            this.lblComandoAT.Text = "Comando AT:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(150, 124);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 21);
            this.textBox1.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(456, 122);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "Executar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnConfigEmpresa
            // 
            this.btnConfigEmpresa.Location = new System.Drawing.Point(8, 164);
            this.btnConfigEmpresa.Name = "btnConfigEmpresa";
            this.btnConfigEmpresa.Size = new System.Drawing.Size(140, 28);
            this.btnConfigEmpresa.TabIndex = 8;
            this.btnConfigEmpresa.Text = "Dados da empresa";
            this.btnConfigEmpresa.UseVisualStyleBackColor = true;
            this.btnConfigEmpresa.Click += new System.EventHandler(this.btnConfigEmpresa_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(156, 164);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 28);
            this.button4.TabIndex = 9;
            this.button4.Text = "Acerca de";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // txtClearOutput
            // 
            this.txtClearOutput.Location = new System.Drawing.Point(274, 164);
            this.txtClearOutput.Name = "txtClearOutput";
            this.txtClearOutput.Size = new System.Drawing.Size(120, 28);
            this.txtClearOutput.TabIndex = 10;
            this.txtClearOutput.Text = "Limpar output";
            this.txtClearOutput.UseVisualStyleBackColor = true;
            this.txtClearOutput.Click += new System.EventHandler(this.txtClearOutput_Click);
            // 
            // txtOutput
            // 
            this.txtOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtOutput.BackColor = System.Drawing.SystemColors.Window;
            this.txtOutput.Location = new System.Drawing.Point(8, 482);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOutput.Size = new System.Drawing.Size(740, 112);
            this.txtOutput.TabIndex = 1;
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.Location = new System.Drawing.Point(756, 482);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(136, 30);
            this.btnDisconnect.TabIndex = 2;
            this.btnDisconnect.Text = "Desligar";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.progressBar1.Location = new System.Drawing.Point(8, 602);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(884, 18);
            this.progressBar1.TabIndex = 3;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 628);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(900, 22);
            this.statusBar1.TabIndex = 4;
            this.statusBar1.Text = "Não Conectado";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Text = "SMS - Envio de SMS";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iniciarEnvioAutomáticoToolStripMenuItem,
            this.cancelarOEnvioAutomáticoToolStripMenuItem,
            this.minimizarToolStripMenuItem,
            this.maximizarToolStripMenuItem,
            this.sairToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(222, 114);
            // 
            // iniciarEnvioAutomáticoToolStripMenuItem
            // 
            this.iniciarEnvioAutomáticoToolStripMenuItem.Name = "iniciarEnvioAutomáticoToolStripMenuItem";
            this.iniciarEnvioAutomáticoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.iniciarEnvioAutomáticoToolStripMenuItem.Text = "Iniciar envio automático";
            this.iniciarEnvioAutomáticoToolStripMenuItem.Click += new System.EventHandler(this.iniciarEnvioAutomáticoToolStripMenuItem_Click);
            // 
            // cancelarOEnvioAutomáticoToolStripMenuItem
            // 
            this.cancelarOEnvioAutomáticoToolStripMenuItem.Name = "cancelarOEnvioAutomáticoToolStripMenuItem";
            this.cancelarOEnvioAutomáticoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.cancelarOEnvioAutomáticoToolStripMenuItem.Text = "Cancelar o envio automático";
            this.cancelarOEnvioAutomáticoToolStripMenuItem.Click += new System.EventHandler(this.cancelarOEnvioAutomáticoToolStripMenuItem_Click);
            // 
            // minimizarToolStripMenuItem
            // 
            this.minimizarToolStripMenuItem.Name = "minimizarToolStripMenuItem";
            this.minimizarToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.minimizarToolStripMenuItem.Text = "Minimizar";
            this.minimizarToolStripMenuItem.Click += new System.EventHandler(this.minimizarToolStripMenuItem_Click);
            // 
            // maximizarToolStripMenuItem
            // 
            this.maximizarToolStripMenuItem.Name = "maximizarToolStripMenuItem";
            this.maximizarToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.maximizarToolStripMenuItem.Text = "Maximizar";
            this.maximizarToolStripMenuItem.Click += new System.EventHandler(this.maximizarToolStripMenuItem_Click);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.sairToolStripMenuItem.Text = "Sair";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // tmRede
            // 
            this.tmRede.Interval = 5000;
            this.tmRede.Tick += new System.EventHandler(this.tmRede_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ofdLic
            // 
            this.ofdLic.Title = "Importar licença";
            // 
            // SMSapplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.tabSMSapplication);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.statusBar1);
            this.Name = "SMSapplication";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS - Envio de SMS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SMSapplication_FormClosing);
            this.Load += new System.EventHandler(this.SMSapplication_Load);
            this.tabSMSapplication.ResumeLayout(false);
            this.tbPortSettings.ResumeLayout(false);
            this.tbPortSettings.PerformLayout();
            this.gboPortSettings.ResumeLayout(false);
            this.gboPortSettings.PerformLayout();
            this.tbSendSMS.ResumeLayout(false);
            this.tbSendSMS.PerformLayout();
            this.tbContactos.ResumeLayout(false);
            this.tbContactos.PerformLayout();
            this.tbEnviadas.ResumeLayout(false);
            this.tbEnviadas.PerformLayout();
            this.tbReadSMS.ResumeLayout(false);
            this.tbReadSMS.PerformLayout();
            this.gboMemoria.ResumeLayout(false);
            this.gboMemoria.PerformLayout();
            this.gboAT.ResumeLayout(false);
            this.gboAT.PerformLayout();
            this.gboATLer.ResumeLayout(false);
            this.gboATLer.PerformLayout();
            this.gboATApagar.ResumeLayout(false);
            this.gboATApagar.PerformLayout();
            this.gboATContar.ResumeLayout(false);
            this.gboATContar.PerformLayout();
            this.tbConfig.ResumeLayout(false);
            this.tbConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabSMSapplication;
        private System.Windows.Forms.TabPage tbPortSettings;
        private System.Windows.Forms.GroupBox gboPortSettings;
        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.ComboBox cboPortName;
        private System.Windows.Forms.Button btnRefreshCom;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cboBaudRate;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.ComboBox cboDataBits;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.ComboBox cboStopBits;
        private System.Windows.Forms.Label lblParityBits;
        private System.Windows.Forms.ComboBox cboParityBits;
        private System.Windows.Forms.Label lblReadTimeOut;
        private System.Windows.Forms.TextBox txtReadTimeOut;
        private System.Windows.Forms.Label lblWriteTimeOut;
        private System.Windows.Forms.TextBox txtWriteTimeOut;
        private System.Windows.Forms.Label lblBD;
        private System.Windows.Forms.TextBox txtBD;
        private System.Windows.Forms.Label lblBDSeccao;
        private System.Windows.Forms.TextBox txtBDSeccao;
        private System.Windows.Forms.Label lblPIN;
        private System.Windows.Forms.TextBox txtPIN;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblTituloLigacao;
        private System.Windows.Forms.Label lblConnectionStatus;
        private System.Windows.Forms.Label lblTituloRede;
        private System.Windows.Forms.Label lblRede;
        private System.Windows.Forms.Label lblTituloSinal;
        private System.Windows.Forms.Label lblSinal;
        private System.Windows.Forms.Label lblTituloLicenca;
        private System.Windows.Forms.Label lblLicenca;
        private System.Windows.Forms.Button btnImportLic;
        private System.Windows.Forms.Button btnErro;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic4;
        private System.Windows.Forms.PictureBox pic5;
        private System.Windows.Forms.TabPage tbSendSMS;
        private System.Windows.Forms.Label lblSIM;
        private System.Windows.Forms.TextBox txtSIM;
        private System.Windows.Forms.Label lblIDContac;
        private System.Windows.Forms.TextBox txtIDContac;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblCaracteres;
        private System.Windows.Forms.Label lblCoutCA;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Button btnSendSMS;
        private System.Windows.Forms.Button btnStopEnvio;
        private System.Windows.Forms.Button btnEditorSMS;
        private System.Windows.Forms.Button btnSendAuto;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnApagar;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnValidarIntegridade;
        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.ComboBox cboFiltro;
        private System.Windows.Forms.Label lblFiltroGrupoEnvioSMS;
        private System.Windows.Forms.ComboBox cboFiltroGrupoEnvioSMS;
        private System.Windows.Forms.CheckBox chkAlllvwSMS;
        private System.Windows.Forms.Label lbCoutSendSMS;
        private System.Windows.Forms.ListView lvwSMS;
        private System.Windows.Forms.ColumnHeader chSMSID;
        private System.Windows.Forms.ColumnHeader chSMSNome;
        private System.Windows.Forms.ColumnHeader chSMSTelemovel;
        private System.Windows.Forms.ColumnHeader chSMSTexto;
        private System.Windows.Forms.ColumnHeader chSMSNVias;
        private System.Windows.Forms.TabPage tbContactos;
        private System.Windows.Forms.Label lblFiltroContactos;
        private System.Windows.Forms.ComboBox cboFiltroContactos;
        private System.Windows.Forms.CheckBox chkRegActivo;
        private System.Windows.Forms.Label lblPescContactos;
        private System.Windows.Forms.TextBox txtPescContactos;
        private System.Windows.Forms.Button btnPesquisaContactos;
        private System.Windows.Forms.CheckBox chkALLlvwListContactos;
        private System.Windows.Forms.ListView lvwListContactos;
        private System.Windows.Forms.ColumnHeader chContactosID;
        private System.Windows.Forms.ColumnHeader chContactosNome;
        private System.Windows.Forms.ColumnHeader chContactosLocalidade;
        private System.Windows.Forms.ColumnHeader chContactosTel1;
        private System.Windows.Forms.ColumnHeader chContactosTel2;
        private System.Windows.Forms.ColumnHeader chContactosTel3;
        private System.Windows.Forms.ColumnHeader chContactosPrincipal;
        private System.Windows.Forms.ColumnHeader chContactosGrupo;
        private System.Windows.Forms.ColumnHeader chContactosSoftware;
        private System.Windows.Forms.ColumnHeader chContactosSContactoID;
        private System.Windows.Forms.Button btnNovoContacto;
        private System.Windows.Forms.Button btnCarregarContactos;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnDesactivarContactos;
        private System.Windows.Forms.Button btnSMSContacto;
        private System.Windows.Forms.Button btnSMSGrupo;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.ComboBox cboGrupo;
        private System.Windows.Forms.Button btnContactosGrupo;
        private System.Windows.Forms.TabPage tbEnviadas;
        private System.Windows.Forms.Label lblFiltroEstado;
        private System.Windows.Forms.ComboBox cboFiltroEstado;
        private System.Windows.Forms.Label lblFiltroGrupo;
        private System.Windows.Forms.ComboBox cboFiltroGrupo;
        private System.Windows.Forms.Label lblFiltroInicio;
        private System.Windows.Forms.DateTimePicker dtFiltroInicio;
        private System.Windows.Forms.Label lblFiltroFim;
        private System.Windows.Forms.DateTimePicker dtFiltroFim;
        private System.Windows.Forms.Button btnCarregarList;
        private System.Windows.Forms.CheckBox chkALLlvwListSMS;
        private System.Windows.Forms.Label lblSearchBox;
        private System.Windows.Forms.TextBox txtSearchBox;
        private System.Windows.Forms.Button btnPesquisa;
        private System.Windows.Forms.ListView lvwListSMS;
        private System.Windows.Forms.ColumnHeader chListSMSID;
        private System.Windows.Forms.ColumnHeader chListSMSNome;
        private System.Windows.Forms.ColumnHeader chListSMSTelemovel;
        private System.Windows.Forms.ColumnHeader chListSMSTexto;
        private System.Windows.Forms.ColumnHeader chListSMSData;
        private System.Windows.Forms.ColumnHeader chListSMSRegisto;
        private System.Windows.Forms.ColumnHeader chListSMSEstado;
        private System.Windows.Forms.ColumnHeader chListSMSGrupo;
        private System.Windows.Forms.ColumnHeader chListSMSSoftware;
        private System.Windows.Forms.Button btnMarcarEnviar;
        private System.Windows.Forms.Button btnAnularSMSListaSMS;
        private System.Windows.Forms.Label lbCoutListSMS;
        private System.Windows.Forms.TabPage tbReadSMS;
        private System.Windows.Forms.GroupBox gboMemoria;
        private System.Windows.Forms.RadioButton rbMessageSIM;
        private System.Windows.Forms.RadioButton rbMessagePhone;
        private System.Windows.Forms.Label lbNumeroSMSRecebidas;
        private System.Windows.Forms.ListView lvwMessages;
        private System.Windows.Forms.ColumnHeader chMessagesIndex;
        private System.Windows.Forms.ColumnHeader chMessagesEstado;
        private System.Windows.Forms.ColumnHeader chMessagesData;
        private System.Windows.Forms.ColumnHeader chMessagesNumero;
        private System.Windows.Forms.ColumnHeader chMessagesMensagem;
        private System.Windows.Forms.Button btnReadMessages;
        private System.Windows.Forms.Button btnDelMessage;
        private System.Windows.Forms.Button btnDelAllMsgs;
        private System.Windows.Forms.Button btnMsgNotification;
        private System.Windows.Forms.Button btnMsgNotificationOff;
        private System.Windows.Forms.Button btnMsgRoutingOn;
        private System.Windows.Forms.Button btnMsgRoutingOff;
        private System.Windows.Forms.GroupBox gboAT;
        private System.Windows.Forms.GroupBox gboATLer;
        private System.Windows.Forms.RadioButton rbReadAll;
        private System.Windows.Forms.RadioButton rbReadUnRead;
        private System.Windows.Forms.RadioButton rbReadStoreSent;
        private System.Windows.Forms.RadioButton rbReadStoreUnSent;
        private System.Windows.Forms.Button btnReadSMS;
        private System.Windows.Forms.GroupBox gboATApagar;
        private System.Windows.Forms.RadioButton rbDeleteAllSMS;
        private System.Windows.Forms.RadioButton rbDeleteReadSMS;
        private System.Windows.Forms.Button btnDeleteSMS;
        private System.Windows.Forms.GroupBox gboATContar;
        private System.Windows.Forms.Label lblCountSMS;
        private System.Windows.Forms.TextBox txtCountSMS;
        private System.Windows.Forms.Button btnCountSMS;
        private System.Windows.Forms.TabPage tbConfig;
        private System.Windows.Forms.Label lblCharacter;
        private System.Windows.Forms.ComboBox cboCharacter;
        private System.Windows.Forms.CheckBox chkSystemTray;
        private System.Windows.Forms.CheckBox chkEnvioPersistente;
        private System.Windows.Forms.CheckBox chkSmartUnicode;
        private System.Windows.Forms.Label lblComandoAT;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnConfigEmpresa;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button txtClearOutput;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem iniciarEnvioAutomáticoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelarOEnvioAutomáticoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maximizarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
        private System.Windows.Forms.Timer tmRede;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.OpenFileDialog ofdLic;
    }
}
