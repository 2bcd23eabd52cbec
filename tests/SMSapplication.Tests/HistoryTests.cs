/*
 * Tests for the history tab. The constructor inserts three messages in the states FALHOU and
 * ENVIADO, one of them linked to a contact in a new group. It then opens the tab with every state,
 * the first group and an end date far ahead, and loads the list. The tests check the rows shown
 * against the ids returned by Add.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SMSapplication.Tests
{
	/// <summary>The history tab: state, group and date filters, search, resend and cancel.</summary>
	[Collection("App")]
	public class HistoryTests
	{
		readonly App app;
		readonly string failed, sent, sent2;
		readonly string needle = "agulha" + DateTime.Now.Ticks;

		public HistoryTests(App app)
		{
			this.app = app;
			// Substring(6) drops "agulha", so the group name holds only the ticks.
			App.Exec("INSERT INTO SMSGRUPOS (DESCRICAO) VALUES (@p0)", "Grupo " + needle.Substring(6));
			// MAX(GRUPOID) is taken as the group just inserted.
			App.Exec("INSERT INTO SMSCONTACTOS (NOME, TEL1, TELPRINCIPAL, GRUPOID) SELECT 'Eva', '916000003', 1, MAX(GRUPOID) FROM SMSGRUPOS");
			failed = Add("916000001", needle + " falhou", "FALHOU", null);
			sent = Add("916000002", needle + " enviada", "ENVIADO", null);
			sent2 = Add("916000003", "de grupo", "ENVIADO", "(SELECT MAX(CONTACTOID) FROM SMSCONTACTOS)");
			// Selecting tbConfig first makes selecting tbEnviadas a real change of tab.
			app.Tab("tbConfig");
			app.Tab("tbEnviadas");
			app.Run(() =>
			{
				app.Get<ComboBox>("cboFiltroEstado").SelectedItem = "TODAS";
				app.Get<ComboBox>("cboFiltroGrupo").SelectedIndex = 0;
				app.Get<DateTimePicker>("dtFiltroFim").Value = new DateTime(2030, 12, 31, 23, 59, 0);
			});
			app.Click("btnCarregarList");
		}

		static string Add(string number, string text, string state, string contact)
		{
			// contact is spliced into the SQL as given, either NULL or a subquery.
			App.Exec("INSERT INTO SMS (TELEMOVEL, SMS, ESTADO, CONTACTOID) VALUES (@p0, @p1, @p2, " + (contact ?? "NULL") + ")", number, text, state);
			return App.Sql("SELECT MAX(ID) FROM SMS").Rows[0][0].ToString();
		}

		string[] Ids()
		{
			return app.Run(() => app.List("lvwListSMS").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text).ToArray());
		}

		[Fact]
		public void FiltersByStateGroupAndDate()
		{
			Assert.Contains(failed, Ids());
			Assert.Contains(sent2, Ids());
			// Changing the state filter is expected to reload the list without a load click.
			app.Run(() => app.Get<ComboBox>("cboFiltroEstado").SelectedItem = "FALHOU");
			Assert.Contains(failed, Ids());
			Assert.DoesNotContain(sent, Ids());

			app.Run(() => app.Get<ComboBox>("cboFiltroEstado").SelectedItem = "ENVIADO");
			app.Run(() => app.Get<ComboBox>("cboFiltroGrupo").SelectedIndex = app.Get<ComboBox>("cboFiltroGrupo").FindStringExact("Grupo " + needle.Substring(6)));
			// Only sent2 is linked to a contact in the new group.
			Assert.Equal(new[] { sent2 }, Ids());

			// With the range ending yesterday, the messages inserted today are expected to drop
			// out.
			app.Run(() => app.Get<DateTimePicker>("dtFiltroFim").Value = DateTime.Now.AddDays(-1));
			Assert.Empty(Ids());
		}

		[Fact]
		public void SearchFindsTheNextRowHoldingTheText()
		{
			app.Run(() => app.Get<TextBox>("txtSearchBox").Text = needle);
			app.Click("btnPesquisa");
			string first = app.Get<string>("IDlistSMS");
			app.Click("btnPesquisa");
			string second = app.Get<string>("IDlistSMS");
			// Two clicks find both needle rows, in either order.
			Assert.Equal(new[] { failed, sent }.OrderBy(s => s), new[] { first, second }.OrderBy(s => s));
			Assert.Equal(Color.Yellow, app.List("lvwListSMS").Items[app.Get<int>("lastItm") - 1].BackColor);

			app.Run(() => app.Get<TextBox>("txtSearchBox").Text = "palheiro");
			app.Click("btnPesquisa");
			// A search with no match resets lastItm to 0 and IDlistSMS to "".
			Assert.Equal(0, app.Get<int>("lastItm"));
			Assert.Equal("", app.Get<string>("IDlistSMS"));
		}

		[Fact]
		public void MarkForResendAndCancelChangeTheCheckedRows()
		{
			app.Check("lvwListSMS", i => i.SubItems[0].Text == failed);
			app.Click("btnMarcarEnviar", App.Reply(DialogResult.Yes));
			Assert.Equal("ENVIAR", App.Sql("SELECT ESTADO FROM SMS WHERE ID=@p0", failed).Rows[0][0]);

			app.Check("lvwListSMS", i => i.SubItems[0].Text == sent);
			app.Click("btnAnularSMSListaSMS", App.Reply(DialogResult.Yes));
			Assert.Equal("ANULADO", App.Sql("SELECT ESTADO FROM SMS WHERE ID=@p0", sent).Rows[0][0]);

			app.Check("lvwListSMS", i => false);
			Assert.Equal(new[] { "Tem que seleccionar um registo!" }, app.Click("btnMarcarEnviar", App.Reply(DialogResult.OK)));
			Assert.Equal(new[] { "Tem que seleccionar um registo!" }, app.Click("btnAnularSMSListaSMS", App.Reply(DialogResult.OK)));
		}
	}
}
