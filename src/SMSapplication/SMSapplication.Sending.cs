/*
 * The sending side of the main form: sending one SMS now, queuing a group message, sending every
 * queued row in lvwSMS on a background worker with retries, reading and deleting SIM messages,
 * importing a licence and polling the modem's network and signal. The batch path copies the list
 * into matrizSMS, closes the shared comm, and lets backgroundWorker1 open its own GsmCommMain on
 * the same port. When the worker finishes, the list is reloaded, and if persistent sending is on
 * and some row still has fewer than three tries, timer1 starts a new run with
 * functionBtnSendAuto("A"). tmRede polls network state on the shared comm and is paused around
 * sends; its lblSinal text is what the send buttons check before starting.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GsmComm.GsmCommunication;
using GsmComm.PduConverter;
using GsmComm.PduConverter.SmartMessaging;
using System.Threading;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;


namespace SMSapplication
{
	public partial class SMSapplication : System.Windows.Forms.Form
	{
		/// <summary>
		/// "Enviar" sends one message now. Any other button text queues a message for the group
		/// whose GRUPOID is in txtIDContac. The network poll is paused, and the last line restarts it on
		/// every path.
		/// </summary>
		private void btnSendSMS_Click(object sender, System.EventArgs e)
		{
			if (txtSIM.Text != "")
			{
				if (lblSinal.Text != "Aguarde..." && lblSinal.Text != "Sem Sinal" && lblSinal.Text != "Aguarde...")
				{
					if (btnSendSMS.Text == "Enviar")
					{
						tmRede.Enabled = false;
						Thread.Sleep(1000);
						string result = "";
						// A new ID is used when the number differs from the list row picked last
						// or a contact is chosen, so only an unedited queued row keeps its own ID
						// and is updated in place.
						if (txtSIM.Text!= TELEMOVEL || txtIDContac.Text != "")
							ID = "new";
						
						if (ID == "")
						{
							ID = "new";
						}
                        // With no contact, the NOME tag is filled with "NA" so the template can
                        // still be decoded.
                        if (txtIDContac.Text == "")
                        {
                            tagsDataRow["NOME"] = "NA";
                        }
                        else
                        {
                            getContactDesc(txtIDContac.Text);
                        }
						
						// The decoded text replaces the box contents, so the message sent and the
						// one recorded are the same.
						txtMessage.Text = DecodeModeloSMS(txtMessage.Text, tagsDataRow);
						
						if (Send(txtSIM.Text,txtMessage.Text))
							result = "ENVIADO";
						else
							result = "FALHOU";
						TELEMOVEL = txtSIM.Text;
						SMS = txtMessage.Text;

                        // The send is recorded even when it failed, with result "FALHOU".
                        GuardarEnvio(ID,result, txtIDContac.Text, txtMessage.Text);

						ID = "new";
						txtSIM.Text = "";
						txtMessage.Text = "";
						TELEMOVEL = "";
						SMS = "";
						button2_Click(sender, e);
					}
					else
					{
                        try
                        {


                            // USADO PARA ENVIO DE SMS EM GRUPO

                            string date = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                            // Turns the date separator '-' into '.', so "dd-MM-yyyy" text
                            // becomes "dd.MM.yyyy" before it is written into the INSERT.
                            date = date.Replace('-', '.');

                            // Picks each contact's main phone from TELPRINCIPAL, falling back to
                            // TEL1 for any other value.
                            string sSQL = "select CONTACTOID, " +
                            "CASE telprincipal " +
                            "WHEN '1' THEN TEL1 " +
                            "WHEN '2' THEN TEL2 " +
                            "WHEN '3' THEN TEL3 " +
                            "ELSE TEL1 " +
                            "END " +
                            "from SMSCONTACTOS where SMSCONTACTOS.grupoid=@GRUPOID";

                            DataTable dataTableContactosGrupo = new DataTable();
                            FbDataAdapter objAdapterEnviarGroup = new FbDataAdapter(sSQL, conn);
                            objAdapterEnviarGroup.SelectCommand.Parameters.Add("@CONTACTOID", 123);
                            objAdapterEnviarGroup.SelectCommand.Parameters.Add("@GRUPOID", txtIDContac.Text);
                            objAdapterEnviarGroup.Fill(dataTableContactosGrupo);



                            if (dataTableContactosGrupo.Rows.Count > 0)
                            {

                                // The unaliased CASE column comes back named CASE; renaming it
                                // lets the row loop read TELEMOVEL.
                                dataTableContactosGrupo.Columns["CASE"].ColumnName = "TELEMOVEL";
                                foreach (DataRow row in dataTableContactosGrupo.Rows)
                                {
                                    getContactDesc(row["CONTACTOID"].ToString());
                                    // The group branch only queues rows in SMS; sending happens
                                    // later through the automatic batch.
                                    string guardarEnvioSQL = "INSERT INTO SMS (CONTACTOID,TELEMOVEL, SMS, DT) VALUES (@CONTACTOID, @TELEMOVEL, @SMS, '" + date + "')";
                                  

                                    FbCommand guardarEnvio = new FbCommand(guardarEnvioSQL);
                                    guardarEnvio.CommandType = CommandType.TableDirect;
                                    guardarEnvio.Parameters.Add("@CONTACTOID", row["CONTACTOID"].ToString());
                                    guardarEnvio.Parameters.Add("@TELEMOVEL", row["TELEMOVEL"].ToString());
                                    // The template is decoded once per contact, with tagsDataRow
                                    // from the getContactDesc call for that row.
                                    guardarEnvio.Parameters.Add("@SMS", DecodeModeloSMS(txtMessage.Text, tagsDataRow));
                                    // Each insert opens and disposes its own connection built from
                                    // conn's connection string.
                                    using (guardarEnvio.Connection = new FbConnection(conn.ConnectionString))
                                    {
                                        guardarEnvio.Connection.Open();
                                        guardarEnvio.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        catch(Exception error)
                        {
                             MessageBox.Show(error.ToString(),"Erro ao gerar SMS para o grupo: "+txtSIM.Text);
                        }

                    }
					// Runs on both branches, ending contact or group mode, as btnSendAuto_Click
					// does before a batch.
					btnStopEnvio_Click(sender, e);
				}
				else
				{
					MessageBox.Show("Não tem rede para iniciar o envio!", "Erro");
				}
			}
			else
			{
				MessageBox.Show("Não tem nada para enviar", "Erro");
			}
			tmRede.Enabled = true;
		}

		private void btnReadSMS_Click(object sender, System.EventArgs e)
		{
			lvwMessages.Items.Clear();
			try
			{
				int store = objclsSMS.CountSMSmessages(port);

				if (store > 0)
				{
					// The default is ALL, so when no option is checked every stored message is
					// listed.
					string mode = "AT+CMGL=\"ALL\"";

					if (rbReadAll.Checked) 
					{ 
						mode = "AT+CMGL=\"ALL\"";
					}
					else if (rbReadUnRead.Checked)
					{
						mode = "AT+CMGL=\"REC UNREAD\""; 
					}
					else if (rbReadStoreSent.Checked)
					{
						mode = "AT+CMGL=\"STO SENT\"";
					}
					else if (rbReadStoreUnSent.Checked)
					{
						mode = "AT+CMGL=\"STO UNSENT\"";
					}
					objShortMessageCollection = objclsSMS.ReadSMS(port, mode);
					foreach (ShortMessage msg in objShortMessageCollection)
					{
						String[] itm = { msg.Index, msg.Sent, msg.Sender, msg.Message };
						ListViewItem nitm = new ListViewItem(itm);
						nitm.Tag = msg;
						lvwMessages.Items.Add(nitm);
					}
				}
				else
				{ 
					lvwMessages.Items.Clear();
					statusBar1.Text = "Não existe SMS no cartão SIM";
				}
			}
			catch (Exception ex)
			{ 
				ErrorLog(ex.Message); 
				statusBar1.Text = ex.Message;
			}
		}
	
		private void btnDeleteSMS_Click(object sender, System.EventArgs e)
		{
			try
			{
				int store = objclsSMS.CountSMSmessages(port);

				if (store > 0)
				{
					DialogResult result = MessageBox.Show("Tem a certeza que pretende apagar as SMS?", "Confirmação", MessageBoxButtons.YesNo);
					// Compares the DialogResult name, so only the Yes button goes on.
					if (result.ToString() == "Yes")
					{
						string mode;
					
						if (rbDeleteAllSMS.Checked)
						{
							// The standard delete flags: 4 removes every stored message, 3 removes
							// read, sent and unsent ones but keeps unread messages.
							mode = "AT+CMGD=1,4";
							if (objclsSMS.DeleteMsg(port, mode))
							{
								statusBar1.Text = "Mensagens apagadas com sucesso";
							}
							else
							{
								statusBar1.Text = "Falha ao apagar SMS";
							}
						}
						else if (rbDeleteReadSMS.Checked)
						{
							mode = "AT+CMGD=1,3";
							if (objclsSMS.DeleteMsg(port, mode))
							{
								statusBar1.Text = "Mensagens apagadas com sucesso";
							}
							else
							{
								statusBar1.Text = "Falha ao apagar SMS";
							}
						}
					}
				}
			}
			catch(Exception ex) 
			{ 
				ErrorLog(ex.Message); 
			}
		}

		private void btnCountSMS_Click(object sender, System.EventArgs e)
		{
			try
			{
				int store = objclsSMS.CountSMSmessages(port);
				txtCountSMS.Text = store.ToString();
			}
			catch(Exception ex) 
			{ 
				ErrorLog(ex.Message); 
			}
		}

		public void ErrorLog(string Message)
		{
		}
	
		/// <summary>
		/// Copies the enc/key and enc/tipo values from the chosen file into lic.sys in the startup
		/// folder, then calls lic(). The old lic.sys is deleted first, and any error is dropped by
		/// the empty catch.
		/// </summary>
		private void btnImportLic_Click(object sender, System.EventArgs e)
		{	
			classMd5.Md5 objMd5 = new classMd5.Md5();
	 
			ofdLic.Filter = "Licença (*.sys)|*.sys";
			ofdLic.FilterIndex = 1 ;
			ofdLic.RestoreDirectory = true ;
 
			if(ofdLic.ShowDialog() == DialogResult.OK)
			{
				String extencao = ofdLic.FileName.Substring(ofdLic.FileName.Length - 3);
				try
				{
					File.Delete(System.Windows.Forms.Application.StartupPath + "\\lic.sys");
					aejw.cIni objImport = new aejw.cIni(ofdLic.FileName);
					String chavew = "";
					String chaveCheck = "";
					chavew = objImport.ReadValue("enc","key");
					chaveCheck = objImport.ReadValue("enc","tipo");

					objImport = new aejw.cIni(System.Windows.Forms.Application.StartupPath + "\\lic.sys");
					objImport.WriteValue("enc","key",chavew);
					objImport.WriteValue("enc","tipo",chaveCheck);

					MessageBox.Show("Licença importada com sucesso.","Aviso");

					lic();
				}
				catch 
				{
				}
			}	
		}

		private void SMSapplication_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			btnDisconnect_Click(sender, e);
		}

                /// <summary>
                /// Writes the try count NVIAS for one SMS row on its own connection; errors are
                /// shown and written to the output, not rethrown.
                /// </summary>
                private void UpdateNVIAS(int val, String ID)
                {
                        try
                        {
                                String sql = "UPDATE SMS SET NVIAS=" + val + " Where ID=@ID";
                                FbCommand comando = new FbCommand(sql);
                                comando.CommandType = CommandType.TableDirect;
                                comando.Parameters.Add("@ID", ID);
                                using (comando.Connection = new FbConnection(conn.ConnectionString))
                                {
                                        comando.Connection.Open();
                                        comando.ExecuteNonQuery();
                                }
                        }
                        catch (Exception ex)
                        {
                                ShowException(ex);
                                Output("Erro ao efectuar reset ao numero de vias - SMS ID " + ID);
                                Output("");
                        }
                }

		/// <summary>
		/// Starts a batch over every row in lvwSMS. "M" (manual) resets each row's try count to 0
		/// on screen and in the database; any other value, such as "A" from timer1, keeps the
		/// counts so retries add up.
		/// </summary>
		private void functionBtnSendAuto(String tipo)
		{
			if (lvwSMS.Items.Count > 0)
			{
				if (lblSinal.Text != "Aguarde..." && lblSinal.Text != "Sem Sinal" && lblSinal.Text != "Aguarde...")
				{
					tmRede.Enabled = false;
					Thread.Sleep(1000);

					cboFiltro.Enabled = false;

					progressBar1.Value = 0;
					progressBar1.Maximum = lvwSMS.Items.Count;
					progressBar1.Value = 0;

					btnSendSMS.Enabled = false;
					btnSendAuto.Enabled = false;
					btnDisconnect.Enabled = false;
					btnApagar.Enabled = false;
					btnStop.Enabled = true;

					ID = "";
					TELEMOVEL = "";
					SMS = "";
					txtSIM.Text = "";
					txtMessage.Text = "";

					statusBar1.Text = "A enviar...";
					
					// One row per list item: [0] ID, [1] phone, [2] text, [3] try count, read from
					// sub-items 0, 2, 3 and 4.
					matrizSMS = new string[lvwSMS.Items.Count, 4];

					for (index = 0; index < lvwSMS.Items.Count; index++)
					{	
						matrizSMS[index, 0] = lvwSMS.Items[index].SubItems[0].Text;
						matrizSMS[index, 1] = lvwSMS.Items[index].SubItems[2].Text;
						matrizSMS[index, 2] = lvwSMS.Items[index].SubItems[3].Text;
					
						ID = matrizSMS[index, 0];

                                                int currentNVIAS = Convert.ToInt32(lvwSMS.Items[index].SubItems[4].Text);

                                                if (tipo == "M")
                                                {
                                                        currentNVIAS = 0;
                                                        matrizSMS[index, 3] = currentNVIAS.ToString();

                                                        lvwSMS.Items[index].SubItems[4].Text = currentNVIAS.ToString();

                                                        // set all numVias to zero
                                                        UpdateNVIAS(currentNVIAS, ID);
                                                }
                                                else
                                                {
                                                        matrizSMS[index, 3] = currentNVIAS.ToString();
                                                }
					}

					ID = "";
					
					if (chkSystemTray.Checked)
					{
						WindowState = FormWindowState.Minimized;
						ShowInTaskbar = false;
					}
					// Releases the protocol and closes the shared comm so the worker can open the
					// serial port itself; tmRede stays disabled until the run ends so nothing
					// reopens it.
					try
					{
						comm.ReleaseProtocol();
					}
					catch 
					{ 
					}
					try
					{
						protocolLevel = null;
					}
					catch 
					{
					}
					try
					{
						comm.Close();
					}
					catch
					{ 
					}

					backgroundWorker1.RunWorkerAsync();
				}
				else
				{
					MessageBox.Show("Não tem rede para iniciar o envio!", "Erro");
				}
			}
			else
			{
				MessageBox.Show("Não tem nada para enviar", "Erro");
			}
		}

		private void btnSendAuto_Click(object sender, System.EventArgs e)
		{
			// Leaves the group or contact mode first, as the stop button would.
			if (btnStopEnvio.Enabled)
				btnStopEnvio_Click(sender, e);

			functionBtnSendAuto("M");
		}



		private void lvwSMS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			for(int i = 0; i < lvwSMS.SelectedIndices.Count; i++)
			{
				ListViewItem item = lvwSMS.Items[lvwSMS.SelectedIndices[i]];

				ID = item.SubItems[0].Text;
				TELEMOVEL = item.SubItems[2].Text;
				SMS = item.SubItems[3].Text;
			}
            if(txtSIM.Enabled)
			txtSIM.Text = TELEMOVEL;
			txtMessage.Text = SMS;
		}
		private void txtSIM_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Allows only digits, '+' and backspace.
			if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != '+')
			{
			        if (e.KeyChar != (char)Keys.Back)
			        {
			            // Set handled to true to supress the key
			            e.Handled = true;
			        }
			
			}
		}

		private void btnApagar_Click(object sender, System.EventArgs e)
		{
			string[] codigo = new string[lvwSMS.Items.Count];
			int count = 0;
			for (int i = 0; i < lvwSMS.Items.Count; i++)
			{
				if (lvwSMS.Items[i].Checked)
				{
					codigo[count] = lvwSMS.Items[i].SubItems[0].Text;
					count++;
				}
			}
			if (count == 0)
			{
				MessageBox.Show("Tem que seleccionar um registo!", "Erro");
			}
			else
			{
				string message = "Têm a certeza que pretende anular os seguintes registos?";
				string caption = "Confirmação";
				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
				DialogResult result;

				// Displays the MessageBox.
				result = MessageBox.Show(this, message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				if (result == DialogResult.Yes)
				{
					for (int i = 0; i < count; i++)
						GuardarEnvio(codigo[i],"ANULADO", "");
					list();
				}
			}
		}

		/// <summary>
		/// Runs off the UI thread on its own GsmCommMain. Each matrizSMS row is split into PDUs and
		/// sent, recorded with GuardarEnvio, and on failure its try count is raised by one.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			GsmCommMain comm = new GsmCommMain(portName, baudRate, timeout);

			comm.Open();

			Thread.Sleep(1000);

			for(index = 0; index < matrizSMS.GetLength(0); index++)
			{
				// btnStop asks for the cancel; the rows not reached stay queued.
				if (backgroundWorker1.CancellationPending)
				{
					e.Cancel = true;
					break;
				}
                                // With persistent sending on, a row already tried three or more
                                // times is skipped without record or progress report;
                                // validarEnvioPersistente uses the same limit of three.
                                if (Convert.ToInt32(matrizSMS[index, 3]) >2 && EnvioPersistente == "1")
				{
					Output("A SMS " + matrizSMS[index, 0] + " com o numero: "+ matrizSMS[index, 1] + "exedeu o numero de tentativas...");
				}
				else
				{
					String result = "";
					string rPhone = matrizSMS[index, 1];
					string msg = matrizSMS[index, 2];
 

					try { 
						OutgoingSmsPdu[] arrPdu = null;
						try
						{	
							// ESmartUnicode "0" builds plain text parts; any other value builds
							// Unicode parts.
							if (ESmartUnicode == "0")
							{
								Output("A concatenar SMS...");
								// create concatenating text messages (SMS)
								arrPdu = SmartMessageFactory.CreateConcatTextMessage(msg, rPhone);
								
							}
							else
							{
								Output("A concatenar SMS em modo Unicode...");						
								arrPdu = SmartMessageFactory.CreateConcatTextMessage(msg, true,rPhone);
							}
						}
						catch (Exception e1)
						{
							ShowException(e1);
							arrPdu = null;
						}
						
						// Any failure while building or sending the parts, including a null array
						// from the catch above, ends with result "FALHOU".
						if (arrPdu.Length == 0)
						{
							Output("Error: Nenhuma parte PDU foi criada!");
							Output("");
							arrPdu = null;
						}
						else
						{
							Output(arrPdu.Length.ToString() + "  parte(s) da SMS criada.");
							Output("");
						}

						if (arrPdu != null)
						{						
							// send each part of the concatenated SMS
							int count = arrPdu.Length;

							try
							{
								int i = 0;
								foreach(OutgoingSmsPdu pdu in arrPdu)
								{
									i++;

									Output("A enviar SMS " + i.ToString() + " de " + count.ToString() + "...");

									comm.SendMessage (pdu);

								}


								Output("SMS para " + rPhone + " enviada com sucesso.");
								Output("");

								result = "ENVIADO";

							}
							catch (Exception e2)
							{
								ShowException(e2);	
								Output("Envio de SMS cancelada devido a um erro.");
								Output("");
								result = "FALHOU";
							}
						}
						else
							result = "FALHOU";
					}
					catch 
					{
						result = "FALHOU";
					}
					
					if (result == "FALHOU")
					{
                                               // Example: a row read with count 1 is stored as 2,
                                               // and after a third failure it reaches 3 and is
                                               // skipped in later runs.
                                               int currentNVIAS = Convert.ToInt32(matrizSMS[index, 3]) + 1;
						
                                                UpdateNVIAS(currentNVIAS, matrizSMS[index, 0]);
					}

					GuardarEnvio(matrizSMS[index, 0],result, "");


					// Reports the row number, so the progress bar counts rows handled; the final
					// report of 0 clears the bar.
					backgroundWorker1.ReportProgress(index + 1);
				}
                       }
			comm.Close();

			backgroundWorker1.ReportProgress(0);
		}

		/// <summary>
		/// Runs on the UI thread; the balloon shows the row number against the total set as the
		/// bar's maximum.
		/// </summary>
		private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			progressBar1.Value = e.ProgressPercentage;
			
			if (chkSystemTray.Checked)
			{
				notifyIcon1.BalloonTipTitle = "BELRARA";
				notifyIcon1.BalloonTipText = "A enviar SMS " + e.ProgressPercentage + " de " + progressBar1.Maximum;
				notifyIcon1.ShowBalloonTip(1);
			}
			Application.DoEvents();
			Refresh();
		}

		/// <summary>
		/// Shows the outcome, reloads the list, then either schedules a retry run or restores the
		/// controls disabled in functionBtnSendAuto.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (e.Cancelled)
			{
				statusBar1.Text = "Envio cancelado";
				notifyIcon1.BalloonTipTitle = "BELRARA";
				notifyIcon1.BalloonTipText = "Envio cancelado";
				notifyIcon1.ShowBalloonTip(1);
			}
			else if (e.Error != null)
			{
				MessageBox.Show("Erro: " + e.Error.ToString());
				statusBar1.Text = "Erro...";
				notifyIcon1.BalloonTipTitle = "BELRARA";
				notifyIcon1.BalloonTipText = "Erro...";
				notifyIcon1.ShowBalloonTip(1);
			}
			else
			{
				statusBar1.Text = "Envio concluido";
				notifyIcon1.BalloonTipTitle = "BELRARA";
				notifyIcon1.BalloonTipText = "Envio concluido";
				notifyIcon1.ShowBalloonTip(1);
			}
			list();


                        // list() has just reloaded lvwSMS, so this check sees fresh counts. While
                        // retries remain, timer1 starts another run and the controls stay
                        // disabled; a cancelled run starts none.
                        if (!e.Cancelled && EnvioPersistente == "1" && validarEnvioPersistente())
                        {
                                timer1.Enabled = true;
                        }
                        else
                        {
				btnSendSMS.Enabled = true;
				btnSendAuto.Enabled = true;
				btnDisconnect.Enabled = true;
				btnApagar.Enabled = true;
				btnStop.Enabled = false;
				cboFiltro.Enabled = true;
				tmRede.Enabled = true;
				statusBar1.Text = "Concluido...";

				if (chkSystemTray.Checked)
				{
					WindowState = FormWindowState.Maximized;
					ShowInTaskbar = true;
				}
			}
		}

		/// <summary>
		/// True when any listed row has fewer than three tries; example: counts 3, 3, 1 give true,
		/// and an empty list gives false.
		/// </summary>
		private bool validarEnvioPersistente()
		{
			if (lvwSMS.Items.Count == 0) return false;

			for (int i = 0; i < lvwSMS.Items.Count; i++)
			{
                                if (Convert.ToInt32(lvwSMS.Items[i].SubItems[4].Text) < 3) return true;
			}
			return false;
		}

		/// <summary>
		/// Turns timer1 off before starting the run so the tick fires once per retry;
		/// RunWorkerCompleted turns it on again if needed.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			Thread.Sleep(1000);

			timer1.Enabled = false;
			functionBtnSendAuto("A");
			timer1.Enabled = false;
		}

		private void btnCarregarList_Click(object sender, System.EventArgs e)
		{
			listSMS();
		}

		private void chbListSMS_CheckedChanged(object sender, System.EventArgs e)
		{
			listSMS();
		}

		private void btnPesquisa_Click(object sender, System.EventArgs e)
		{
			pesquisas(txtSearchBox.Text, 1);
		}

		private void txtSearchBox_TextChanged(object sender, System.EventArgs e)
		{
			// lastItm is one past the highlighted row's index, and 0 means no highlight; a new
			// search text clears it.
			if (lastItm > 0) lvwListSMS.Items[lastItm-1].BackColor = Color.Empty;
			lastItm = 0;
			IDlistSMS = "";
		}

		/// <summary>
		/// Sets ESTADO to 'ENVIAR' for each checked row, each on its own connection, then reloads
		/// the list.
		/// </summary>
		private void btnMarcarEnviar_Click(object sender, System.EventArgs e)
		{
			string[] codigo = new string[lvwListSMS.Items.Count];
			int count = 0;
			for (int i = 0; i < lvwListSMS.Items.Count; i++)
			{
				if (lvwListSMS.Items[i].Checked)
				{
					codigo[count] = lvwListSMS.Items[i].SubItems[0].Text;
					count++;
				}
			}
			if (count == 0)
			{
				MessageBox.Show("Tem que seleccionar um registo!", "Erro");
			}
			else
			{
				string message = "Têm a certeza que pretende marcar os registos seleccionados para enviar?";
				string caption = "Confirmação";
				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
				DialogResult result;

				// Displays the MessageBox.
				result = MessageBox.Show(this, message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				if (result == DialogResult.Yes)
				{
					for (int i = 0; i < count; i++)
					{
						string sSQL = "UPDATE SMS SET ESTADO='ENVIAR' Where ID=@ID";

						FbCommand comando = new FbCommand(sSQL);

						comando.CommandType = CommandType.TableDirect;
						comando.Parameters.Add("@ID", codigo[i]);
						using (comando.Connection = new FbConnection(conn.ConnectionString))
						{
							comando.Connection.Open();
							comando.ExecuteNonQuery();
						}
					}
					listSMS();
				}
			}
		}

		private void lvwListSMS_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			for(int i = 0; i < lvwListSMS.SelectedIndices.Count; i++)
			{
				ListViewItem item = lvwListSMS.Items[lvwListSMS.SelectedIndices[i]];

				IDlistSMS = item.SubItems[0].Text;
			}
		}

		private void txtSearchBox_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				pesquisas(txtSearchBox.Text,1);
			}
		}

		/// <summary>
		/// The worker checks the request only before each row, so the message in progress is still
		/// sent and recorded.
		/// </summary>
		private void btnStop_Click(object sender, System.EventArgs e)
		{
			backgroundWorker1.CancelAsync();
			btnStop.Enabled = false;
		}
		
		/// <summary>
		/// Polls the modem on the shared comm: reconnects it when needed, reads network
		/// registration and operator into lblRede, and signal strength into lblSinal. The send
		/// buttons refuse to start while lblSinal shows "Aguarde..." or "Sem Sinal".
		/// </summary>
		private void tmRede_Tick(object sender, System.EventArgs e)
		{
			string recieved = "";
			int startIndex = 0;
			int endIndex = 0;

			try
			{
                                if (!comm.IsConnected())
                                {
                                        Output("A reconectar ao dispositivo...");

                                        if (comm.IsOpen())
                                        {
                                                try { comm.Close(); } catch { }
                                        }

                                        // A fresh GsmCommMain is created on the stored port
                                        // settings, and protocolLevel is fetched again, because
                                        // the old one belonged to the closed instance.
                                        comm = null;

                                        comm = new GsmCommMain(portName, baudRate, timeout);
                                        try
                                        {
                                                comm.Open();
                                                Output("Reconectado com sucesso...");

                                                try
                                                {
                                                        protocolLevel = comm.GetProtocol();
                                                }
                                                catch
                                                {
                                                        Output("Erro ao ao obter protocolo do Modem");
                                                        try { comm.Close(); } catch { }
                                                }

                                        }
                                        catch
                                        {
                                                Output("Erro ao reconectar ao dispositivo, por favor reinicie a aplicação...");
                                                try { comm.Close(); } catch { }
                                        }

                                }


				// The registration status is the text after the first comma up to the carriage
				// return: a reply "+CREG: 0,1\r" gives "1", "Registado".
				recieved = protocolLevel.ExecAndReceiveMultiple("AT+CREG?");
				startIndex = recieved.IndexOf(',') + 1;
				endIndex = recieved.IndexOf('\r', startIndex);

				string rede = "";
				if (recieved.Substring(startIndex, endIndex - startIndex) == "0") rede = "Não registado";
				if (recieved.Substring(startIndex, endIndex - startIndex) == "1") rede = "Registado";
				if (recieved.Substring(startIndex, endIndex - startIndex) == "2") rede = "a registar";


				//atualizar label
				lblRede.Text = rede;
				// While registering, the tick stops early and sets lblSinal to "Aguarde...", which
				// blocks sending.
				if (lblRede.Text == "a registar")
				{
					lblSinal.ForeColor = Color.Red;
					lblSinal.Text = "Aguarde...";
					return;
				}

				//obter info operador
				try
				{
					recieved = protocolLevel.ExecAndReceiveMultiple("AT+COPS?");

					// With the numeric format, "0,2," is skipped and the code up to the carriage
					// return is looked up by name; otherwise the quoted name in the reply is used
					// as is.
					startIndex = recieved.IndexOf("0,2");
					if (startIndex == -1)
					{
						startIndex = recieved.IndexOf('"') + 1;
						endIndex = recieved.IndexOf('"', startIndex);
						lblRede.Text += " " + recieved.Substring(startIndex, endIndex - startIndex);
					}
					else
					{
						startIndex += 4;
						endIndex = recieved.IndexOf('\r', startIndex);
						string operadorCode = recieved.Substring(startIndex, endIndex - startIndex);
						recieved = protocolLevel.ExecAndReceiveMultiple("AT+WOPN=0," + operadorCode);
						startIndex = recieved.IndexOf('"') + 1;
						endIndex = recieved.IndexOf('"', startIndex);
						lblRede.Text += " " + recieved.Substring(startIndex, endIndex - startIndex);
					}
				}
				catch 
				{ 
					lblRede.Text += " Operador"; 
				}
				lblRede.ForeColor = Color.ForestGreen;


				//obter valor do sinal
                        try
                        {
					GsmComm.GsmCommunication.SignalQualityInfo sinal = this.comm.GetSignalQuality();

					// converter para uma percentagem
					int perc = Convert.ToInt32(((Convert.ToDouble(sinal.SignalStrength.ToString()) * 100) / 31));

					// Strength 0 to 31 is scaled to percent: 15 gives 1500 / 31 = 48.4, rounded to
					// 48, shown green; 9 gives 29.03, rounded to 29, which is not above 29 and
					// shows the weak warning.
					if (perc > 29)
					{
						lblSinal.ForeColor = Color.ForestGreen;
						lblSinal.Text = " " + perc.ToString() + " % ";
					}
					else
					{
						lblSinal.ForeColor = Color.Red;
						lblSinal.Text = " " + perc.ToString() + " % - Atenção: Sinal fraco, podera ocorrer erros no envio de SMS";
					}
				}
				catch (Exception ex)
				{
					ShowException(ex);
					lblSinal.ForeColor = Color.Red;
					lblSinal.Text = "Aguarde...";
				}
			}
			catch
			{
				lblRede.Text = "Sem Rede";
				lblRede.ForeColor = Color.Red;
				lblSinal.ForeColor = Color.Red;
				lblSinal.Text = "Aguarde...";
                                try { comm.Close(); } catch { }
			}
		}

		private void cboFiltro_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			list();
		}

		private void btnNovoContacto_Click(object sender, System.EventArgs e)
		{
			FContactos novo = new FContactos();
			novo.conn=conn;
			novo.ShowDialog();
			btnCarregarContactos_Click(sender, e);
		}

		/// <summary>
		/// Sub-item 6 holds TELPRINCIPAL and picks the phone from sub-items 3 to 5; any other value
		/// keeps the phone of the previous selection.
		/// </summary>
		private void lvwListContactos_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			for(int i = 0; i < lvwListContactos.SelectedIndices.Count; i++)
			{
				ListViewItem item = lvwListContactos.Items[lvwListContactos.SelectedIndices[i]];

				IDListContactos = item.SubItems[0].Text;
				string prim = item.SubItems[6].Text;

				if (prim == "1") TelListContactos = item.SubItems[3].Text;
				if (prim == "2") TelListContactos = item.SubItems[4].Text;
				if (prim == "3") TelListContactos = item.SubItems[5].Text;
			}
		}

		private void txtPescContactos_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				pesquisas(txtPescContactos.Text, 2);
			}
		}

		private void btnPesquisaContactos_Click(object sender, System.EventArgs e)
		{
			pesquisas(txtPescContactos.Text, 2);
		}

		/// <summary>
		/// The filter combo is disabled while rebinding because its SelectedIndexChanged handler
		/// reloads contacts only when enabled, so the list is loaded once at the end.
		/// </summary>
		private void btnCarregarContactos_Click(object sender, System.EventArgs e)
		{
			cboFiltroContactos.Enabled = false;
			UpdateCombo(cboFiltroContactos, "SELECT * FROM smsgrupos", "DESCRICAO", "GRUPOID", "");
	
			UpdateCombo(cboGrupo, "SELECT * FROM smsgrupos","DESCRICAO", "GRUPOID","");
			cboFiltroContactos.Enabled = true; 
			listContactos();

		}

		private void lvwListContactos_DoubleClick(object sender, System.EventArgs e)
		{
			FContactos edit = new FContactos();
			edit.Edit = IDListContactos;
			edit.conn =conn;
			edit.ShowDialog();
			listContactos();
		}

		/// <summary>
		/// Refreshes the data of the tab just opened; any exception, such as setting index 0 on an
		/// empty combo, is dropped by the empty catch.
		/// </summary>
		private void tabSMSapplication_SelectedIndexChanged(object sender, System.EventArgs e)
		{
                	try 
                        {
				string selecionado;

				if (tabSMSapplication.SelectedTab.Name == "tbSendSMS")
				{
					cboFiltroGrupoEnvioSMS.Enabled = false;
					selecionado = cboFiltroGrupoEnvioSMS.Text;
					UpdateComboGrupos(cboFiltroGrupoEnvioSMS, "SELECT * FROM smsgrupos","DESCRICAO", "GRUPOID", selecionado);
					cboFiltroGrupoEnvioSMS.Enabled = true;

					if (cboFiltroGrupoEnvioSMS.Text == "") cboFiltroGrupoEnvioSMS.SelectedIndex = 0;
					list();

				}
				if (tabSMSapplication.SelectedTab.Name == "tbContactos")
					btnCarregarContactos_Click(sender, e);
				
				if (tabSMSapplication.SelectedTab.Name == "tbEnviadas")
				{
					
					cboFiltroGrupo.Enabled = false;
					selecionado = cboFiltroGrupo.Text;
					UpdateComboGrupos(cboFiltroGrupo, "SELECT * FROM smsgrupos","DESCRICAO", "GRUPOID", selecionado);
					cboFiltroGrupo.Enabled = true;
						
					if (cboFiltroEstado.Text == "") cboFiltroEstado.SelectedIndex = 0;
					listSMS();
				}
				if (tabSMSapplication.SelectedTab.Name == "tbConfig")
				{
				}

				if (tabSMSapplication.SelectedTab.Name == "tbReadSMS")
					getSMSStatus();
			}
			catch {}
		}

		private void btnRefreshCom_Click(object sender, System.EventArgs e)
		{
			listComPort();
		}

		private void btnErro_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(LastError, "Erro");
		}

		private void cboFiltroContactos_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cboFiltroContactos.Enabled) listContactos();
		}

		private void cboFiltroContactos_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

		}

		private void cboFiltroContactos_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (cboFiltroContactos.Enabled && cboFiltroContactos.Text == "") listContactos();
		}
		
		/// <summary>
		/// Enters contact mode: the ID goes to txtIDContac, the number is locked in txtSIM, and
		/// btnSendSMS then decodes the message with that contact's data.
		/// </summary>
		private void btnSMSContacto_Click(object sender, System.EventArgs e)
		{
			if (IDListContactos != "")
			{
				txtIDContac.Text = IDListContactos;
				txtSIM.Text = TelListContactos;
				txtMessage.Text = ""; 
				txtSIM.Enabled = false;
				btnStopEnvio.Enabled = true;
				tabSMSapplication.SelectedIndex = 0;
				txtMessage.Focus();

			}else MessageBox.Show("Tem que seleccionar um contacto", "Erro");
		}
	}
}
