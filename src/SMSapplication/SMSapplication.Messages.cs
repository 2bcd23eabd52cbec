/*
 * Handles the form's message buttons: reading messages, deleting them from the modem, turning
 * notifications and routing on and off, cancelling queued SMS records and finding duplicate SMS.
 * Deletions go through `comm` to the storage returned by `GetMessageStorage`. Notification and
 * routing share the `registerMessageReceived` flag, so `comm_MessageReceived` is subscribed at
 * most once whichever is enabled first. Cancelled records are saved as "ANULADO" through
 * `GuardarEnvio`, and then the list is reloaded.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using GsmComm.PduConverter;
using GsmComm.GsmCommunication;
using FirebirdSql.Data.FirebirdClient;

namespace SMSapplication
{
	public partial class SMSapplication : Form
	{
		private void txtClearOutput_Click(object sender, EventArgs e)
		{
			txtOutput.Clear();
		}

		private void chkSmartUnicode_CheckedChanged(object sender, EventArgs e)
		{
			// The setting is kept as the text "1" or "0", not as a bool.
			if (chkSmartUnicode.Checked)
				ESmartUnicode = "1";
			else
				ESmartUnicode = "0";
		}

		private void btnReadMessages_Click(object sender, EventArgs e)
		{
			getSMS();
		}

		private void btnDelAllMsgs_Click(object sender, System.EventArgs e)
		{
			if (!Confirmed("Tem a certeza que pertende apagar todos os registos?"))
				return;

			// The cursor is reset after the catch, so a failed delete still restores it.
			Cursor.Current = Cursors.WaitCursor;
			string memory = GetMessageStorage();
			try
			{
				comm.DeleteMessages(DeleteScope.All, memory);
				Output("Mensagens apagadas.");
				Output("");
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
			Cursor.Current = Cursors.Default;
		}

		private void btnDelMessage_Click(object sender, EventArgs e)
		{
			// Collects the first column text of every checked row, which is taken to be the
			// message index on the modem.
			ArrayList alID = new ArrayList();
			for (int i = 0; i < lvwMessages.Items.Count; i++) {
				if (lvwMessages.Items[i].Checked)
					alID.Add(lvwMessages.Items[i].SubItems[0].Text);
			}

			if (alID.Count == 0)
			{
				MessageBox.Show("Tem que seleccionar um registo!", "Erro");
			}
			else
			{
				if (!Confirmed("Tem a certeza que pertende apagar os registos seleccionados?"))
					return;

				Cursor.Current = Cursors.WaitCursor;
				string memory = GetMessageStorage();
				for ( int i = 0; i < alID.Count; i++ )
				{
					int intID;
					try
					{
						// A non-numeric index stops the whole loop, and messages already deleted
						// stay deleted.
						intID = int.Parse(alID[i].ToString());
					}
					catch (Exception ex)
					{
						ShowException(ex);
						return;
					}
					try
					{
						// A failure on one message is reported and the loop goes on with the next
						// index.
						comm.DeleteMessage(intID, memory);
						Output("Messagem " + intID + " apagada.");
						Output("");
					}
					catch (Exception ex)
					{
						ShowException(ex);
					}
				}
				// Calling the tab change handler reloads the view after the deletions.
				tabSMSapplication_SelectedIndexChanged(sender, e);
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnMsgNotification_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// add event handler first:
				if (registerMessageReceived == false)
				{
					// Without the flag check, a second subscription would make the handler run
					// twice for each incoming message.
					comm.MessageReceived += new MessageReceivedEventHandler(comm_MessageReceived);
					registerMessageReceived = true;
				}
				// activate message notifications:
				comm.EnableMessageNotifications();
				Output("Notificação de mensagens activa.");
				Output("");
			} 
			catch (Exception ex)
			{
				ShowException(ex);
			}
			Cursor.Current = Cursors.Default;
		}

		private void btnMsgNotificationOff_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// disable mnotifications:
				comm.DisableMessageNotifications();
				// remove handler:
				if (registerMessageReceived == true)
				{
					// Removing a new delegate instance works because delegate equality compares
					// the target and method.
					comm.MessageReceived -= new MessageReceivedEventHandler(comm_MessageReceived);
					registerMessageReceived = false;
				}
				Output("Notificação de mensagens desactiva.");
				Output("");
			} 
			catch (Exception ex)
			{
				ShowException(ex);
			}
			Cursor.Current = Cursors.Default;
		}

		private void btnMsgRoutingOn_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// add event handler first:
				if (registerMessageReceived == false)
				{
					comm.MessageReceived += new MessageReceivedEventHandler(comm_MessageReceived);
					registerMessageReceived = true;
				}
				// activate routing:
				comm.EnableMessageRouting();
				Output("Encaminhamento de mensagem activado.");
				Output("");
			} 
			catch (Exception ex)
			{
				ShowException(ex);
			}
			Cursor.Current = Cursors.Default;
		}

		private void btnMsgRoutingOff_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// deactivate:
				comm.DisableMessageRouting();
				// remove handler:
				if (registerMessageReceived == true)
				{
					comm.MessageReceived -= new MessageReceivedEventHandler(comm_MessageReceived);
					registerMessageReceived = false;
				}
				Output("Encaminhamento de mensagem desactivado.");
				Output("");
			} 
			catch (Exception ex)
			{
				ShowException(ex);
			}
			Cursor.Current = Cursors.Default;
		}

		private void btnAnularSMSListaSMS_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			// The array is sized for every row, but only the first `i` entries are filled, and `i`
			// counts the checked rows.
			string[] ID = new string[lvwListSMS.Items.Count];
			for (int j = 0; j < lvwListSMS.Items.Count; j++)
			{
				if (lvwListSMS.Items[j].Checked)
				{
					ID[i] = lvwListSMS.Items[j].SubItems[0].Text;
					i++;
				}
			}

			if (i == 0)
			{
				MessageBox.Show("Tem que seleccionar um registo!", "Erro");
			}
			else
			{
				string msg = "Têm a certeza que pretende anular os seguintes registos?";
				string caption = "Confirmação";
				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
				DialogResult dr;
				dr = MessageBox.Show(this, msg, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (dr == DialogResult.Yes)
				{
					// Only the filled entries are saved as "ANULADO", and then the list is
					// reloaded.
					for (int j = 0; j < i; j++)
						GuardarEnvio(ID[j], "ANULADO", "");
					btnCarregarList_Click(sender, e);
				}
			}
		}

		private void btnValidarIntegridade_Click(object sender, EventArgs e)
		{
			DataTable table = new DataTable();
			table.Columns.Add("ID");
			table.Columns.Add("NUMERO");
			table.Columns.Add("SMS");

			// Takes columns 0, 2 and 3 of each row as ID, number and text.
			for (int i = 0; i < lvwSMS.Items.Count; i++)
				table.Rows.Add(new object[3] { lvwSMS.Items[i].SubItems[0].Text, lvwSMS.Items[i].SubItems[2].Text, lvwSMS.Items[i].SubItems[3].Text });

			DataView view = table.DefaultView;
			// Sorting by number and then text places identical number and text pairs next to each
			// other, for example (A,"hi"), (A,"hi"), (B,"x").
			view.Sort = "NUMERO,SMS DESC";
			ArrayList AlID = new ArrayList();
			if (view.Count == 0)
			{
				MessageBox.Show("Não têm registos para verificar!", "Erro");
			}
			else
			{
				string strNumero = "";
				for (int j = 0; j < view.Count; j++)
				{
					if (j > 0)
					{
						// Each row is compared only with the row before it and is flagged when
						// both the number and the text match, so three identical rows flag two IDs
						// and keep the first.
						if (strNumero != view[j]["NUMERO"].ToString())
							strNumero = view[j]["NUMERO"].ToString();
						else
						{
							// With the example rows, the second (A,"hi") row adds its ID, while
							// the (B,"x") row only updates `strNumero`.
							if (view[j - 1]["SMS"].ToString() == view[j]["SMS"].ToString())
								AlID.Add(view[j]["ID"].ToString());
						}
					}
					else
						strNumero = view[j]["NUMERO"].ToString();
				}
				if (AlID.Count > 0)
				{
					string msg = "Existem SMS " + AlID.Count + " repetida/s (Numero e Texto são iguais), pretende-as anular?";
					string caption = "Confirmação";
					MessageBoxButtons buttons = MessageBoxButtons.YesNo;
					DialogResult dr;
					dr = MessageBox.Show(this, msg, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					if (dr == DialogResult.Yes)
					{
						// Each duplicate ID is saved as "ANULADO", and `list()` then rebuilds the
						// view.
						for (int j = 0; j < AlID.Count; j++)
							GuardarEnvio(AlID[j].ToString(), "ANULADO", "");
						list();
					}
				}
				else
					MessageBox.Show("Verificação concluida", "Erro");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only on an explicit dispose, not during
			// finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
