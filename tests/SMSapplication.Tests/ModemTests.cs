/*
 * Each test drives the running main window through the shared App fixture and checks what the
 * simulated modem shows. Before every test the modem is reset and seeded with two messages, one
 * stored as already read. Actions go through the fixture on the window's thread, and the checks
 * read list views, labels and the status bar. WaitFor covers events that arrive later from the
 * modem, and one test forces the received-message handler onto another thread to show that it
 * reaches the list from there.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SMSapplication.Tests
{
	/// <summary>The modem: its message tab, the AT commands of clsSMS, raw commands, character set and the network poll.</summary>
	[Collection("App")]
	public class ModemTests
	{
		/// <summary>
		/// Shared with the other classes of the "App" collection, which xUnit never runs in
		/// parallel, so every test sees the window where the last one left it.
		/// </summary>
		readonly App app;

		public ModemTests(App app)
		{
			this.app = app;
			// xUnit builds a new instance per test, so this reset and seeding give each test the
			// same two messages. The second seed has no --stat, and the tests treat it as unread.
			App.Modem("reset");
			App.Modem("seed", "--stat", "REC READ", "+351919000001", "Lida já");
			App.Modem("seed", "+351919000002", "Por ler");
		}

		/// <summary>
		/// The column that holds the text depends on what filled the list: the message tab puts it
		/// in column 4, while the AT read buttons put it in column 3.
		/// </summary>
		string[] Messages(int column)
		{
			return app.Run(() => app.List("lvwMessages").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray());
		}

		/// <summary>
		/// Polls on the window's thread every 200 ms for up to 12 seconds, about 60 tries, then
		/// evaluates once more so the caller asserts the final state.
		/// </summary>
		bool WaitFor(Func<bool> done)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (!app.Run(done) && clock.ElapsedMilliseconds < 12000) Thread.Sleep(200);
			return app.Run(done);
		}

		[Fact]
		public void MessageTabReadsStatusAndDeletesSelectedThenAll()
		{
			// Moving to another tab first makes selecting the message tab a real change.
			app.Tab("tbSendSMS");
			app.Tab("tbReadSMS");
			Assert.Contains("2 de 30", app.Get<Label>("lbNumeroSMSRecebidas").Text);
			Assert.Equal(new[] { "Lida já", "Por ler" }, Messages(4));

			// With nothing checked, the only dialog is the refusal, answered with OK.
			Assert.Equal(new[] { "Tem que seleccionar um registo!" }, app.Click("btnDelMessage", App.Reply(DialogResult.OK)));
			app.Check("lvwMessages", i => i.SubItems[4].Text == "Lida já");
			app.Click("btnDelMessage", App.Reply(DialogResult.Yes));
			Assert.Equal(new[] { "Por ler" }, Messages(4));

			// After deleting all, the list is read again from the modem, so an empty list shows
			// the modem holds nothing.
			app.Click("btnDelAllMsgs", App.Reply(DialogResult.Yes));
			app.Click("btnReadMessages");
			Assert.Empty(Messages(0));
		}

		[Fact]
		public void NotificationShowsAnArrivingMessageAndRoutingPrintsIt()
		{
			app.Tab("tbReadSMS");
			app.Click("btnMsgNotification");
			App.Modem("arrive", "+351919000003", "Chegou agora");
			Assert.True(WaitFor(() => Messages(4).Contains("Chegou agora")));
			// Notification is turned off before routing is turned on.
			app.Click("btnMsgNotificationOff");

			app.Click("btnMsgRoutingOn");
			App.Modem("arrive", "+351919000004", "Encaminhada");
			Assert.True(WaitFor(() => app.Get<TextBox>("txtOutput").Text.Contains("Texto da mensagem: Encaminhada")));
			app.Click("btnMsgRoutingOff");
			// Switching routing off must also clear the handler's registration flag.
			Assert.False(app.Get<bool>("registerMessageReceived"));
		}

		[Fact]
		public void IndicationOnTheModemsOwnThreadRefreshesTheList()
		{
			app.Tab("tbSendSMS");
			app.Tab("tbReadSMS");
			App.Modem("seed", "+351919000006", "Noutra thread");
			// Location 3 of SIM memory is the message just seeded after the two from the
			// constructor.
			object args = new GsmComm.GsmCommunication.MessageReceivedEventArgs(new GsmComm.GsmCommunication.MemoryLocation("SM", 3));
			// With this flag on, touching a control from the worker thread raises an error, so the
			// list only refreshes if the handler passes the work to the window's thread.
			Control.CheckForIllegalCrossThreadCalls = true;
			try
			{
				Thread modem = new Thread(() => app.Main.GetType().GetMethod("comm_MessageReceived", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.Main, new[] { null, args }));
				modem.Start();
				modem.Join();
				Assert.True(WaitFor(() => Messages(4).Contains("Noutra thread")));
			}
			finally { Control.CheckForIllegalCrossThreadCalls = false; }
		}

		[Fact]
		public void AtCommandsReadByModeCountAndDeleteRead()
		{
			app.Tab("tbReadSMS");
			app.Click("btnCountSMS");
			Assert.Equal("2", app.Get<TextBox>("txtCountSMS").Text);

			app.Run(() => app.Get<RadioButton>("rbReadUnRead").Checked = true);
			app.Click("btnReadSMS");
			// Reading unread returns only the second seed, with number and text in columns 2 and
			// 3.
			Assert.Equal(new[] { "+351919000002 Por ler" }, app.Run(() => app.List("lvwMessages").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + " " + i.SubItems[3].Text).ToArray()));
			app.Run(() => app.Get<RadioButton>("rbReadAll").Checked = true);
			app.Click("btnReadSMS");
			Assert.Equal(2, Messages(0).Length);

			// The earlier reads have marked both seeds as read, so deleting read messages leaves
			// only this new one, as the check on column 3 shows.
			App.Modem("seed", "+351919000005", "Nova");
			app.Run(() => app.Get<RadioButton>("rbDeleteReadSMS").Checked = true);
			app.Click("btnDeleteSMS", App.Reply(DialogResult.Yes));
			Assert.Equal("Mensagens apagadas com sucesso", app.Get<StatusBar>("statusBar1").Text);
			app.Click("btnReadSMS");
			Assert.Equal(new[] { "Nova" }, Messages(3));

			// An empty modem gives no list, only the status bar text.
			App.Modem("reset");
			app.Click("btnReadSMS");
			Assert.Equal("Não existe SMS no cartão SIM", app.Get<StatusBar>("statusBar1").Text);
		}

		[Fact]
		public void RawCommandAndCharacterSetReachTheModem()
		{
			app.Tab("tbConfig");
			app.Run(() => app.Get<TextBox>("textBox1").Text = "AT+CSQ");
			Assert.Contains("+CSQ: 20,0", app.Click("button1", App.Reply(DialogResult.OK)).Single());
			app.Run(() => app.Get<TextBox>("textBox1").Text = "AT+NADA");
			// A command the modem rejects raises no dialog at all.
			Assert.Empty(app.Click("button1"));

			app.Run(() => app.Get<ComboBox>("cboCharacter").SelectedItem = "IRA");
			Assert.Equal("IRA", app.Get<string>("CharacterSets"));
			app.Run(() => app.Get<TextBox>("textBox1").Text = "AT+CSCS?");
			// The modem's own reply to the query holds the set chosen in the combo box, so the
			// choice reached the modem, not just the field.
			Assert.Contains("\"IRA\"", app.Click("button1", App.Reply(DialogResult.OK)).Single());
		}

		[Fact]
		public void NetworkPollShowsOperatorAndSignal()
		{
			// Calls the timer's handler directly instead of waiting for the timer. The modem's
			// +CSQ reply, 20,0, is what the signal label turns into 65 %.
			app.Call("tmRede_Tick", null, EventArgs.Empty);
			Assert.StartsWith("Registado ", app.Get<Label>("lblRede").Text);
			Assert.Equal(" 65 % ", app.Get<Label>("lblSinal").Text);
		}
	}
}
