using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EasyHTMLIndexer;
using Xunit;

// All forms share one display and one active window: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyHTMLIndexer.Tests
{
	/// <summary>
	/// Drives the program as a user does: Form1 shown on the display, links and buttons
	/// clicked, and its dialogs answered from a timer while they are open.
	/// </summary>
	public class Ui : IDisposable
	{
		public const string A = "a,a.htm,Main,\\,1,.htm,,False";
		public const string B = "b,b.htm,Main,\\,1,.htm,,True";
		public const string C = "c,c.htm,Docs,\\docs\\,1,.htm,about c,False";

		public readonly Form1 Main;
		/// <summary>Captions of the dialogs seen, in order; "!" before one nobody answered.</summary>
		public readonly List<string> Seen = new List<string>();
		readonly Queue<string> answers = new Queue<string>();
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		public readonly string Dir = Path.Combine(Path.GetTempPath(), "esi-" + Guid.NewGuid().ToString("N"));

		public Ui()
		{
			Directory.CreateDirectory(Dir);
			Main = new Form1();
			Main.Show();
			Pump(() => Form.ActiveForm == Main);
			timer.Interval = 50;
			timer.Tick += Answer;
			timer.Start();
		}

		/// <summary>
		/// The next dialogs' answers, in order: a button's text ("Yes", "No", "OK", "Cancel"),
		/// or a path, typed into a file dialog's name box and accepted.
		/// </summary>
		public void Answers(params string[] next)
		{
			foreach (string a in next) answers.Enqueue(a);
		}

		void Answer(object sender, EventArgs e)
		{
			Form dialog = null;
			foreach (Form f in Application.OpenForms)
				if (f.Modal) dialog = f;

			if (dialog == null) return;
			if (answers.Count == 0) { Seen.Add("!" + dialog.Text); dialog.Close(); return; }
			Seen.Add(dialog.Text);
			string a = answers.Dequeue();
			if (a.StartsWith("/"))
			{
				foreach (Control c in dialog.Controls)
					if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = a;
			}
			foreach (Control c in dialog.Controls)
				if (c is Button && (c.Text == a || a.StartsWith("/") && (c.Text == "Open" || c.Text == "Save")))
				{
					// Clicked after this tick returns, so that a dialog the click opens is answered too.
					dialog.BeginInvoke(new MethodInvoker(((Button)c).PerformClick));
					return;
				}
			Seen.Add("?" + a);
			dialog.Close();
		}

		/// <summary>Clicks a named link or button of a form, as the mouse does.</summary>
		public static void Click(Form form, string name)
		{
			Activate(form);
			Control c = Get<Control>(form, name);
			if (c is Button) ((Button)c).PerformClick();
			else typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(c, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)c).Links[0]) });
		}

		/// <summary>Clicks the list's context-menu item with this text.</summary>
		public void Menu(string text)
		{
			Activate(Main);
			foreach (MenuItem m in Main.contextMenu1.MenuItems)
			{
				if (m.Text == text) { m.PerformClick(); return; }
				foreach (MenuItem sub in m.MenuItems)
					if (sub.Text == text) { sub.PerformClick(); return; }
			}
			throw new ArgumentException(text);
		}

		/// <summary>A click on a window, or a right-click on its list, makes it the active one.</summary>
		static void Activate(Form form)
		{
			form.Activate();
			Pump(() => Form.ActiveForm == form);
		}

		/// <summary>The open form of this type, the latest one.</summary>
		public static T Open<T>() where T : Form
		{
			T found = null;
			foreach (Form f in Application.OpenForms)
				if (f is T) found = (T)f;
			return found;
		}

		public static T Get<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>A private field of a form, such as its file dialogs.</summary>
		public static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>Row i's columns, each followed by "|".</summary>
		public string Row(int i)
		{
			string s = "";
			foreach (ListViewItem.ListViewSubItem sub in Main.listView1.Items[i].SubItems) s += sub.Text + "|";
			return s;
		}

		/// <summary>Focuses and selects row i, as a click on it does.</summary>
		public void Pick(int i)
		{
			Main.listView1.Focus();
			Main.listView1.Items[i].Focused = true;
			Main.listView1.SelectedItems.Clear();
			Main.listView1.Items[i].Selected = true;
		}

		/// <summary>Writes an .IND project of these lines.</summary>
		public string Ind(params string[] lines)
		{
			string path = Path.Combine(Dir, "Data.IND");
			File.WriteAllLines(path, lines);
			return path;
		}

		/// <summary>Opens a project of these lines through Open Project.</summary>
		public string Project(params string[] lines)
		{
			string ind = Ind(lines);
			Answers(ind);
			Click(Main, "lnkOpen");
			return ind;
		}

		public string File1(string name, int bytes)
		{
			string path = Path.Combine(Dir, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, new byte[bytes]);
			return path;
		}

		public static void Pump(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(20);
			while (!done())
			{
				if (DateTime.Now > end) throw new TimeoutException();
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public void Dispose()
		{
			timer.Stop();
			if (!Main.IsDisposed) Main.listView1.Items.Clear();
			var forms = new List<Form>();
			foreach (Form f in Application.OpenForms) forms.Add(f);
			foreach (Form f in forms) f.Close();
			Main.Dispose();
			Directory.Delete(Dir, true);
		}
	}
}
