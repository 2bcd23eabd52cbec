/*
 * Tests the send tab by filling its fields, clicking its buttons and checking the modem's sent
 * log, the SMS table and the queue list. Each test starts on the send tab. The constructor saves
 * the thread's culture and Dispose puts it back, because one test changes it. Queue puts rows
 * straight into the SMS table for the cancel and duplicate tests, which then load the queue with
 * button2 before acting on it. Dialogs are answered through the fixture, and the texts it returns
 * are compared with the expected messages.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SMSapplication.Tests
{
	/// <summary>The send tab: one SMS now, a group's queue, cancelling and the duplicate check.</summary>
	[Collection("App")]
	public class SendTests : IDisposable
	{
		readonly App app;
		readonly CultureInfo culture;
		/// <summary>
		/// The culture is saved before any test can change it, so Dispose restores the value the
		/// run started with.
		/// </summary>
		public SendTests(App app) { this.app = app; app.Tab("tbSendSMS"); culture = Thread.CurrentThread.CurrentCulture; }
		public void Dispose() { Thread.CurrentThread.CurrentCulture = culture; }

		void Type(string number, string message)
		{
			app.Run(() => { app.Get<TextBox>("txtSIM").Text = number; app.Get<TextBox>("txtMessage").Text = message; });
		}

		/// <summary>
		/// Returns the highest ID as the new row's ID, which holds as long as nothing else inserts
		/// between the two statements.
		/// </summary>
		static string Queue(string number, string text)
		{
			App.Exec("INSERT INTO SMS (TELEMOVEL, SMS, DT) VALUES (@p0, @p1, DATEADD(-1 MINUTE TO CURRENT_TIMESTAMP))", number, text);
			return App.Sql("SELECT MAX(ID) FROM SMS").Rows[0][0].ToString();
		}

		[Fact]
		public void SendNowGoesThroughTheModemAndIsRecorded()
		{
			// With no contact chosen, the [NOME] tag is replaced by "NA", both in the text sent
			// and in the row stored.
			Type("912000001", "Olá [NOME], até já");
			// A successful send shows no dialog at all.
			Assert.Empty(app.Click("btnSendSMS"));

			Assert.Equal("912000001: Olá NA, até já", App.Sent().Last());
			DataRow row = App.Sql("SELECT ESTADO, SMS FROM SMS WHERE TELEMOVEL='912000001'").Rows[0];
			Assert.Equal("ENVIADO", row["ESTADO"]);
			Assert.Equal("Olá NA, até já", row["SMS"]);
			// The number field is emptied after the send.
			Assert.Equal("", app.Get<TextBox>("txtSIM").Text);
		}

		[Fact]
		public void SendWithoutNumberIsRefused()
		{
			Type("", "nada");
			Assert.Equal(new[] { "Não tem nada para enviar" }, app.Click("btnSendSMS", App.Reply(DialogResult.OK)));
		}

		[Fact]
		public void UnknownTagInTheMessageIsReported()
		{
			Type("912000002", "Ref [CODIGO]");
			// The unknown tag is named in the error, without its brackets.
			Assert.Equal(new[] { "O campo 'CODIGO' não se encontra disponível para descodificação do modelo de mensagem SMS!" },
				app.Click("btnSendSMS", App.Reply(DialogResult.OK)));
		}

		[Fact]
		public void GroupModeQueuesOneDecodedMessagePerMember()
		{
			// The queue's date and the list's cutoff go into SQL as text, whatever the culture (it
			// flows with each call to the window).
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
			App.Exec("INSERT INTO SMSGRUPOS (DESCRICAO) VALUES ('Equipa')");
			int grupo = (int)App.Sql("SELECT GRUPOID FROM SMSGRUPOS WHERE DESCRICAO='Equipa'").Rows[0][0];
			App.Exec("INSERT INTO SMSCONTACTOS (NOME, TEL1, TEL2, TELPRINCIPAL, GRUPOID) VALUES ('Ana', '913000001', '', 1, @p0)", grupo);
			// Rui's main phone is 2, so his message goes to TEL2 923000002, while Ana's main phone
			// 1 picks TEL1 913000001.
			App.Exec("INSERT INTO SMSCONTACTOS (NOME, TEL1, TEL2, TELPRINCIPAL, GRUPOID) VALUES ('Rui', '913000009', '923000002', 2, @p0)", grupo);

			app.Tab("tbContactos");
			app.Run(() => app.Get<ComboBox>("cboFiltroContactos").SelectedValue = grupo);
			app.Click("btnSMSGrupo");
			// The group button switches to the send tab and changes the send button to queue
			// instead of sending.
			Assert.Equal("tbSendSMS", app.Get<TabControl>("tabSMSapplication").SelectedTab.Name);
			Assert.Equal("Marcar para enviar", app.Get<Button>("btnSendSMS").Text);
			app.Run(() => app.Get<TextBox>("txtMessage").Text = "Olá [NOME]");
			Assert.Empty(app.Click("btnSendSMS"));

			// Only today's rows for this group's contacts are checked, so rows left by other tests
			// don't count.
			DataTable rows = App.Sql("SELECT TELEMOVEL, SMS, ESTADO FROM SMS WHERE CONTACTOID IN (SELECT CONTACTOID FROM SMSCONTACTOS WHERE GRUPOID=@p0) AND CAST(DT AS DATE)=CURRENT_DATE ORDER BY TELEMOVEL", grupo);
			// The empty third part shows each row was queued with no state set, not sent.
			Assert.Equal(new[] { "913000001 Olá Ana ", "923000002 Olá Rui " },
				rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());
			// After queuing, the button returns to normal sending, and the queue list shows the
			// decoded text.
			Assert.Equal("Enviar", app.Get<Button>("btnSendSMS").Text);
			Assert.Contains(app.List("lvwSMS").Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "Rui" && i.SubItems[3].Text == "Olá Rui");
		}

		[Fact]
		public void GroupModeNeedsAGroup()
		{
			app.Tab("tbContactos");
			app.Run(() => app.Get<ComboBox>("cboFiltroContactos").SelectedIndex = -1);
			Assert.Equal(new[] { "Tem que seleccionar um grupo" }, app.Click("btnSMSGrupo", App.Reply(DialogResult.OK)));
		}

		[Fact]
		public void CancelSelectedMarksThemAnulado()
		{
			string id = Queue("914000001", "cancelar");
			app.Click("button2");
			// The queue list is matched on the row's ID in column 0.
			app.Check("lvwSMS", i => i.SubItems[0].Text == id);
			app.Click("btnApagar", App.Reply(DialogResult.Yes));

			Assert.Equal("ANULADO", App.Sql("SELECT ESTADO FROM SMS WHERE ID=@p0", id).Rows[0][0]);
			Assert.DoesNotContain(app.List("lvwSMS").Items.Cast<ListViewItem>(), i => i.SubItems[0].Text == id);
			// Clears every check, so the next click must refuse with one dialog.
			app.Check("lvwSMS", i => false);
			Assert.Equal(new[] { "Tem que seleccionar um registo!" }, app.Click("btnApagar", App.Reply(DialogResult.OK)));
		}

		[Fact]
		public void DuplicateCheckCancelsRepeatsButKeepsTheFirst()
		{
			Queue("915000001", "repetida");
			Queue("915000001", "repetida");
			Queue("915000001", "outra");
			app.Click("button2");
			// Two equal rows and one with other text give a count of one repeat.
			Assert.Equal(new[] { "Existem SMS 1 repetida/s (Numero e Texto são iguais), pretende-as anular?" },
				app.Click("btnValidarIntegridade", App.Reply(DialogResult.Yes)));

			DataTable rows = App.Sql("SELECT SMS, ESTADO FROM SMS WHERE TELEMOVEL='915000001' ORDER BY SMS, ESTADO");
			// Ordering by state puts the kept row, whose state is empty, before the cancelled one:
			// only the second copy becomes ANULADO.
			Assert.Equal(new[] { "outra ", "repetida ", "repetida ANULADO" },
				rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToArray());
		}
	}
}
