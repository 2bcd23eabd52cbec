using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace SMSapplication.Tests
{
	/// <summary>
	/// Test harness: starts the main window once for the whole run on its own UI thread, against
	/// the Firebird database and the modem stand-in that scripts/services.sh starts, answers the
	/// modal dialogs it opens, and reaches its private members by reflection.
	/// </summary>
	public sealed class App : IDisposable
	{
		public static readonly string Repo = FindRepo();
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		Control invoker;
		public Form Main;
		public readonly List<string> StartDialogs;

		public App()
		{
			// The program keeps Conf.ini, bd.ini and lic.sys in Application.StartupPath, which under
			// the test host is the host's folder: lay the shipped ini files there, with no licence
			// file yet, as on a new installation.
			foreach (string ini in new[] { "Conf.ini", "bd.ini" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ini), Path.Combine(Application.StartupPath, ini), true);
			File.Delete(LicFile);
			foreach (string table in new[] { "SMS", "SMSCONTACTOS", "SMSGRUPOS", "SMSCONFIG" })
				Exec("DELETE FROM " + table);
			Modem("reset");

			ManualResetEvent ready = new ManualResetEvent(false);
			Thread ui = new Thread(() =>
			{
				invoker = new Form();
				IntPtr h = invoker.Handle;
				ready.Set();
				Application.Run();
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			ready.WaitOne();
			StartDialogs = Modal(() => { Main = new SMSapplication(); Main.Show(); }, Reply(DialogResult.OK));
		}

		public static string LicFile { get { return Path.Combine(Application.StartupPath, "lic.sys"); } }
		public static string ConfFile { get { return Path.Combine(Application.StartupPath, "Conf.ini"); } }

		public void Dispose()
		{
			Run(() => Main.Close());
		}

		static string FindRepo()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(dir, "stubs")))
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			return dir;
		}

		// ---- UI thread ----
		public void Run(Action action)
		{
			Exception error = null;
			invoker.Invoke((MethodInvoker)delegate
			{
				try { action(); }
				catch (TargetInvocationException ex) { error = ex.InnerException; }
				catch (Exception ex) { error = ex; }
			});
			if (error != null) throw new Exception("On the UI thread: " + error.Message, error);
		}

		public T Run<T>(Func<T> func)
		{
			T result = default(T);
			Run(() => { result = func(); });
			return result;
		}

		/// <summary>
		/// Runs the action on the UI thread and answers, in order, each modal dialog that opens
		/// meanwhile; a dialog past the answers given is cancelled. Returns each dialog's text.
		/// </summary>
		public List<string> Modal(Action action, params Action<Form>[] answers)
		{
			List<string> seen = new List<string>();
			Exception failure = null;
			Run(() =>
			{
				Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
				HashSet<Form> handled = new HashSet<Form>();
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
				timer.Interval = 100;
				timer.Tick += delegate
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					{
						if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
						handled.Add(f);
						FieldInfo text = f.GetType().GetField("msgbox_text", Any);
						seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
						Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Reply(DialogResult.Cancel);
						// Answered from the message loop, not inside this tick, so that a dialog the
						// answer opens can be answered in turn.
						// A failing answer closes its dialog, so that the test fails instead of waiting.
						f.BeginInvoke((MethodInvoker)delegate
						{
							try { answer(f); }
							catch (Exception ex) { failure = failure ?? ex; f.Close(); }
						});
					}
				};
				timer.Start();
				try { action(); }
				finally { timer.Stop(); timer.Dispose(); }
			});
			if (failure != null) throw failure;
			return seen;
		}

		public static Action<Form> Reply(DialogResult result)
		{
			return f => f.DialogResult = result;
		}

		// ---- the main window's members ----
		public T Get<T>(string name)
		{
			return (T)Main.GetType().GetField(name, Any).GetValue(Main);
		}

		public object Call(string method, params object[] args)
		{
			return Run(() => Main.GetType().GetMethod(method, Any).Invoke(Main, args));
		}

		public static T Control<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, Any).GetValue(form);
		}

		/// <summary>Clicks a button as a user can: only while it is enabled.</summary>
		public static void Click(Form form, string name)
		{
			Button b = Control<Button>(form, name);
			Assert.True(b.Enabled, name + " is disabled");
			b.PerformClick();
		}

		public List<string> Click(string button, params Action<Form>[] answers)
		{
			return Modal(() => Click(Main, button), answers);
		}

		public void Tab(string page)
		{
			Run(() =>
			{
				TabControl tabs = Get<TabControl>("tabSMSapplication");
				tabs.SelectedTab = Get<TabPage>(page);
			});
		}

		public ListView List(string name)
		{
			return Get<ListView>(name);
		}

		public void Check(string list, Func<ListViewItem, bool> which)
		{
			Run(() => { foreach (ListViewItem i in List(list).Items) i.Checked = which(i); });
		}

		// ---- database and modem ----
		public static string ConnectionString()
		{
			Dictionary<string, string> ini = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bd.ini"))
				.Where(l => l.Contains("=")).ToDictionary(l => l.Split('=')[0], l => l.Substring(l.IndexOf('=') + 1));
			return "Server=" + ini["Servidor"] + ";User=" + ini["Username"] + ";Password=" + ini["Password"] + ";Database=" + ini["PathServidor"] + ";";
		}

		public static DataTable Sql(string query, params object[] values)
		{
			using (FbConnection c = new FbConnection(ConnectionString()))
			{
				c.Open();
				FbCommand cmd = new FbCommand(query, c);
				for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
				DataTable dt = new DataTable();
				dt.Load(cmd.ExecuteReader());
				return dt;
			}
		}

		public static int Exec(string sql, params object[] values)
		{
			using (FbConnection c = new FbConnection(ConnectionString()))
			{
				c.Open();
				FbCommand cmd = new FbCommand(sql, c);
				for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>The messages the modem stand-in has sent, oldest first, as "number: text".</summary>
		public static List<string> Sent()
		{
			Dictionary<string, object> store = new System.Web.Script.Serialization.JavaScriptSerializer()
				.Deserialize<Dictionary<string, object>>(File.ReadAllText("/tmp/gsmmodem.json"));
			return ((System.Collections.ArrayList)store["sent"]).Cast<Dictionary<string, object>>()
				.Select(m => m["number"] + ": " + m["text"]).ToList();
		}

		public static string Modem(params string[] args)
		{
			ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + Path.Combine(Repo, "stubs/modem/modem.py") + "\" " +
				string.Join(" ", args.Select(a => "\"" + a + "\"")));
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			using (Process p = Process.Start(psi))
			{
				string output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				Assert.Equal(0, p.ExitCode);
				return output;
			}
		}
	}

	[CollectionDefinition("App")]
	public class AppCollection : ICollectionFixture<App> { }
}
