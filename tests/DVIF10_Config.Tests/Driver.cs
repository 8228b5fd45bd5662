using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using DVIF10_Config;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DVIF10_Config.Tests
{
	/// <summary>
	/// Drives the real MainForm on one UI thread, as the program does, and answers its modal dialogs.
	/// </summary>
	static class Driver
	{
		/// <summary>
		/// MainForm's controls and handlers are private designer fields and methods, so the tests
		/// reach them by name through these flags.
		/// </summary>
		const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		// The stand-in unit's port and process, set by stubs/with-unit.sh.
		public static readonly String UnitPort = Environment.GetEnvironmentVariable("DVIF10_PORT");
		static readonly String unitPid = Environment.GetEnvironmentVariable("DVIF10_UNIT_PID");

		static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

		/// <summary>
		/// WinForms controls belong to the thread that creates them, so every test body runs on
		/// this one queued thread.
		/// </summary>
		static Driver()
		{
			Thread uiThread = new Thread(() =>
			{
				foreach (Action a in work.GetConsumingEnumerable())
				{
					a();
				}
			});
			// A background thread lets the test process exit while this loop still waits on an
			// empty queue.
			uiThread.IsBackground = true;
			// Apartment state must be set before Start; WinForms dialogs need an STA thread.
			uiThread.SetApartmentState(ApartmentState.STA);
			uiThread.Start();
		}

		// Runs a test's body on the UI thread, then closes the windows it left open.
		public static void Run(Action body)
		{
			Exception failure = null;
			ManualResetEvent done = new ManualResetEvent(false);

			work.Add(() =>
			{
				try
				{
					body();
				}
				catch (Exception e)
				{
					failure = e;
				}
				// This runs even after a failure, so the next test never finds a MainForm left
				// over from this one.
				foreach (MainForm form in Application.OpenForms.OfType<MainForm>().ToList())
				{
					Close(form);
				}
				done.Set();
			});
			done.WaitOne();
			if (failure != null)
			{
				// Rethrows on the test thread with the original stack, so xUnit reports the
				// assertion where it failed.
				ExceptionDispatchInfo.Capture(failure).Throw();
			}
		}

		// Starts the main window as Program.Main does, with storedPort as the port stored last time.
		public static MainForm Open(String storedPort)
		{
			RegistryKey regSubKey = Registry.CurrentUser.CreateSubKey(@"Software\pelviVel\DVIF10\Settings");
			regSubKey.SetValue("Port Name", storedPort);
			regSubKey.Close();

			MainForm form = new MainForm();
			form.Show();
			Call(form, "OnActivated", EventArgs.Empty);		// What a window manager does; Xvfb has none.
			Pump(300);
			return form;
		}

		public static void Close(MainForm form)
		{
			form.Close();
			ReceiveAgain(form);
		}

		// Closing stops the receive state that all windows share: the next window starts it again.
		public static void ReceiveAgain(MainForm form)
		{
			// The enum is nested and non-public, so the value is looked up by name.
			SetField(form, "rx_ThreadState", Enum.Parse(typeof(MainForm).GetNestedType("RX_THREAD_STATE", ANY), "RX_WAIT_MODE"));
		}

		public static T Get<T>(Object form, String name)
		{
			return (T)form.GetType().GetField(name, ANY).GetValue(form);
		}

		// Clicks a button or a menu item of the window.
		public static void Click(MainForm form, String name)
		{
			Object item = Get<Object>(form, name);

			if (item is Button)
			{
				((Button)item).PerformClick();
			}
			else
			{
				((ToolStripMenuItem)item).PerformClick();
			}
		}

		// Presses keys in a control of the window as a keyboard does: the control, then the window, may take them as a command.
		public static bool Press(MainForm form, String name, Keys keys)
		{
			Control control = Get<Control>(form, name);
			// 0x100 is WM_KEYDOWN. Its wParam carries only the key code; the modifiers travel in
			// keys.
			Message msg = Message.Create(control.Handle, 0x100, (IntPtr)(keys & Keys.KeyCode), IntPtr.Zero);

			// The control is made active first, so the window's command handling sees this control
			// as the focused one.
			form.ActiveControl = control;
			return (bool)Call(control, "ProcessCmdKey", msg, keys);
		}

		public static void SetField(Object form, String name, Object value)
		{
			form.GetType().GetField(name, ANY).SetValue(form, value);
		}

		public static Object Call(Object form, String name, params Object[] args)
		{
			return form.GetType().GetMethod(name, ANY).Invoke(form, args);
		}

		public static Device_Config[] Devices(MainForm form)
		{
			return Get<Device_Config[]>(form, "deviceCfg");
		}

		// Every field of each device and its inputs, as text.
		public static String Describe(params Device_Config[] devices)
		{
			String text = "";

			foreach (Device_Config device in devices)
			{
				text += Fields(device) + "\n";
				foreach (Input_Config input in device.inputCfg)
				{
					text += Fields(input) + "\n";
				}
			}
			return text;
		}

		static String Fields(Object o)
		{
			String text = "";

			foreach (FieldInfo field in o.GetType().GetFields())
			{
				text += field.Name + "=" + field.GetValue(o) + " ";
			}
			return text;
		}

		// Runs action, clicking one button of answers in each modal dialog it opens, in turn.
		// Returns each dialog's message (a message box's text, else its title and controls' texts).
		public static List<String> Answer(Action action, params String[] answers)
		{
			List<String> seen = new List<String>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

			timer.Interval = 100;
			timer.Tick += (s, e) =>
			{
				// This takes a copy, because a click or Close removes a form from OpenForms during
				// the loop.
				foreach (Form f in new ArrayList(Application.OpenForms))
				{
					// Only one dialog is handled per tick, in the order they appear.
					if (!(f is MainForm) && f.Visible)
					{
						FieldInfo text = f.GetType().GetField("msgbox_text", ANY);
						// A form with a msgbox_text field is the program's own message box. Any
						// other dialog is recorded as its title and all its controls' texts,
						// joined by "|".
						seen.Add((text != null) ? (String)text.GetValue(f) : f.Text + "|" + Texts(f));
						// The n-th dialog gets answers[n-1]. A dialog past the end of answers, or
						// one without that button, is closed instead.
						Button button = (seen.Count <= answers.Length) ? FindButton(f, answers[seen.Count - 1]) : null;
						if (button != null)
						{
							button.PerformClick();
						}
						else
						{
							f.Close();
						}
						return;
					}
				}
			};
			// The timer ticks on this UI thread only while a message loop runs, such as the modal
			// loop of a dialog that action opens.
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
			}
			return seen;
		}

		static String Texts(Control c)
		{
			String texts = "";

			foreach (Control child in c.Controls)
			{
				texts += child.Text + "|" + Texts(child);
			}
			return texts;
		}

		static Button FindButton(Control c, String text)
		{
			foreach (Control child in c.Controls)
			{
				Button found = ((child is Button) && (child.Text == text)) ? (Button)child : FindButton(child, text);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		// Lets the window run (its poll timer among the rest) for ms milliseconds.
		public static void Pump(int ms)
		{
			WaitFor(() => false, ms);
		}

		public static bool WaitFor(Func<bool> condition, int ms)
		{
			Stopwatch watch = Stopwatch.StartNew();

			while (!condition() && (watch.ElapsedMilliseconds < ms))
			{
				Application.DoEvents();
				// After the time runs out, the condition is tested once more, so a late true is
				// still returned.
				Thread.Sleep(20);
			}
			return condition();
		}

		// Stops (SIGSTOP) or continues (SIGCONT) the stand-in unit's process.
		public static void SignalUnit(String signal)
		{
			// This needs the Unix kill command and DVIF10_UNIT_PID from the environment.
			Process.Start("kill", "-" + signal + " " + unitPid).WaitForExit();
		}

		// Throws away the answers that a stopped unit gave late, once it went on.
		public static void Drain(MainForm form)
		{
			// The second gives the continued unit time to send what it held back.
			Thread.Sleep(1000);
			while ((bool)Call(form, "GetRxData"))
			{
			}
		}
	}
}
