/*
 * Checks the state left by the fixture's start: the dialog that no licence was found, the working
 * tabs in order, the modem's IMEI, the DEMO licence with automatic sending disabled, and the
 * licence file written to disk.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SMSapplication.Tests
{
	[Collection("App")]
	public class StartTests
	{
		readonly App app;
		public StartTests(App app) { this.app = app; }

		[Fact]
		public void StartConnectsModemChecksLicenceAndShowsWorkingTabs()
		{
			Assert.Contains("Licença não foi encontrada, será criado um registo provisório.", app.StartDialogs);
			TabControl tabs = app.Get<TabControl>("tabSMSapplication");
			Assert.Equal(new[] { "tbSendSMS", "tbContactos", "tbEnviadas", "tbReadSMS", "tbConfig" },
				app.Run(() => { var n = new System.Collections.Generic.List<string>(); foreach (TabPage p in tabs.TabPages) n.Add(p.Name); return n.ToArray(); }));
			Assert.Equal("356938035643809", app.Get<string>("imei"));
			Assert.Contains("DEMO", app.Get<Label>("lblLicenca").Text);
			Assert.False(app.Get<Button>("btnSendAuto").Enabled);
			Assert.True(app.Get<Button>("btnSendSMS").Enabled);
			Assert.True(File.Exists(App.LicFile));
		}
	}
}
