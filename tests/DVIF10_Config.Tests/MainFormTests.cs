/*
 * Tests the MainForm jobs that need no unit answering on the serial line. Each test body runs
 * through Driver.Run on the one shared UI thread. Open writes the stored port name to the registry
 * before it builds the window. Controls and handlers are reached by field and method name through
 * reflection, and Answer clicks through any modal dialogs the actions open. The assembly attribute
 * turns off parallel runs, because all windows share the registry setting and the receive state
 * that ReceiveAgain resets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using DVIF10_Config;
using static DVIF10_Config.Tests.Driver;

namespace DVIF10_Config.Tests
{
	// The jobs that need no unit: start, devices, inputs, save and open, about, exit.
	public class MainFormTests
	{
		/// <summary>
		/// Open stores UnitPort as last time's port, so the new window is expected to select and
		/// open it right away.
		/// </summary>
		[Fact]
		public void Start_ListsPortsAndReopensTheStoredPort()
		{
			Run(() =>
			{
				MainForm form = Open(UnitPort);
				ComboBox ports = Get<ComboBox>(form, "CS_PORTNAMEcomboBox");

				// Assert.Equal compares the two sequences in order, so the combo box must list the
				// ports in the same order GetPortNames returns them.
				Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<String>());
				Assert.Equal(UnitPort, ports.SelectedItem);
				Assert.True(Get<SerialPort>(form, "ourPort").IsOpen);
				Assert.Equal("Unit not Connected!", Get<ToolStripStatusLabel>(form, "MaintoolStripStatusLabel").Text);
			});
		}

		[Fact]
		public void Devices_OnlyTheMasterEditsTheUnitWideSettings()
		{
			Run(() =>
			{
				MainForm form = Open("");
				String[] unitWide = { "DEV_T_BAUD_comboBox", "DEV_PROTOCOL_comboBox", "DEV_NUM_SLAVES_comboBox", "DEV_485_BR_comboBox" };

				// Enabling the input first gives its fields an enabled state, so the Comp2 switch
				// below can be seen turning some of them off.
				Get<CheckBox>(form, "INP_Enabled_checkBox").Checked = true;
				Get<ComboBox>(form, "DEV_485_BR_comboBox").SelectedIndex = 2;
				Get<ComboBox>(form, "DEV_PROTOCOL_comboBox").SelectedIndex = 1;		// Comp2
				Assert.False(Get<ComboBox>(form, "INP_DATA_TYPE_comboBox").Enabled);
				Assert.False(Get<ComboBox>(form, "INP_BAUD_RATE_comboBox").Enabled);
				Assert.True(Get<ComboBox>(form, "INP_TYPE_comboBox").Enabled);

				// On slave 2 the RS-485 box still shows index 2 while protocol shows 0, so the
				// test expects the RS-485 rate to carry over from the master but not the protocol.
				Click(form, "slave2ToolStripMenuItem");
				Assert.Equal("Slave 2", Get<GroupBox>(form, "Device_groupBox").Text);
				Assert.All(unitWide, name => Assert.False(Get<ComboBox>(form, name).Enabled));
				Assert.Equal(2, Get<ComboBox>(form, "DEV_485_BR_comboBox").SelectedIndex);
				Assert.Equal(0, Get<ComboBox>(form, "DEV_PROTOCOL_comboBox").SelectedIndex);

				// NEXT from Slave 3 wraps to Master Device, and PREV from the master wraps back to
				// Slave 3.
				Click(form, "DEV_NEXT_button");
				Assert.Equal("Slave 3", Get<GroupBox>(form, "Device_groupBox").Text);
				Click(form, "DEV_NEXT_button");
				Assert.Equal("Master Device", Get<GroupBox>(form, "Device_groupBox").Text);
				Assert.All(unitWide, name => Assert.True(Get<ComboBox>(form, name).Enabled));
				// The master keeps the Comp2 choice it had before the device changes.
				Assert.Equal(1, Get<ComboBox>(form, "DEV_PROTOCOL_comboBox").SelectedIndex);
				Click(form, "DEV_PREV_button");
				Assert.Equal("Slave 3", Get<GroupBox>(form, "Device_groupBox").Text);
			});
		}

		[Fact]
		public void Inputs_AreKeptPerDeviceAndEnabledTurnsTheirFieldsOn()
		{
			Run(() =>
			{
				MainForm form = Open("");
				GroupBox input = Get<GroupBox>(form, "Input_groupBox");
				// The input's reset message box, filled with the reset text in SetInput of
				// UnitTests.
				TextBox reset = Get<TextBox>(form, "INP_CAM_textBox");

				Click(form, "input3ToolStripMenuItem");
				Assert.Equal("Input 3 Configuration", input.Text);
				// Input fields start disabled and follow the Enabled check box.
				Assert.False(reset.Enabled);
				Get<CheckBox>(form, "INP_Enabled_checkBox").Checked = true;
				Assert.True(reset.Enabled);
				reset.Text = "Door 3 closed";

				// Leaving input 3 keeps its text and enabled state. Input 4 comes up empty and
				// disabled, and PREVIOUS brings input 3's values back.
				Click(form, "NEXT_button");
				Assert.Equal("Input 4 Configuration", input.Text);
				Assert.Equal("", reset.Text);
				Assert.False(reset.Enabled);
				Click(form, "PREVIOUS_button");
				Assert.Equal("Door 3 closed", reset.Text);
				Assert.True(reset.Enabled);

				// A device never visited starts at input 1. PREVIOUS from input 1 wraps to input
				// 10, and NEXT from 10 wraps to 1.
				Click(form, "slave1ToolStripMenuItem");
				Assert.Equal("Input 1 Configuration", input.Text);
				Assert.Equal("", reset.Text);
				Click(form, "PREVIOUS_button");
				Assert.Equal("Input 10 Configuration", input.Text);
				Click(form, "NEXT_button");
				Assert.Equal("Input 1 Configuration", input.Text);

				// Each device keeps its own current input, so going back to the master shows input
				// 3 again with its text.
				Click(form, "masterToolStripMenuItem");
				Assert.Equal("Input 3 Configuration", input.Text);
				Assert.Equal("Door 3 closed", reset.Text);
			});
		}

		[Fact]
		public void InputIds_AreNumericAtMostFourDigitsInComp2AndPaddedToSevenInScope()
		{
			Run(() =>
			{
				MainForm form = Open("");
				TextBox id = Get<TextBox>(form, "INP_ID_textBox");
				// Sets the text, calls the Validating handler directly with a fresh
				// CancelEventArgs, and returns true when the handler did not cancel.
				Func<String, bool> validate = text =>
				{
					CancelEventArgs e = new CancelEventArgs();
					id.Text = text;
					Call(form, "INP_ID_textBox_Validating", id, e);
					return !e.Cancel;
				};
				bool valid = true;

				// A letter in the ID is refused with a message box, which Answer closes with OK.
				Assert.Equal(new[] { "All IDs must be numeric." }, Answer(() => valid = validate("12a4"), "OK"));
				Assert.False(valid);
				// In the default protocol (Scope, index 0) "123" is accepted with no dialog and
				// padded with leading zeros to seven digits: "0000123".
				Assert.Empty(Answer(() => valid = validate("123"), "OK"));
				Assert.True(valid);
				Assert.Equal("0000123", id.Text);

				Get<ComboBox>(form, "DEV_PROTOCOL_comboBox").SelectedIndex = 1;		// Comp2
				// In Comp2 five digits are refused. "1234" is then accepted as typed, with no
				// padding.
				Assert.Equal(new[] { "Comp2 protocol IDs must be 4 digits or less." }, Answer(() => valid = validate("12345"), "OK"));
				Assert.False(valid);
				// Called without Answer because no dialog is expected; a modal dialog here would
				// have no timer to close it and would block the test.
				Assert.True(validate("1234"));
				Assert.Equal("1234", id.Text);
			});
		}

		[Fact]
		public void SaveThenOpen_RestoresEveryDeviceAndInput_AndAnotherRevisionIsRefused()
		{
			// The files for saving are deleted again so the save dialog meets no existing file and
			// stays the only dialog; other is kept and overwritten below.
			String saved = Path.GetTempFileName();
			String savedAgain = Path.GetTempFileName();
			String other = Path.GetTempFileName();
			File.Delete(saved);
			File.Delete(savedAgain);

			Run(() =>
			{
				// Edited in a new window: nothing was received or opened.
				MainForm form = Open("");
				Get<ComboBox>(form, "DEV_PROTOCOL_comboBox").SelectedIndex = 1;
				Get<ComboBox>(form, "DEV_T_BAUD_comboBox").SelectedIndex = 1;
				Click(form, "slave2ToolStripMenuItem");
				Click(form, "input5ToolStripMenuItem");
				Get<CheckBox>(form, "INP_Enabled_checkBox").Checked = true;
				Get<ComboBox>(form, "INP_BEEP_comboBox").SelectedIndex = 3;
				Get<ComboBox>(form, "INP_DURATION_comboBox").SelectedIndex = 58;
				Get<TextBox>(form, "INP_OAM_textBox").Text = "Gate 5 open";
				Get<TextBox>(form, "INP_ID_textBox").Text = "0004321";

				Get<SaveFileDialog>(form, "saveFileDialog1").FileName = saved;
				// Answer clicks Save in the file dialog, and Assert.Single checks that no other
				// dialog followed.
				Assert.Single(Answer(() => Click(form, "saveToolStripMenuItem"), "Save"));
				String edited = Describe(Devices(form));
				// Fields lists an input's fields in declaration order, so openMsg is followed
				// directly by pageId. The ID was set without validation and is stored as typed.
				Assert.Contains("openMsg=Gate 5 open pageId=0004321", edited);
				Close(form);

				// A file of another database revision is refused and loads nothing.
				byte[] file = File.ReadAllBytes(saved);
				// Replaces the file's first two bytes with 2 and 0, which the expected message
				// reports as database version 2.0.
				File.WriteAllBytes(other, new byte[] { 2, 0 }.Concat(file.Skip(2)).ToArray());
				form = Open("");
				String before = Describe(Devices(form));
				String title = form.Text;
				Get<OpenFileDialog>(form, "openFileDialog1").FileName = other;
				// The file dialog is answered with Open and the refusal message with OK, so the
				// last dialog seen is the refusal.
				List<String> seen = Answer(() => Click(form, "openToolStripMenuItem"), "Open", "OK");
				Assert.Equal("Config files database version (2.0) does not match the executable.", seen.Last());
				Assert.Equal(before, Describe(Devices(form)));
				Assert.Equal(title, form.Text);

				Get<OpenFileDialog>(form, "openFileDialog1").FileName = saved;
				// The good file opens with only the file dialog shown. The window then shows the
				// device and input that were current when the file was saved.
				Assert.Single(Answer(() => Click(form, "openToolStripMenuItem"), "Open"));
				Assert.Equal(edited, Describe(Devices(form)));
				Assert.EndsWith(" - (Database Rev 1.1)", form.Text);
				Assert.Equal("Slave 2", Get<GroupBox>(form, "Device_groupBox").Text);
				Assert.Equal("Input 5 Configuration", Get<GroupBox>(form, "Input_groupBox").Text);
				Assert.Equal("Gate 5 open", Get<TextBox>(form, "INP_OAM_textBox").Text);

				// Saved again, the file is the same.
				Get<SaveFileDialog>(form, "saveFileDialog1").FileName = savedAgain;
				// file was read before the window opened it, so byte equality checks that save,
				// open and save again round-trip unchanged.
				Answer(() => Click(form, "saveToolStripMenuItem"), "Save");
				Assert.Equal(file, File.ReadAllBytes(savedAgain));
			});
		}

		[Fact]
		public void About_ShowsNameAndVersionAndClosesOnOk()
		{
			Run(() =>
			{
				MainForm form = Open("");

				// The About form has no msgbox_text field, so seen[0] is its title plus its
				// controls' texts, including the version label set from the assembly version.
				List<String> seen = Answer(() => Click(form, "aboutDVIF10ConfigToolStripMenuItem"), "OK");
				Assert.Single(seen);
				Assert.Contains("DVIF10 Config", seen[0]);
				Assert.Contains("Version " + typeof(MainForm).Assembly.GetName().Version, seen[0]);
				// Once OK is clicked, only the main window is left open.
				Assert.Equal(new Form[] { form }, Application.OpenForms.Cast<Form>());
			});
		}

		[Fact]
		public void Exit_StopsTheReceiveThreadClosesThePortAndEndsTheRun()
		{
			Run(() =>
			{
				MainForm form = Open(UnitPort);
				Thread rxThread = Get<Thread>(form, "rxThread");
				SerialPort port = Get<SerialPort>(form, "ourPort");
				// With the stored port reopened, the receive thread runs and the port is open.
				Assert.True(rxThread.IsAlive && port.IsOpen);

				// Ctrl+X in a message text box is left to the text box to cut: the window stays open.
				Get<CheckBox>(form, "INP_Enabled_checkBox").Checked = true;
				// False from ProcessCmdKey means neither the text box nor the window took Ctrl+X
				// as a command.
				Assert.False(Press(form, "INP_OAM_textBox", Keys.Control | Keys.X));
				Assert.True(form.Visible && port.IsOpen);

				// The click is queued so it runs inside the message loop that Application.Run
				// starts; a direct click here would leave Run with nothing to end it.
				form.BeginInvoke((Action)(() => Click(form, "exitToolStripMenuItem")));
				Application.Run(form);		// As in Program.Main: returns once the window is closed.

				Assert.False(rxThread.IsAlive);
				Assert.False(port.IsOpen);
				Assert.True(form.IsDisposed);
				// The form is disposed, so Run's cleanup loop skips it; the shared receive state
				// is reset here for the next window instead.
				ReceiveAgain(form);
			});
		}
	}
}
