/*
 * Drives the port settings and configuration tabs, and reads Conf.ini to check that disconnecting
 * saves the settings. Connect clicks OK on the port settings tab with two OK answers ready, and
 * returns the texts of the dialogs that were shown, so an empty list means a clean start.
 * Reconnect disconnects first. Both are static and public, so other test classes can use them too.
 * Each test puts the window back into a connected state, or resets the setting it changed, before
 * it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SMSapplication.Tests
{
	/// <summary>Starting again from the port settings tab, the settings in Conf.ini, and the dialogs of the configuration tab.</summary>
	[Collection("App")]
	public class Settings
	{
		readonly App app;
		public Settings(App app) { this.app = app; }

		public static List<string> Connect(App app)
		{
			return app.Click("btnOK", App.Reply(DialogResult.OK), App.Reply(DialogResult.OK));
		}

		public static List<string> Reconnect(App app)
		{
			app.Click("btnDisconnect");
			return Connect(app);
		}

		[Fact]
		public void DisconnectSavesTheSettingsAndOkReadsThemBack()
		{
			app.Tab("tbConfig");
			app.Run(() => app.Get<CheckBox>("chkSystemTray").Checked = true);
			app.Click("btnDisconnect");
			// Once disconnected, only the port settings tab stays.
			Assert.Equal(new[] { "tbPortSettings" }, app.Run(() => app.Get<TabControl>("tabSMSapplication").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray()));
			Assert.Contains("EnvioAutomaticoSystemTray=1", File.ReadAllLines(App.ConfFile));

			Assert.Empty(Connect(app));
			Assert.True(app.Get<CheckBox>("chkSystemTray").Checked);
			Assert.Equal("Conectado", app.Get<Label>("lblConnectionStatus").Text);
			Assert.Equal("tbSendSMS", app.Get<TabControl>("tabSMSapplication").TabPages[0].Name);
			// Unchecked again so the shared window goes on with its default tray setting.
			app.Run(() => app.Get<CheckBox>("chkSystemTray").Checked = false);
		}

		[Fact]
		public void WrongBaudRateStopsTheStartWithItsReason()
		{
			app.Click("btnDisconnect");
			app.Run(() => app.Get<ComboBox>("cboBaudRate").Text = "rápido");
			// A baud rate that isn't a number stops the start with one dialog and shows the error
			// button, whose dialog holds the exception's type.
			Assert.Equal(new[] { "Baud rate invalido." }, Connect(app));
			Assert.True(app.Get<Button>("btnErro").Visible);
			Assert.Contains("FormatException", app.Click("btnErro", App.Reply(DialogResult.OK)).Single());

			app.Run(() => app.Get<ComboBox>("cboBaudRate").Text = "9600");
			// Reconnecting with a valid rate hides the error button and leaves the window
			// connected for the next tests.
			Assert.Empty(Connect(app));
			Assert.False(app.Get<Button>("btnErro").Visible);
		}

		[Fact]
		public void AboutShowsTheVersion()
		{
			app.Tab("tbConfig");
			string version = null;
			// The callback reads the label on the opened dialog, then closes it with its own OK.
			app.Click("button4", f => { version = App.Control<Label>(f, "lblVersao").Text; App.Click(f, "btnOK"); });
			Assert.Contains("2.0.0.0", version);
		}

		[Fact]
		public void TemplateEditorFillsTheMessageOnlyOnOk()
		{
			app.Tab("tbSendSMS");
			app.Run(() => app.Get<TextBox>("txtMessage").Text = "antes");
			// Cancel throws the edited template away, so the message keeps its text.
			app.Click("btnEditorSMS", f => { App.Control<TextBox>(f, "txtModelo").Text = "outro"; App.Click(f, "btnCancelar"); });
			Assert.Equal("antes", app.Get<TextBox>("txtMessage").Text);

			app.Click("btnEditorSMS", f =>
			{
				App.Control<TextBox>(f, "txtModelo").Text = "Caro ";
				// The caret at 5 is the end of "Caro ", so the field is inserted there as "Caro
				// [NOME]".
				App.Control<TextBox>(f, "txtModelo").SelectionStart = 5;
				App.Control<ListBox>(f, "lstCampos").SelectedItem = "NOME";
				App.Click(f, "btnInserir");
				App.Click(f, "btnOK");
			});
			Assert.Equal("Caro [NOME]", app.Get<TextBox>("txtMessage").Text);
		}
	}
}
