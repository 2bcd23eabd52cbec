/*
 * Tests for the licence check that runs each time the program starts. Each test edits lic.sys
 * through cIni, restarts the program with Settings.Reconnect, and reads the labels, buttons and
 * dialogs that result. Dispose writes back the file saved in the constructor, so every test starts
 * from the same licence state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SMSapplication.Tests
{
	/// <summary>
	/// The licence check at each start, in the demo state that the program itself creates: the run
	/// count, the end of the trial, a licence file made for another modem, and importing a file.
	/// Each test puts the program's lic.sys back as it found it.
	/// </summary>
	[Collection("App")]
	public class LicenceTests : IDisposable
	{
		readonly App app;
		readonly string saved;
		readonly aejw.cIni lic = new aejw.cIni(App.LicFile);
		readonly classMd5.Md5 md5 = new classMd5.Md5();

		public LicenceTests(App app)
		{
			this.app = app;
			saved = File.ReadAllText(App.LicFile);
		}

		public void Dispose()
		{
			File.WriteAllText(App.LicFile, saved);
			// The connection is remade only when btnOK is enabled.
			if (app.Get<Button>("btnOK").Enabled) Settings.Connect(app);
		}

		int Runs()
		{
			string tipo = lic.ReadValue("enc", "tipo");
			// The stored value wraps the encoded run count in one character on each side;
			// Substring strips both before decoding.
			return int.Parse(md5.ConvBinToString(tipo.Substring(1, tipo.Length - 2)));
		}

		[Fact]
		public void TrialRunsCountUpToThirtyThenTheTrialEnds()
		{
			int runs = Runs();
			Settings.Reconnect(app);
			Assert.Equal(runs + 1, Runs());

			// Stores 29 in the same wrapping, so the next start makes 30 of 30 and the start after
			// that ends the trial.
			lic.WriteValue("enc", "tipo", "1" + md5.ConvStringToBin("29") + "0");
			Settings.Reconnect(app);
			Assert.Contains("DEMO (Versão demostração) 30 de 30", app.Get<Label>("lblLicenca").Text);

			Assert.Contains("O tempo de testes da aplicação já terminou, por favor licencie a aplicação!", Settings.Reconnect(app));
			Assert.False(app.Get<Button>("btnSendSMS").Enabled);
			Assert.True(app.Get<Button>("btnErro").Visible);
			Assert.Equal(1, app.Get<TabControl>("tabSMSapplication").TabPages.Count);
		}

		[Fact]
		public void LicenceFileOfAnotherModemIsDamaged()
		{
			// A key hashed from a different modem id no longer matches this modem.
			lic.WriteValue("enc", "key", md5.getMd5Hash("000000000000000"));
			Assert.Contains("Licença danificada, por favor contacte administrador.", Settings.Reconnect(app));
			Assert.Contains("Licença danificada", app.Get<Label>("lblLicenca").Text);
			Assert.False(app.Get<Button>("btnSendSMS").Enabled);
		}

		[Fact]
		public void ImportedLicenceFileReplacesTheProgramsOne()
		{
			string file = Path.Combine(Path.GetTempPath(), "importar.sys");
			File.WriteAllText(file, saved);
			lic.WriteValue("enc", "key", md5.getMd5Hash("000000000000000"));
			Settings.Reconnect(app);

			Action<Form> choose = f =>
			{
				// Types the path into the file dialog's private name box and presses its private
				// open button.
				OpenFileDialog dialog = app.Get<OpenFileDialog>("ofdLic");
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog)).Text = file;
				((Button)typeof(FileDialog).GetField("openSaveButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog)).PerformClick();
			};
			Assert.Contains("Licença importada com sucesso.", app.Click("btnImportLic", choose, App.Reply(DialogResult.OK)));
			// After the import the key is expected to match this modem's imei again.
			Assert.Equal(md5.getMd5Hash(app.Get<string>("imei")), lic.ReadValue("enc", "key"));
			Assert.Contains("DEMO", app.Get<Label>("lblLicenca").Text);
		}
	}
}
