/*
 * Tests for the contacts tab, run through the shared App fixture. Each test clicks a main-window
 * button and answers the dialogs it opens, in order, with Fill or Reply actions. It then checks
 * the resulting rows with App.Sql and the list with Names. Every contact and group a test creates
 * carries a name made unique by the clock ticks, so tests sharing one database and one window can
 * find their own rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SMSapplication.Tests
{
	/// <summary>The contacts tab, the contact form, CSV import and the company data form.</summary>
	[Collection("App")]
	public class ContactTests
	{
		readonly App app;
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own ticks-based name.
		/// </summary>
		readonly string name = "Contacto" + DateTime.Now.Ticks;

		/// <summary>
		/// Selecting another page first means that selecting tbContactos is a real change of tab,
		/// even when it was already current.
		/// </summary>
		public ContactTests(App app)
		{
			this.app = app;
			app.Tab("tbSendSMS");
			app.Tab("tbContactos");
		}

		/// <summary>
		/// Reads the text of each contact item's second column, the name column, on the UI thread.
		/// </summary>
		string[] Names()
		{
			return app.Run(() => app.List("lvwListContactos").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
		}

		/// <summary>
		/// Wraps a form-filling action so that btnGuardar is clicked afterwards; App.Click fails
		/// the test if that button is disabled.
		/// </summary>
		static Action<Form> Fill(Action<Form> fill)
		{
			return f => { fill(f); App.Click(f, "btnGuardar"); };
		}

		[Fact]
		public void NewContactIsSavedAndListedThenEditedByDoubleClick()
		{
			app.Click("btnNovoContacto", Fill(f =>
			{
				App.Control<TextBox>(f, "txtNome").Text = name;
				App.Control<TextBox>(f, "txtTelf1").Text = "917000001";
				App.Control<CheckBox>(f, "chbTel1").Checked = true;
			}));
			// Rows[0] throws if no contact was saved. The form set no group, yet the contact is
			// expected to be active and in the group Geral.
			DataRow row = App.Sql("SELECT c.CONTACTOID, c.ACTIVO, g.DESCRICAO FROM SMSCONTACTOS c JOIN SMSGRUPOS g ON g.GRUPOID = c.GRUPOID WHERE NOME=@p0", name).Rows[0];
			Assert.Equal("1 Geral", row["ACTIVO"] + " " + row["DESCRICAO"]);
			Assert.Contains(name, Names());

			app.Run(() =>
			{
				ListView list = app.List("lvwListContactos");
				// Selecting the item is expected to put that contact's id in the private field
				// IDListContactos.
				list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == name).Selected = true;
			});
			Assert.Equal(row["CONTACTOID"].ToString(), app.Get<string>("IDListContactos"));
			// The edit leaves the group untouched: the contact keeps it.
			App.Exec("INSERT INTO SMSGRUPOS (DESCRICAO) VALUES (@p0)", "Grupo " + name);
			// Moves the contact into a new group directly in the database, so the edit below can
			// show that it keeps the group.
			App.Exec("UPDATE SMSCONTACTOS SET GRUPOID = (SELECT GRUPOID FROM SMSGRUPOS WHERE DESCRICAO=@p0) WHERE NOME=@p1", "Grupo " + name, name);
			// The double-click handler is private, so it is called by reflection inside Modal,
			// which answers the edit form it opens.
			app.Modal(() => app.Call("lvwListContactos_DoubleClick", app.List("lvwListContactos"), EventArgs.Empty),
				Fill(f => App.Control<TextBox>(f, "txtLocalidade").Text = "Braga"));
			row = App.Sql("SELECT c.LOCALIDADE, g.DESCRICAO FROM SMSCONTACTOS c JOIN SMSGRUPOS g ON g.GRUPOID = c.GRUPOID WHERE NOME=@p0", name).Rows[0];
			Assert.Equal("Braga Grupo " + name, row["LOCALIDADE"] + " " + row["DESCRICAO"]);
		}

		[Fact]
		public void GroupTypedInTheContactFormIsAddedAndSavedEvenWhenAnotherStartsWithIt()
		{
			App.Exec("INSERT INTO SMSGRUPOS (DESCRICAO) VALUES (@p0)", "Grupo " + name + " VIP");
			app.Click("btnNovoContacto", Fill(f =>
			{
				App.Control<TextBox>(f, "txtNome").Text = name;
				App.Control<TextBox>(f, "txtTelf1").Text = "917000006";
				// Typing a name that is not in the list leaves no item selected (a bound combo
				// takes -1 on the second try).
				ComboBox grupo = App.Control<ComboBox>(f, "cboGrupo");
				grupo.SelectedIndex = grupo.SelectedIndex = -1;
				grupo.Text = "Grupo " + name;
			}));
			Assert.Equal("Grupo " + name, App.Sql("SELECT g.DESCRICAO FROM SMSCONTACTOS c JOIN SMSGRUPOS g ON g.GRUPOID = c.GRUPOID WHERE NOME=@p0", name).Rows[0][0]);
		}

		[Fact]
		public void ContactFormRefusesAContactWithoutName()
		{
			// Two dialogs are expected in order: the contact form itself, then the warning raised
			// when Guardar is clicked on an empty name. The form is closed after the warning is
			// answered.
			Assert.Equal(new[] { "Contacto", "Falta preencher nome do contacto!" },
				app.Click("btnNovoContacto", f => { App.Click(f, "btnGuardar"); f.Close(); }, App.Reply(DialogResult.OK)));
		}

		/// <summary>
		/// Inserts a contact whose only phone is TEL3, marks TEL3 as the main phone, puts it in the
		/// lowest group id, and returns the highest contact id as the new row's.
		/// </summary>
		string AddContact(string nome, string tel, int activo)
		{
			App.Exec("INSERT INTO SMSCONTACTOS (NOME, TEL1, TEL2, TEL3, TELPRINCIPAL, ACTIVO, GRUPOID) VALUES (@p0, '', '', @p1, 3, @p2, (SELECT MIN(GRUPOID) FROM SMSGRUPOS))", nome, tel, activo);
			return App.Sql("SELECT MAX(CONTACTOID) FROM SMSCONTACTOS").Rows[0][0].ToString();
		}

		[Fact]
		public void InactiveContactsShowOnlyWhenAskedAndSearchFindsThem()
		{
			AddContact(name + " activo", "917000002", 1);
			AddContact(name + " inactivo", "917000003", 0);
			// Reloads the list, since the contacts were inserted behind the window's back.
			app.Click("btnCarregarContactos");
			// Unchecking chkRegActivo is expected to hide inactive contacts without another load
			// click; the test ends with it unchecked, as it began.
			app.Run(() => app.Get<CheckBox>("chkRegActivo").Checked = false);
			Assert.Contains(name + " activo", Names());
			Assert.DoesNotContain(name + " inactivo", Names());
			app.Run(() => app.Get<CheckBox>("chkRegActivo").Checked = true);
			Assert.Contains(name + " inactivo", Names());

			app.Run(() => app.Get<TextBox>("txtPescContactos").Text = name + " inactivo");
			app.Click("btnPesquisaContactos");
			// lastItm counts from 1, so the item found by the search sits at lastItm - 1.
			Assert.Equal(name + " inactivo", app.List("lvwListContactos").Items[app.Get<int>("lastItm") - 1].SubItems[1].Text);
			app.Run(() => app.Get<CheckBox>("chkRegActivo").Checked = false);
		}

		[Fact]
		public void AssignGroupAndDeactivateChangeTheCheckedContacts()
		{
			string id = AddContact(name, "917000004", 1);
			app.Click("btnCarregarContactos");
			// Check sets Checked on every item, so only this contact stays checked.
			app.Check("lvwListContactos", i => i.SubItems[0].Text == id);
			app.Run(() => app.Get<ComboBox>("cboGrupo").Text = "Grupo " + name);
			// The group name is new to the database; Yes confirms, and the contact is then
			// expected in that group.
			app.Click("btnContactosGrupo", App.Reply(DialogResult.Yes));
			Assert.Equal("Grupo " + name, App.Sql("SELECT g.DESCRICAO FROM SMSCONTACTOS c JOIN SMSGRUPOS g ON g.GRUPOID = c.GRUPOID WHERE CONTACTOID=@p0", id).Rows[0][0]);

			// A group name longer than the column: the insert fails once and no group is found.
			app.Check("lvwListContactos", i => i.SubItems[0].Text == id);
			app.Run(() => app.Get<ComboBox>("cboGrupo").Text = new string('G', 101));
			// Two dialogs are expected: the confirmation, then an error whose text holds the
			// database's truncation message; the contact keeps its previous group.
			List<string> seen = app.Click("btnContactosGrupo", App.Reply(DialogResult.Yes), App.Reply(DialogResult.OK));
			Assert.Equal(2, seen.Count);
			Assert.Contains("truncation", seen[1]);
			Assert.Equal("Grupo " + name, App.Sql("SELECT g.DESCRICAO FROM SMSCONTACTOS c JOIN SMSGRUPOS g ON g.GRUPOID = c.GRUPOID WHERE CONTACTOID=@p0", id).Rows[0][0]);

			app.Run(() => app.Get<ComboBox>("cboGrupo").Text = "Grupo " + name);
			app.Check("lvwListContactos", i => i.SubItems[0].Text == id);
			app.Click("btnDesactivarContactos", App.Reply(DialogResult.Yes));
			// ACTIVO comes back as a short, so the expected 0 is cast to match.
			Assert.Equal((short)0, App.Sql("SELECT ACTIVO FROM SMSCONTACTOS WHERE CONTACTOID=@p0", id).Rows[0][0]);
			// The contact vanishes from the list because chkRegActivo is unchecked.
			Assert.DoesNotContain(name, Names());

			app.Run(() => app.Get<ComboBox>("cboGrupo").Text = "");
			// An empty group name is refused before anything is checked for contacts.
			Assert.Equal(new[] { "Tem que seleccionar um grupo!" }, app.Click("btnContactosGrupo", App.Reply(DialogResult.OK)));
			app.Run(() => app.Get<ComboBox>("cboGrupo").Text = "Grupo " + name);
			app.Check("lvwListContactos", i => false);
			Assert.Equal(new[] { "Tem que seleccionar pelo menos um contacto !" }, app.Click("btnContactosGrupo", App.Reply(DialogResult.OK)));
		}

		[Fact]
		public void SmsToContactSendsToItsMainPhoneWithItsName()
		{
			string id = AddContact(name, "917000005", 1);
			app.Click("btnCarregarContactos");
			// With no contact selected, only the warning opens.
			Assert.Equal(new[] { "Tem que seleccionar um contacto" }, app.Click("btnSMSContacto", App.Reply(DialogResult.OK)));

			app.Run(() => app.List("lvwListContactos").Items.Cast<ListViewItem>().First(i => i.SubItems[0].Text == id).Selected = true);
			app.Click("btnSMSContacto");
			Assert.Equal("tbSendSMS", app.Get<TabControl>("tabSMSapplication").SelectedTab.Name);
			app.Run(() => app.Get<TextBox>("txtMessage").Text = "Caro [NOME]");
			Assert.Empty(app.Click("btnSendSMS"));
			Assert.Equal("917000005: Caro " + name, App.Sent().Last());
			Assert.Equal("ENVIADO", App.Sql("SELECT ESTADO FROM SMS WHERE CONTACTOID=@p0", id).Rows[0][0]);
		}

		[Fact]
		public void CsvImportAddsContactsWithTheirGroups()
		{
			string csv = Path.Combine(Path.GetTempPath(), name + ".csv");
			// The first name holds a comma, so it is quoted; each line ends in a bare \n.
			File.WriteAllText(csv, "NomeCliente,Telefone,Equipa,CodPostal\n\"" + name + ", Ana\",918000001,Import " + name + ",1000-001\n" + name + " Rui,918000002,Import " + name + ",8000-002\n");
			Action<Form> map = f =>
			{
				App.Control<TextBox>(f, "txtCSVFilePath").Text = csv;
				App.Click(f, "btnImport");
				App.Control<ComboBox>(f, "cboTel1").SelectedItem = "Telefone";
				App.Control<CheckBox>(f, "chbTel1").Checked = true;
				App.Control<ComboBox>(f, "cboGrupo").SelectedItem = "Equipa";
				App.Control<ComboBox>(f, "cboCP").SelectedItem = "CodPostal";
				// The first upload has no column mapped to the name, so it raises a warning.
				App.Click(f, "btnUpload");
				// The warning leaves the upload open for the missing column.
				App.Control<ComboBox>(f, "cboNome").SelectedItem = "NomeCliente";
				App.Click(f, "btnUpload");
				f.Close();
			};
			Assert.Equal(new[] { "Falta associar a coluna do Nome.", "Concluido" },
				app.Click("button3", map, App.Reply(DialogResult.OK), App.Reply(DialogResult.OK)).Skip(1));

			DataTable rows = App.Sql("SELECT c.NOME, c.TEL1, c.TELPRINCIPAL, c.ACTIVO, c.CPOSTAL, g.DESCRICAO FROM SMSCONTACTOS c JOIN SMSGRUPOS g ON g.GRUPOID = c.GRUPOID WHERE g.DESCRICAO=@p0 ORDER BY c.TEL1", "Import " + name);
			// The rows are ordered by TEL1. Each is expected as: name, phone, main phone 1, active
			// 1, postcode.
			Assert.Equal(new[] { name + ", Ana 918000001 1 1 1000-001", name + " Rui 918000002 1 1 8000-002" },
				rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " " + r[3] + " " + r[4]).ToArray());
			Assert.Contains(name + " Rui", Names());
		}

		[Fact]
		public void CsvImportStopsAtAGroupTheDatabaseRefuses()
		{
			string csv = Path.Combine(Path.GetTempPath(), name + ".long.csv");
			// A 101-character group is longer than the database column holds.
			File.WriteAllText(csv, "Cliente,Telefone,Equipa\n" + name + ",918000003," + new string('G', 101) + "\n");
			Action<Form> map = f =>
			{
				App.Control<TextBox>(f, "txtCSVFilePath").Text = csv;
				App.Click(f, "btnImport");
				App.Control<ComboBox>(f, "cboNome").SelectedItem = "Cliente";
				App.Control<ComboBox>(f, "cboTel1").SelectedItem = "Telefone";
				App.Control<CheckBox>(f, "chbTel1").Checked = true;
				App.Control<ComboBox>(f, "cboGrupo").SelectedItem = "Equipa";
				App.Click(f, "btnUpload");
				f.Close();
			};
			List<string> seen = app.Click("button3", map, App.Reply(DialogResult.OK), App.Reply(DialogResult.OK));
			// Three dialogs are expected: the import form, the truncation error, and the message
			// saying the group could not be linked. The contact must not be saved.
			Assert.Equal(3, seen.Count);
			Assert.Contains("truncation", seen[1]);
			Assert.Equal("Não foi possivel assiciar o Grupo.", seen[2]);
			Assert.Equal(0, App.Sql("SELECT NOME FROM SMSCONTACTOS WHERE NOME=@p0", name).Rows.Count);
		}

		[Fact]
		public void CompanyDataIsSavedAndNeedsAName()
		{
			app.Tab("tbConfig");
			Assert.Equal(new[] { "Empresa", "Falta preencher nome da Empresa!" },
				app.Click("btnConfigEmpresa", f => { App.Control<TextBox>(f, "txtEmpresa").Text = ""; App.Click(f, "btnGuardar"); f.Close(); }, App.Reply(DialogResult.OK)));
			app.Click("btnConfigEmpresa", Fill(f => App.Control<TextBox>(f, "txtEmpresa").Text = name));
			// Only the first SMSCONFIG row is read.
			Assert.Equal(name, App.Sql("SELECT EMPRESA FROM SMSCONFIG").Rows[0][0]);
		}
	}
}
