using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Gelcalc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gelcalc.Tests
{
	/// <summary>
	/// Under Mono, Application.StartupPath is the folder of the test host, so the files that the
	/// program finds beside itself are put there for the tests and taken away after them.
	/// </summary>
	public class ProgramFolder : IDisposable
	{
		private static readonly string[] shipped = { "LensOrder.rdl", "GelcalcHelp.txt" };
		private static readonly string testFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

		public ProgramFolder()
		{
			if (Application.StartupPath != testFolder)
				foreach (string file in shipped)
					File.Copy(Path.Combine(testFolder, file), Path.Combine(Application.StartupPath, file), true);
			ForgetPractice();
		}

		public static void ForgetPractice()
		{
			File.Delete(Path.Combine(Application.StartupPath, "gelcalc.xml"));
		}

		public void Dispose()
		{
			if (Application.StartupPath != testFolder)
				foreach (string file in shipped)
					File.Delete(Path.Combine(Application.StartupPath, file));
			ForgetPractice();
		}
	}

	[CollectionDefinition("Gelcalc")]
	public class GelcalcCollection : ICollectionFixture<ProgramFolder>
	{
	}

	internal static class Gui
	{
		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		public static void Type(Control parent, string name, string text)
		{
			Find<Control>(parent, name).Text = text;
		}

		public static string Text(Control parent, string name)
		{
			return Find<Control>(parent, name).Text;
		}

		public static void Click(Control parent, string name)
		{
			Find<Button>(parent, name).PerformClick();
			Application.DoEvents();
		}

		public static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		public static string ErrorOn(Form form, string name)
		{
			return ((ErrorProvider)Field(form, "errProvider")).GetError(Find<Control>(form, name));
		}

		/// <summary>Raises an event on a control as the user's key or click would.</summary>
		public static void Raise(Control control, string method, EventArgs e)
		{
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		public static KeyEventArgs KeyUp(Control control, Keys key)
		{
			KeyEventArgs e = new KeyEventArgs(key);
			Raise(control, "OnKeyUp", e);
			return e;
		}

		public static bool KeyRejected(Control control, char key)
		{
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			Raise(control, "OnKeyPress", e);
			return e.Handled;
		}

		/// <summary>Moves the focus into a box and out again, which raises its Leave event.</summary>
		public static void EnterAndLeave(Form form, string name, string text, string next)
		{
			Control box = Find<Control>(form, name);
			box.Focus();
			box.Text = text;
			Find<Control>(form, next).Focus();
			Application.DoEvents();
		}

		public static void Menu(frmMain main, string item)
		{
			((MenuItem)Field(main, item)).PerformClick();
		}

		public static void ToolBarButton(frmMain main, int index)
		{
			ToolBar toolBar = Find<ToolBar>(main, "toolBar1");
			Raise(toolBar, "OnButtonClick", new ToolBarButtonClickEventArgs(toolBar.Buttons[index]));
		}

		public static frmMain ShowMain()
		{
			frmMain main = new frmMain();
			main.Show();
			Application.DoEvents();
			return main;
		}

		/// <summary>
		/// Runs open, which shows a modal form; once a form that match accepts is shown, act runs
		/// on it from inside its modal loop, and then the form is closed.
		/// </summary>
		public static void WithDialog(Func<Form, bool> match, Action<Form> act, Action open)
		{
			Exception failure = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
				if (form == null) return;
				timer.Stop();
				try { act(form); } catch (Exception ex) { failure = ex; }
				if (form.Visible) form.Close();
			};
			timer.Start();
			try { open(); } finally { timer.Stop(); timer.Dispose(); }
			if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
		}

		public static void WithDialog<T>(Action<T> act, Action open) where T : Form
		{
			WithDialog(f => f is T, f => act((T)f), open);
		}

		/// <summary>The text of the message box that open shows, or null when it shows none.</summary>
		public static string MessageFrom(Action open)
		{
			string text = null;
			WithDialog(f => f.GetType().Name == "MessageBoxForm", f => text = (string)Field(f, "msgbox_text"), open);
			return text;
		}
	}
}
