/*
 * Handles the SMS form's UI events, its Firebird contact and group updates, and its GSM modem
 * traffic through GsmComm. connect() builds comm from the port controls and sets protocolLevel;
 * the send, read and raw-command paths all use these. Outgoing text goes Send →
 * CreateConcatMessage → SendMultiple as a series of PDU parts. Incoming messages arrive through
 * comm_MessageReceived and, while the read tab is shown, getSMSStatus → getSMS rebuild
 * lvwMessages. Progress and errors are written to txtOutput through Output, which moves the write
 * onto the UI thread.
 */
using System;
using GsmComm.PduConverter;
using GsmComm.PduConverter.SmartMessaging;
using GsmComm.GsmCommunication;
using GsmComm.Interfaces;
using LumenWorks.Framework.IO.Csv;
using FirebirdSql.Data.FirebirdClient;
using System.IO.Ports;
using System.Runtime.Remoting;
using System.Data;
using System.Windows.Forms;

namespace SMSapplication
{	
	public partial class SMSapplication:Form
	{
		#region "FUNÇÕES"
		//**************************************************************
		//***************** EVENTOS DOS BOTÕES *************************
		//**************************************************************
		void btnSMSGrupo_Click(object sender, EventArgs e)
		{
			// Puts the form into group-send mode: the group name replaces the recipient and locks
			// txtSIM, the send button caption changes, the stop button is enabled, and the compose
			// tab is selected. Without a selected group nothing changes.
			if (cboFiltroContactos.SelectedValue!=null)
			{
				txtSIM.Text = this.cboFiltroContactos.Text;
				txtMessage.Text = "";
				txtSIM.Enabled = false;
				btnSendSMS.Text = "Marcar para enviar";
				btnStopEnvio.Enabled = true;
				tabSMSapplication.SelectedIndex = 0;
				txtMessage.Focus();
				//carregar o id do Grupo//
				txtIDContac.Text = this.cboFiltroContactos.SelectedValue.ToString();
			}
			else
			{
				MessageBox.Show("Tem que seleccionar um grupo","Erro");
			}
		}
		void btnStopEnvio_Click(object sender, System.EventArgs e)
		{
			// Undoes btnSMSGrupo_Click: restores the send caption, unlocks txtSIM, disables the
			// stop button again and reloads the list.
			btnStopEnvio.Enabled = false;
			btnSendSMS.Text = "Enviar";
			txtSIM.Enabled = true;
			list();
		}
		void txtMessage_TextChanged(object sender, EventArgs e)
		{
			// Shows the character count as it is typed. For example, "Olá" shows 3; the count is
			// of .NET chars, not of encoded SMS units.
			this.lblCoutCA.Text = this.txtMessage.Text.Length.ToString();
		}
		void button2_Click(object sender, System.EventArgs e)
		{
			list();
		}
		void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Kept as the strings "1" and "0", not as a bool.
			if (this.chkSystemTray.Checked) 
			{
				this.EnvioAutomaticoSystemTray = "1";
			}
			else
			{
				this.EnvioAutomaticoSystemTray = "0";
			}
		}
		void chkEnvioPersistente_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same "1"/"0" string convention as EnvioAutomaticoSystemTray.
			if (this.chkEnvioPersistente.Checked) 
			{
				this.EnvioPersistente = "1";
				
			}
			else
			{
				this.EnvioPersistente = "0";
			}
		}
		private void sairToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}
		private void cancelarOEnvioAutomáticoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each tray entry only forwards to its button handler while that button is enabled, so
			// the tray can't start or stop a run that the form itself would not allow.
			if (this.btnStop.Enabled) btnStop_Click(sender,e);
		}
		private void iniciarEnvioAutomáticoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.btnSendAuto.Enabled) btnSendAuto_Click(sender,e);
		}
		private void notifyIcon1_DoubleClick(object sender, EventArgs e)
		{
			// Cycles the window from its current state: Maximized becomes minimized and leaves the
			// taskbar; Minimized becomes maximized and returns to the taskbar; Normal becomes
			// minimized but stays in the taskbar.
			if (WindowState == FormWindowState.Maximized)
			{
				WindowState = FormWindowState.Minimized;
				ShowInTaskbar = false;
			}
			else if (WindowState == FormWindowState.Minimized)
			{
				WindowState = FormWindowState.Maximized;
				ShowInTaskbar = true;
			}
			else if (WindowState == FormWindowState.Normal)
			{
				WindowState = FormWindowState.Minimized;
				ShowInTaskbar = true;
			}
		}
		private void minimizarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
			ShowInTaskbar = false;
		}
		private void maximizarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Maximized;
			ShowInTaskbar = true;

		}
		void cboFiltroEstado_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Both filter combo boxes rebuild the SMS list from the current filter values.
			listSMS();
		}
		void cboFiltroGrupo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			listSMS();
		}
    
		//////////////////////////////////////////////////////////////
		// ** EVENTOS para importar listas  a partir do ficheiro CSV
		/////////////////////////////////////////////////////////////
		void button3_Click(object sender, System.EventArgs e)
		{
			// The import dialog gets the form's open connection. The contact list is reloaded
			// after the dialog closes, whatever its result.
			ImpContactos f = new ImpContactos();
			f.conn = conn;
			f.ShowDialog();
			
			this.btnCarregarContactos_Click(sender,e);
		}

		#region "about dialog"
		void button4_Click(object sender, System.EventArgs e)
		{	about f = new about();
			f.ShowDialog();
		}
		#endregion
		void button1_Click_1(object sender, System.EventArgs e)
		{
			try
			{
				// Sends the typed text to the modem as a raw command. A failure, such as no
				// connection or an error reply, is written to the output box.
				MessageBox.Show(protocolLevel.ExecAndReceiveMultiple(textBox1.Text));
			}
			catch(Exception ex)
			{	ShowException(ex);
			}
		}
		
		void cboCharacter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The network timer is stopped and there is a one-second pause before the command
				// is sent. For example, choosing UCS2 sends AT+CSCS="UCS2"; char 34 is the double
				// quote.
				if (this.cboCharacter.Text!="")
				{	this.tmRede.Enabled = false;
					System.Threading.Thread.Sleep(1000);
					string result = objclsSMS.ExecCommand(port, "AT+CSCS=" + Convert.ToChar(34) + this.cboCharacter.Text + Convert.ToChar(34),800,"Erro ao verificar comandos AT");

					// The chosen set is recorded only when ExecCommand returns without throwing.
					this.CharacterSets=this.cboCharacter.Text;
					this.tmRede.Enabled = true;
				}
			}
			catch(Exception ex)
			{	MessageBox.Show(ex.ToString(),"Erro");
				// The network poll was stopped for the command; it runs again after a failure too.
				this.tmRede.Enabled = true;
			}
		}
		#region "Eventos do IHM"
		void checkBox1_CheckedChanged_1(object sender, System.EventArgs e)
		{
			this.btnCarregarContactos_Click(sender,e);
		}
		void chkALLlvwListContactos_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}
		void chkALLlvwListSMS_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		void chkAlllvwSMS_CheckedChanged(object sender, System.EventArgs e)
		{
			
		}
		void lvwSMS_Click(object sender, System.EventArgs e)
		{	this.chkAlllvwSMS.Checked = false;
		}
		void chkAlllvwSMS_Click(object sender, System.EventArgs e)
		/*Invoca a função que permite marcar/desmarcar todos os registos da lista dos SMS de foma a poder aplicar as alterações*/
		{	if (this.chkAlllvwSMS.Checked)
			{	this.lvwSMS.BeginUpdate();
				for (int i=0;i<this.lvwSMS.Items.Count;i++)
				{	this.lvwSMS.Items[i].Checked = true;
				}
				this.lvwSMS.EndUpdate();
			}
			else
			{	this.lvwSMS.BeginUpdate();
				for (int i=0;i<this.lvwSMS.Items.Count;i++)
				{	this.lvwSMS.Items[i].Checked = false;
				}
				this.lvwSMS.EndUpdate();
			}
		}
		void lvwListSMS_Click(object sender, System.EventArgs e)
		{
			this.chkALLlvwListSMS.Checked = false;
		}
		void chkALLlvwListSMS_Click(object sender, System.EventArgs e)
		/*Invoca a função que permite marcar/desmarcar todos os registos da lista dos SMS de foma a poder aplicar as alterações*/
		{	if (this.chkALLlvwListSMS.Checked)
			{	this.lvwListSMS.BeginUpdate();
				// Same check-all pattern as for lvwSMS, applied to lvwListSMS.
				for (int i=0;i<this.lvwListSMS.Items.Count;i++)
				{	this.lvwListSMS.Items[i].Checked = true;
				}
				this.lvwListSMS.EndUpdate();
			}
			else
			{	this.lvwListSMS.BeginUpdate();
				for (int i=0;i<this.lvwListSMS.Items.Count;i++)
				{	this.lvwListSMS.Items[i].Checked = false;
				}
				this.lvwListSMS.EndUpdate();
			}
		}
		void lvwListContactos_Click(object sender, System.EventArgs e)
		{
			this.chkALLlvwListContactos.Checked = false;
		}
		void chkALLlvwListContactos_Click(object sender, System.EventArgs e)
		/*Invoca a função que permite marcar/desmarcar todos os registos da lista dos contactos de foma a poder aplicar as alterações*/
		{	if (chkALLlvwListContactos.Checked)
			{	this.lvwListContactos.BeginUpdate();
				// Same check-all pattern, applied to the contact list. btnContactosGrupo_Click and
				// btnDesactivarContactos_Click act on these checks.
				for (int i=0;i<this.lvwListContactos.Items.Count;i++)
				{	this.lvwListContactos.Items[i].Checked = true;
				}
				this.lvwListContactos.EndUpdate();
			}
			else
			{	this.lvwListContactos.BeginUpdate();
				for (int i=0;i<this.lvwListContactos.Items.Count;i++)
				{	this.lvwListContactos.Items[i].Checked = false;
				}
				this.lvwListContactos.EndUpdate();
			}
			
		}
		#endregion
		
		void button4_Click_1(object sender, System.EventArgs e)
		{
			fEditorSMSs f = new fEditorSMSs();
			// The editor is told that one SMS holds 160 characters. Only an OK result replaces the
			// message text with the template.
			f.MaxSMSMessageSize = 160;
			
			f.ShowDialog();
			if (f.DialogResult==DialogResult.OK)
				this.txtMessage.Text = f.ModeloMensagemSMS;
		}
		void btnConfigEmpresa_Click(object sender, System.EventArgs e)
		{	FConfig f = new FConfig();
			// The configuration dialog works on the form's open connection.
			f.conn = this.conn;
			f.ShowDialog();
		}
		void gravar(string pComando, params FbParameter[] pParametros)
		{
			// Runs one parameterised non-query on the shared conn. A failure is shown in a message
			// box and not rethrown, so callers only see it by reading the data back, as getGrupoId
			// does.
			try
			{
				FbCommand cmd = new FbCommand(pComando, conn);
				cmd.Parameters.AddRange(pParametros);
				cmd.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),"Erro");
			}
		}
		//funcao que devolve o id de um grupo
		public string getGrupoId(string grupo, bool inserir = true)
		{
			// Looks a group up by its description and returns its GRUPOID as text. An empty name
			// is mapped to "Sem Grupo" first, so contacts without a group all share that one row.
			// If no row matches and inserir is true, the group is inserted and the method calls
			// itself once more, without inserting, to read back the new id; "" if it is still
			// not found.
			if (grupo=="")
			{
				grupo="Sem Grupo";
			}
			string descricao=grupo;
			string idGrupo="";
			string strSQL="";
			strSQL="SELECT * FROM smsgrupos where DESCRICAO=@descricao";
			try
			{
				DataTable dt = new DataTable();
				FbCommand cmdGrps = new FbCommand(strSQL, conn);
				cmdGrps.Parameters.AddWithValue("@descricao", descricao);
				// When no row matches, dt.Rows[0] throws and the empty catch leaves idGrupo as "".
				// A failed query ends the same way, so the two cases can't be told apart here.
				FirebirdSql.Data.FirebirdClient.FbDataReader dr=cmdGrps.ExecuteReader();
				dt.Load(dr);            
				DataRow ln=dt.Rows[0];
				idGrupo= ln["GRUPOID"].ToString();
				
			}
			catch
			{
			}
			if (idGrupo=="" && inserir)
			{ //caso não exista o grupo primeiro inseri-se na base de dados
				//e depois recursivamente retorna o id do grupo
			strSQL="INSERT INTO SMSGRUPOS (DESCRICAO) VALUES (@descricao)";
			gravar(strSQL, new FbParameter("@descricao", descricao));
				// Example: "Clientes" is not found, so it is inserted. The call with inserir=false
				// then reads back its new GRUPOID, for example "7". If gravar failed, that second
				// lookup also returns "" and the method ends with "".
				idGrupo=getGrupoId(descricao, false);
				if (idGrupo!="")
				{	//agora procura o grupo criado anteriormente!
					return idGrupo;
				}
			}
			else
			{	
				return idGrupo;
			}
			return "";
		}
		void btnContactosGrupo_Click(object sender, System.EventArgs e)
		//Esta função permite associar vários contactos a um grupo
		{
			// contID is sized for every row, but only its first i slots are filled, one for each
			// checked row. Each slot takes the id from the row's first column.
			string[] contID= new string[this.lvwListContactos.Items.Count];
			int i=0;
			int j=0;
			for(j=0;j<this.lvwListContactos.Items.Count;j++)
			{	if (this.lvwListContactos.Items[j].Checked)
				{	contID[i]=this.lvwListContactos.Items[j].SubItems[0].Text;
					i++;														
				}
			}
			// The group is checked before the selection, so a missing group is reported first even
			// when no contact is checked.
			if (this.cboGrupo.Text=="")
			{	MessageBox.Show("Tem que seleccionar um grupo!","Erro");
			}
			else
			{   if (i==0)
				{	MessageBox.Show("Tem que seleccionar pelo menos um contacto !","Erro");
				}
				else
				{	string strTexto = "Associar os contactos selecionados  ao grupo: "+cboGrupo.Text+"?";
					string strTitulo = "Confirmação";
					MessageBoxButtons btns = MessageBoxButtons.YesNo;
					DialogResult answer = MessageBox.Show(this,strTexto,strTitulo,btns,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
					if (answer == DialogResult.Yes)
					{	string idGrupo=getGrupoId(cboGrupo.Text);
						// gravar has shown why the group could not be had: no contact is changed.
						if (idGrupo=="") return;
						// Each contact is updated through its own connection built from conn's
						// connection string. The using block disposes it after every statement,
						// and the shared conn is left untouched.
						for(j=0;j<i;j++)
						{	string strSQL="update smscontactos c set c.grupoid=@grupoid where c.contactoid=@contactoid";
							FbCommand cmd = new FbCommand(strSQL);
							cmd.Parameters.AddWithValue("@grupoid", idGrupo);
							cmd.Parameters.AddWithValue("@contactoid", contID[j]);
							cmd.CommandType = System.Data.CommandType.TableDirect;
							using (cmd.Connection = new FbConnection(conn.ConnectionString))
							{	
								cmd.Connection.Open();
								cmd.ExecuteNonQuery();
							}
						}
						// Both the filtered contact list and the contact source are reloaded, so
						// the new group shows in each.
						this.listContactos();
						this.btnCarregarContactos_Click(sender,e);
					}
				}
			}
		}
		void btnDesactivarContactos_Click(object sender, System.EventArgs e)
		//Esta função permite desactivar vários contactos
		{
			// Gathers the checked contact ids in the same way as btnContactosGrupo_Click.
			string[] contID= new string[this.lvwListContactos.Items.Count];
			int i=0;
			int j=0;
			for(j=0;j<this.lvwListContactos.Items.Count;j++)
			{	if (this.lvwListContactos.Items[j].Checked)
				{	contID[i]=this.lvwListContactos.Items[j].SubItems[0].Text;
					i++;														
				}
			}
			if (i==0)
			{	MessageBox.Show("Tem que seleccionar pelo menos um contacto !","Erro");
			}
			else
			{	string strTexto = "Pertende desactivar os contactos selecionados?";
				string strTitulo = "Confirmação";
				MessageBoxButtons btns = MessageBoxButtons.YesNo;
				DialogResult answer = MessageBox.Show(this,strTexto,strTitulo,btns,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
				if (answer == DialogResult.Yes)
				{	string idGrupo=getGrupoId(cboGrupo.Text);
					for(j=0;j<i;j++)
					{	string strSQL="update smscontactos c set c.ACTIVO=0 where c.contactoid=@contactoid";
						FbCommand cmd = new FbCommand(strSQL);
						cmd.Parameters.AddWithValue("@contactoid", contID[j]);
						cmd.CommandType = System.Data.CommandType.TableDirect;
						using (cmd.Connection = new FbConnection(conn.ConnectionString))
						{	
							cmd.Connection.Open();
							cmd.ExecuteNonQuery();
						}
					}
					// The contact list is reloaded so the changes show.
					this.listContactos();

				}
			}
		}
		void cboFiltroGrupoEnvioSMS_SelectedIndexChanged(object sender, System.EventArgs e)
		{	list();
		}
		#endregion
		
		#region "Comunicação GSM"
		public void SetData(string portName, int baudRate, int timeout)
		{
			// Stores the port settings only. connect() overwrites these fields from the controls
			// before it opens the port.
			this.portName = portName;
			this.baudRate = baudRate;
			this.timeout = timeout;
		}
		public void GetData(out string portName, out int baudRate, out int timeout)
		{
			portName = this.portName;
			baudRate = this.baudRate;
			timeout = this.timeout;
		}
		bool connect()
		{
			string nomePorta;
			int velocidade;
			int tempoLimite;
			try
			{
				// The three inputs are checked in order: port, baud rate, timeout. The first bad
				// one shows a message, sets statusBar1 and LastError, takes the focus and ends the
				// attempt with false.
				if (cboPortName.Text.Length==0)
					throw new FormatException();
				nomePorta = cboPortName.Text;
			}
			catch(Exception ex)
			{
				MessageBox.Show(this, "Nome da porta invalida.", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				statusBar1.Text = "Nome da porta invalida: " + cboPortName.Text;
				LastError = ex.ToString();
				cboPortName.Focus();
				return false;
			}
			try
			{
				velocidade = int.Parse(cboBaudRate.Text);
			}
			catch(Exception ex)
			{
				MessageBox.Show(this, "Baud rate invalido.", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				statusBar1.Text = "Baud rate invalido: " + cboBaudRate.Text;
				LastError = ex.ToString();
				cboBaudRate.Focus();
				return false;
			}
			try
			{
				tempoLimite = int.Parse(txtReadTimeOut.Text);
			}
			catch(Exception ex)
			{
				MessageBox.Show(this, "Valor timeout invalido.", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				statusBar1.Text = "Valor timeout invalido: " + txtReadTimeOut.Text;
				LastError = ex.ToString();
				txtReadTimeOut.Focus();
				return false;
			}
			portName = nomePorta;
			baudRate = velocidade;
			timeout = tempoLimite;
			
			Cursor.Current = Cursors.WaitCursor;
			// The timeout read from txtReadTimeOut is passed to GsmCommMain together with the port
			// and baud rate.
			comm = new GsmCommMain(portName, baudRate, timeout);
			try
			{
				comm.Open();
				// Open can succeed without a modem answering. Each Retry closes the port, waits
				// one second and opens it again; Cancel closes the port and returns false.
				while (!comm.IsConnected())
				{
					Cursor.Current = Cursors.Default;
					if (MessageBox.Show(this, "Nenhum modem GSM conectado.", "Ligação ao modem", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
					{
						statusBar1.Text = "Nenhum modem GSM conectado.";
						LastError = "Nenhum modem GSM conectado.";
						Output(LastError);
						comm.Close();
						return false;
					}
					comm.Close();
					System.Threading.Thread.Sleep(1000);
					comm.Open();
					Cursor.Current = Cursors.WaitCursor;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(this, "Erro de conexão á porta: " + cboPortName.Text, "Ligação ao modem", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				statusBar1.Text = "Erro de conexão á porta: " + cboPortName.Text;
				LastError = "Erro de conexão á porta: " + cboPortName.Text + " erro: " + ex.ToString();
				return false;
			}
			//obter o objecto do protocolo
			try
			{
				// protocolLevel is fetched only when it is still null; disconnect() clears it with
				// the connection it belongs to. button1_Click_1 depends on connect() having set it.
				if (protocolLevel == null)
				{
					protocolLevel = comm.GetProtocol();
				}
			}
			catch(Exception ex)
			{
				ShowException(ex);
				statusBar1.Text = "Erro ao ao obter protocolo do Modem";
				LastError = ex.ToString();
				Output("Erro ao ao obter protocolo do Modem");
				Output("");
				comm.Close();
				return false;
			}
			// On success LastError is set to "", so callers can read it after any call to
			// connect().
			statusBar1.Text = "Modem conectado com sucesso. ";
			Output("Modem conectado com sucesso.");
			LastError = "";
			return true;
		}
		void Output(string text)
		{
			// Output may run off the UI thread, for example from backgroundWorker1_DoWork. In that
			// case it re-enters itself through Invoke, which blocks until the UI thread has
			// appended the text.
			if (this.txtOutput.InvokeRequired)
			{
				// SetTextCallback wraps Output itself, so the second call finds InvokeRequired
				// false and appends the text.
				SetTextCallback d = new SetTextCallback(Output);
				this.Invoke(d, new object[] { text });
			}
			else
			{
				txtOutput.AppendText(text);
				txtOutput.AppendText("\r\n");
			}
		}
		void ShowException(Exception ex)
		{
			// Writes the message and the exception type, followed by a blank line; the stack trace
			// is not written.
			Output("Error: " + ex.Message + " (" + ex.GetType().ToString() + ")");
			Output("");
		}
		bool IMEI()
		{
			Cursor.Current = Cursors.WaitCursor;
			imei = "";
			try
			{
				IdentificationInfo info = comm.IdentifyDevice();
				Output("Manufacturer: " + info.Manufacturer);
				Output("Model: " + info.Model);
				Output("Revision: " + info.Revision);
				Output("Serial number: " + info.SerialNumber);
				// The serial number is used as the IMEI. When it starts with "IMEI:", the 14
				// characters from index 6 are kept, which skips the prefix and the one character
				// after it; a shorter string throws and the catch returns false.
				imei = info.SerialNumber;
				if (imei.StartsWith("IMEI:"))
					imei = imei.Substring(6, 14);
				Output("");
			}
			catch(Exception ex)
			{
				ShowException(ex);
				statusBar1.Text = "Erro ao ler IMEI do Modem!";
				LastError = ex.ToString();
				return false;
			}
			Cursor.Current = Cursors.Default;
			// An empty result counts as a failure even when IdentifyDevice did not throw.
			if (imei=="")
			{
				LastError = "Erro ao ler IMEI do Modem! IMEI=\"\"";
				statusBar1.Text = "Erro ao ler IMEI do Modem!";
				return false;
			}
			return true;
		}
		OutgoingSmsPdu[] CreateConcatMessage(string message, string number, bool unicode, bool showParts)
		{
			OutgoingSmsPdu[] pdus = null;
			try
			{
				// unicode selects the overload that encodes in Unicode; the other overload uses
				// the library's default text encoding. Either may split a long text into several
				// parts.
				if (!unicode)
				{
					Output("A concatenar SMS...");
					pdus = SmartMessageFactory.CreateConcatTextMessage(message, number);
				}
				else
				{
					Output("A concatenar SMS em modo Unicode...");
					pdus = SmartMessageFactory.CreateConcatTextMessage(message, true, number);
				}
			}
			catch(Exception ex)
			{
				ShowException(ex);
				return null;
			}
			// An empty part array is treated as a failure like an exception, so callers only need
			// to check for null.
			if (pdus.Length==0)
			{
				Output("Error: Nenhuma parte PDU foi criada!");
				Output("");
				return null;
			}
			if (showParts)
			{
				for (int i=0;i<pdus.Length;i++)
				{
					// With showParts set, each part's PDU is written out, numbered from 1.
					Output("Parte #" + (i+1).ToString() + ": " + Environment.NewLine + pdus[i].ToString());
				}
			}
			Output(pdus.Length.ToString() + "  parte(s) da SMS criada.");
			Output("");
			return pdus;
		}
		bool SendMultiple(OutgoingSmsPdu[] pdus)
		{
			int total = pdus.Length;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				int numero = 0;
				// Parts are sent one at a time in order. If part 2 of 3 throws, part 1 has already
				// gone out, part 3 is not sent, and the method returns false.
				foreach (OutgoingSmsPdu pdu in pdus)
				{
					numero++;
					Output("A enviar SMS " + numero.ToString() + " de " + total.ToString() + "...");
					comm.SendMessage(pdu);
				}
				Output("Envio concluido.");
				Output("");
				Cursor.Current = Cursors.Default;
				return true;
			}
			catch(Exception ex)
			{
				ShowException(ex);
				Output("Envio de SMS cancelada devido a um erro.");
				Output("");
				Cursor.Current = Cursors.Default;
				return false;
			}
		}
		bool Send(string txtSIM, string txtMessage)
		{
			try
			{
				// The check box decides the encoding for each send. The parts are not written out
				// (showParts is false).
				OutgoingSmsPdu[] pdus = CreateConcatMessage(txtMessage, txtSIM, chkSmartUnicode.Checked, false);
				if (pdus != null)
				{
					// Three separate results: sent, failed while sending, or failed to build the
					// PDUs. Each failure sets the status bar and passes a message to ErrorLog.
					if (SendMultiple(pdus))
					{
						statusBar1.Text = "SMS para " + txtSIM + " enviada com sucesso.";
						return true;
					}
					statusBar1.Text = "Erro ao enviar a SMS";
					ErrorLog("Erro ao enviar a SMS");
					return false;
				}
				statusBar1.Text = "Erro ao gerar a SMS";
				ErrorLog("Erro ao gerar a SMS");
				return false;
			}
			catch(Exception ex)
			{
				statusBar1.Text = "Falha ao enviar SMS";
				ErrorLog(ex.Message);
				return false;
			}
		}
		string GetMessageStorage()
		{
			// If both options were checked, the phone would win because it is tested last. With
			// neither checked, an ApplicationException is thrown.
			string storage = string.Empty;
			if (rbMessageSIM.Checked)
				storage = PhoneStorageType.Sim;
			if (rbMessagePhone.Checked)
				storage = PhoneStorageType.Phone;
			if (storage.Length==0)
				throw new ApplicationException("Unknown message storage.");
			return storage;
		}
		bool Confirmed(string mss)
		{
			// True only for Yes; closing the box counts as No.
			return MessageBox.Show(this, mss, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes;
		}
		void ShowMessage(SmsPdu pdu)
		{
			// Chooses the output by PDU type: submitted messages show the recipient, received ones
			// the sender and time stamp, status reports the recipient, state, discharge time and
			// reference. Any other type only has its name written.
			if (pdu is SmsSubmitPdu)
			{
				SmsSubmitPdu enviada = (SmsSubmitPdu)pdu;
				Output("Mensaguem Enviada/Não enviada");
				Output("Numero: " + enviada.DestinationAddress);
				Output("Texto da mensagem: " + enviada.UserDataText);
				Output("-------------------------------------------------------------------");
			}
			else if (pdu is SmsDeliverPdu)
			{
				SmsDeliverPdu recebida = (SmsDeliverPdu)pdu;
				Output("MESSAGEM RECEBIDA");
				Output("Numero: " + recebida.OriginatingAddress);
				Output("Data/Hora: " + recebida.SCTimestamp.ToString());
				Output("Texto da mensagem: " + recebida.UserDataText);
				Output("-------------------------------------------------------------------");
			}
			else if (pdu is SmsStatusReportPdu)
			{
				SmsStatusReportPdu estado = (SmsStatusReportPdu)pdu;
				Output("ESTADO DA MENSAGEM");
				Output("Numero: " + estado.RecipientAddress);
				Output("Estado: " + estado.Status.ToString());
				Output("Data/Hora: " + estado.DischargeTime.ToString());
				Output("Referente á mensagem : " + estado.MessageReference.ToString());
				Output("-------------------------------------------------------------------");
			}
			else
			{
				Output("Tipo de mensagem desconhecido: " + pdu.GetType().ToString());
			}
		}
		void ShowMessage(DecodedShortMessage message)
		{
			SmsPdu pdu = message.Data;
			string[] colunas = new string[5];
			// Same output as ShowMessage(SmsPdu). Only received (deliver) messages are also added
			// to lvwMessages, with the columns index, status, time stamp, sender and text.
			if (pdu is SmsSubmitPdu)
			{
				SmsSubmitPdu enviada = (SmsSubmitPdu)pdu;
				Output("Mensaguem Enviada/Não enviada");
				Output("Numero: " + enviada.DestinationAddress);
				Output("Texto da mensagem: " + enviada.UserDataText);
				Output("-------------------------------------------------------------------");
			}
			else if (pdu is SmsDeliverPdu)
			{
				SmsDeliverPdu recebida = (SmsDeliverPdu)pdu;
				Output("MESSAGEM RECEBIDA");
				Output("Numero: " + recebida.OriginatingAddress);
				Output("Data/Hora: " + recebida.SCTimestamp.ToString());
				Output("Texto da mensagem: " + recebida.UserDataText);
				Output("-------------------------------------------------------------------");
				colunas[0] = message.Index.ToString();
				colunas[1] = StatusToString(message.Status);
				colunas[2] = recebida.SCTimestamp.ToString();
				colunas[3] = recebida.OriginatingAddress;
				colunas[4] = recebida.UserDataText;
				lvwMessages.Items.Add(new ListViewItem(colunas));
			}
			else if (pdu is SmsStatusReportPdu)
			{
				SmsStatusReportPdu estado = (SmsStatusReportPdu)pdu;
				Output("ESTADO DA MENSAGEM");
				Output("Numero: " + estado.RecipientAddress);
				Output("Estado: " + estado.Status.ToString());
				Output("Data/Hora: " + estado.DischargeTime.ToString());
				Output("Referente á mensagem : " + estado.MessageReference.ToString());
				Output("-------------------------------------------------------------------");
			}
			else
			{
				Output("Tipo de mensagem desconhecido: " + pdu.GetType().ToString());
			}
		}
		string StatusToString(PhoneMessageStatus status)
		{
			string texto;
			// Maps the library's status to a label. A value not listed shows as "Desconhecido
			// (...)" with the enum name, so new values still display.
			switch (status)
			{
				case PhoneMessageStatus.All:
					texto = "Todas";
					break;
				case PhoneMessageStatus.ReceivedRead:
					texto = "Lida";
					break;
				case PhoneMessageStatus.ReceivedUnread:
					texto = "Não Lida";
					break;
				case PhoneMessageStatus.StoredSent:
					texto = "Enviada";
					break;
				case PhoneMessageStatus.StoredUnsent:
					texto = "Não enviada";
					break;
				default:
					texto = "Desconhecido (" + status.ToString() + ")";
					break;
			}
			return texto;
		}
		void comm_MessageReceived(object sender, MessageReceivedEventArgs e)
		{
			// The modem raises this event on its own thread; the controls are read and written
			// on the UI thread.
			if (InvokeRequired)
			{
				BeginInvoke(new MessageReceivedEventHandler(comm_MessageReceived), sender, e);
				return;
			}
			try
			{
				IMessageIndicationObject obj = e.IndicationObject;
				// A MemoryLocation means the modem has stored the message and only its storage and
				// index are reported. A ShortMessage arrives whole and is decoded straight away.
				if (obj is MemoryLocation)
				{
					MemoryLocation loc = (MemoryLocation)obj;
					Output(string.Format("Nova mensagem recebida \"{0}\", id {1}.", loc.Storage, loc.Index));
					Output("");
					// The read list is refreshed only while its tab is shown; otherwise the new
					// message appears the next time the list is read.
					if (tabSMSapplication.SelectedTab.Name == "tbReadSMS")
						getSMSStatus();
					return;
				}
				if (obj is GsmComm.GsmCommunication.ShortMessage)
				{
					GsmComm.GsmCommunication.ShortMessage msg = (GsmComm.GsmCommunication.ShortMessage)obj;
					SmsPdu pdu = comm.DecodeReceivedMessage(msg);
					Output("Nova mensagem recebida:");
					ShowMessage(pdu);
					Output("");
					if (tabSMSapplication.SelectedTab.Name == "tbReadSMS")
						getSMSStatus();
					return;
				}
				Output("Error: Objecto recebido não reconhecido!");
			}
			catch(Exception ex)
			{
				ShowException(ex);
			}
		}
		void getSMSStatus()
		{
			Cursor.Current = Cursors.WaitCursor;
			string storage = GetMessageStorage();
			try
			{
				MemoryStatus memStatus = comm.GetMessageMemoryStatus(storage);
				// Example: 15 used of 50 gives 30% used and 70% free. When Total is 0, 0% is used
				// instead of dividing.
				int percentUsed = (memStatus.Total > 0) ? (int)((double)memStatus.Used / memStatus.Total * 100) : 0;
				Output(string.Format("Estado da memória de messagens: {0} de {1} used ({2}% used, {3}% free)",
					memStatus.Used, memStatus.Total, percentUsed, 100 - percentUsed));
				lbNumeroSMSRecebidas.Text = string.Format("Estado da memória de messagens: {0} de {1} usada: ({2}% usada, {3}% livre)",
					memStatus.Used, memStatus.Total, percentUsed, 100 - percentUsed);
				Output("");
				// The message list is read only after the memory status succeeds; a failure there
				// skips it.
				getSMS();
			}
			catch(Exception ex)
			{
				ShowException(ex);
			}
			Cursor.Current = Cursors.Default;
		}
		void getSMS()
		{
			Cursor.Current = Cursors.WaitCursor;
			string storage = GetMessageStorage();
			try
			{
				// Reads every message in the chosen storage, whatever its status. The list is
				// cleared only after the read succeeds, so a failed read leaves the old rows in
				// place.
				DecodedShortMessage[] messages = comm.ReadMessages(PhoneMessageStatus.All, storage);
				lvwMessages.Items.Clear();
				foreach (DecodedShortMessage message in messages)
				{
					Output(string.Format("Estado da SMS = {0}, Localização = {1}/{2}", StatusToString(message.Status), message.Storage, message.Index));
					ShowMessage(message);
					Output("");
				}
				// {0,9} right-aligns the count in a field nine characters wide.
				Output(string.Format("{0,9} mensagens lidas.", messages.Length.ToString()));
				Output("");
			}
			catch(Exception ex)
			{
				ShowException(ex);
			}
			Cursor.Current = Cursors.Default;
		}
		#endregion
	}
}
