/*
 * Tests the jobs that talk to the unit on UnitPort: finding it by poll, losing it, sending a
 * configuration, failing to send, and reading a configuration back. The unit keeps what it was
 * programmed with between tests, so ByName orders them by ordinal name: Connect_, Receive_,
 * SendToAUnit…, then Send_. This lets the connect test still find an unprogrammed unit. Helpers
 * open a fresh window for each phase, and every window is closed by Driver.Run or Close.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;
using DVIF10_Config;
using static DVIF10_Config.Tests.Driver;

namespace DVIF10_Config.Tests
{
	// The unit keeps what it was sent: its tests run by name, connecting to the new unit first.
	public class ByName : ITestCaseOrderer
	{
		public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
		{
			// Ordinal comparison puts "SendT…" before "Send_…", because 'T' sorts below '_'.
			return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
		}
	}

	// The jobs that need the unit (the stand-in of stubs/with-unit.sh): connect, send, receive.
	[TestCaseOrderer("DVIF10_Config.Tests.ByName", "DVIF10_Config.Tests")]
	public class UnitTests
	{
		const String CONFIRM_SEND = "Continue with overwriting this units configuration. Do You wish to continue?";

		static String Status(MainForm form)
		{
			return Get<ToolStripStatusLabel>(form, "MaintoolStripStatusLabel").Text;
		}

		// A new window that the user points at the unit's port; the poll finds the unit.
		static MainForm Connect()
		{
			MainForm form = Open("");

			Get<ComboBox>(form, "CS_PORTNAMEcomboBox").SelectedItem = UnitPort;
			// Waits up to 5 s for either connected status, programmed or not.
			Assert.True(WaitFor(() => Status(form).StartsWith("Unit Connected."), 5000));
			return form;
		}

		// Enables an input and sets its Type, Beep Type, Data Type, Repeat, Duration and Baud Rate, in that order.
		static void SetInput(MainForm form, String inputMenuItem, String id, String reset, String active, params int[] indexes)
		{
			String[] boxes = { "INP_TYPE_comboBox", "INP_BEEP_comboBox", "INP_DATA_TYPE_comboBox", "INP_REPEAT_comboBox", "INP_DURATION_comboBox", "INP_BAUD_RATE_comboBox" };

			Click(form, inputMenuItem);
			Get<CheckBox>(form, "INP_Enabled_checkBox").Checked = true;
			Get<TextBox>(form, "INP_ID_textBox").Text = id;
			Get<TextBox>(form, "INP_CAM_textBox").Text = reset;
			Get<TextBox>(form, "INP_OAM_textBox").Text = active;
			// indexes must hold at least six values, one per box, in the order of boxes.
			for (int i = 0; i < boxes.Length; i++)
			{
				Get<ComboBox>(form, boxes[i]).SelectedIndex = indexes[i];
			}
		}

		static void Send(MainForm form)
		{
			// The only dialog expected is the overwrite confirmation, answered Yes.
			Assert.Equal(new[] { CONFIRM_SEND }, Answer(() => Click(form, "CFG_SEND_button"), "Yes"));
			Assert.Equal("Programming Completed.", Status(form));
		}

		// A new window connected to the unit receives what the unit holds.
		static MainForm Receive()
		{
			MainForm form = Connect();

			// The receive button is enabled only once the poll reports a programmed unit; the
			// connect test shows it disabled before that.
			Assert.True(WaitFor(() => Get<Button>(form, "CFG_RECEIVE_button").Enabled, 4000));
			// Answer is given no buttons, so any dialog would be closed and recorded, and
			// Assert.Empty requires that none appeared.
			Assert.Empty(Answer(() => Click(form, "CFG_RECEIVE_button")));
			Assert.Equal("Read of Device Configuration Completed.", Status(form));
			Assert.EndsWith(" - (Database Rev 1.1)", form.Text);
			return form;
		}

		[Fact]
		public void Connect_OpensTheChosenPortPollsTheUnitAndSeesItGo()
		{
			Run(() =>
			{
				MainForm form = Open("");
				SerialPort port = Get<SerialPort>(form, "ourPort");

				Get<ComboBox>(form, "CS_PORTNAMEcomboBox").SelectedItem = UnitPort;
				Assert.True(port.IsOpen);
				// The port is expected at 38400 baud with 8 data bits, no parity and one stop bit,
				// the settings the unit opens its end with.
				Assert.Equal(new Object[] { UnitPort, 38400, 8, Parity.None, StopBits.One }, new Object[] { port.PortName, port.BaudRate, port.DataBits, port.Parity, port.StopBits });
				// Choosing the port also stores it in the registry as the next start's port.
				Assert.Equal(UnitPort, Registry.CurrentUser.OpenSubKey(@"Software\pelviVel\DVIF10\Settings").GetValue("Port Name"));

				// The Connect button opens the chosen port, as Device > Connect does, and Ctrl+C out of a text box.
				Call(form, "ClosePort", false);
				Assert.False(port.IsOpen);
				Click(form, "CONNECT_button");
				Assert.True(port.IsOpen);
				Call(form, "ClosePort", false);
				Get<CheckBox>(form, "INP_Enabled_checkBox").Checked = true;
				// Ctrl+C inside the enabled text box is not taken as a command, so the port stays
				// closed. From the combo box it opens the port.
				Assert.False(Press(form, "INP_CAM_textBox", Keys.Control | Keys.C));
				Assert.False(port.IsOpen);
				Press(form, "CS_PORTNAMEcomboBox", Keys.Control | Keys.C);
				Assert.True(port.IsOpen);

				// The unit answers the poll with its not-programmed code, because no 32-byte
				// second parameter block has reached it yet. Its firmware bytes 1, 0, 3 appear in
				// the title.
				Assert.True(WaitFor(() => Status(form) == "Unit Connected. Unit is not Programmed.", 4000));
				Assert.Equal("DVIF10 (Firmware Rev 1.0.3)", form.Text);
				Assert.True(Get<Button>(form, "CFG_SEND_button").Enabled);
				Assert.False(Get<Button>(form, "CFG_RECEIVE_button").Enabled);

				// SIGSTOP freezes the unit so polls go unanswered and the window drops to not
				// connected within 4 s.
				SignalUnit("STOP");
				try
				{
					Assert.True(WaitFor(() => Status(form) == "Unit not Connected.", 4000));
					Assert.False(Get<Button>(form, "CFG_SEND_button").Enabled);
					Assert.False(Get<ToolStripMenuItem>(form, "sendToolStripMenuItem").Enabled);
					Assert.Equal("DVIF10 Config", form.Text);
				}
				finally
				{
					// Continued in finally so a failed assertion does not leave the unit stopped
					// for the tests that follow.
					SignalUnit("CONT");
				}
				// After SIGCONT the unit answers the polls it missed; Drain reads those late
				// replies here so this test consumes them.
				Drain(form);
			});
		}

		[Fact]
		public void Send_ProgramsTheUnit_BaudRate1200AsFAnd512AsN()
		{
			Run(() =>
			{
				MainForm form = Connect();

				// Input 1's ID is sent as typed, before leaving its box pads it: Scope still sends seven digits.
				SetInput(form, "input1ToolStripMenuItem", "123", "Reset 1", "Active 1", 0, 0, 0, 0, 0, 0);
				SetInput(form, "input2ToolStripMenuItem", "0000456", "Reset 2", "Active 2", 0, 2, 1, 0, 0, 1);
				Send(form);
				// BuildMsgHeader takes a 0-based input index: 0 is input 1, 1 is input 2.
				Assert.Equal("AF0000123", Call(form, "BuildMsgHeader", 0));
				Assert.Equal("NN0000456B", Call(form, "BuildMsgHeader", 1));
				// The progress bar reaches 100 at the end of a full send.
				Assert.Equal(100, Get<ToolStripProgressBar>(form, "MaintoolStripProgressBar").Value);
				// The poll now reports a programmed unit, so the status loses its not-programmed
				// note and Receive becomes available.
				Assert.True(WaitFor(() => Status(form) == "Unit Connected.", 4000));
				Assert.True(Get<Button>(form, "CFG_RECEIVE_button").Enabled);
			});
		}

		[Fact]
		public void SendToAUnitThatDoesNotAnswer_FailsAndStops()
		{
			Run(() =>
			{
				MainForm form = Connect();
				List<String> seen;

				// The unit is stopped before the send, so no request of the send gets an ACK.
				SignalUnit("STOP");
				try
				{
					// Yes confirms the send and OK closes the failure message; the spare OK is not
					// used, as seen holds two dialogs.
					seen = Answer(() => Click(form, "sendToolStripMenuItem"), "Yes", "OK", "OK");
				}
				finally
				{
					SignalUnit("CONT");
				}
				Assert.Equal(new[] { CONFIRM_SEND, "Programing has failed. No response from Unit while sending closed message!" }, seen);
				// After the failure the status still shows the sending text.
				Assert.Equal("Sending Configuration to Unit.", Status(form));
				Drain(form);
			});
		}

		[Fact]
		public void Receive_ReadsBackWhatWasSent_InScopeAndInComp2()
		{
			Run(() =>
			{
				// Scope, on slave 2: the unit's address picks the device that is read.
				MainForm form = Connect();
				// The RS-485 rate is set on the master before switching to slave 2.
				Get<ComboBox>(form, "DEV_485_BR_comboBox").SelectedIndex = 1;
				Click(form, "slave2ToolStripMenuItem");
				SetInput(form, "input1ToolStripMenuItem", "0000123", "Reset 1", "Active 1", 1, 2, 0, 3, 10, 0);
				SetInput(form, "input2ToolStripMenuItem", "7654321", "Reset 2", "Active 2", 2, 4, 1, 5, 58, 1);
				// Input 10 has an empty reset text and tildes in its active text, so both cases
				// must come back unchanged.
				SetInput(form, "input10ToolStripMenuItem", "0000042", "", "Active ~~ 10 ~", 3, 0, 0, 1, 0, 1);
				// Input 1 is made current before sending, and the received window is expected to
				// show its reset text.
				Click(form, "input1ToolStripMenuItem");
				Send(form);
				// deviceCfg index 0 is the master, so index 2 is slave 2.
				String sent = Describe(Devices(form)[2]);
				Close(form);

				// A new window has only the unit's copy, so equal descriptions show the full round
				// trip.
				form = Receive();
				Assert.Equal(sent, Describe(Devices(form)[2]));
				Assert.Equal("Slave 2", Get<GroupBox>(form, "Device_groupBox").Text);
				Assert.Equal("Reset 1", Get<TextBox>(form, "INP_CAM_textBox").Text);

				// Read from a unit, changing device asks first.
				Assert.Single(Answer(() => Click(form, "DEV_NEXT_button"), "No"), s => s.StartsWith("Warning: You will be changing devices"));
				Assert.Equal("Slave 2", Get<GroupBox>(form, "Device_groupBox").Text);

				// Comp2, on the master.
				Click(form, "masterToolStripMenuItem");
				Get<ComboBox>(form, "DEV_PROTOCOL_comboBox").SelectedIndex = 1;
				Get<ComboBox>(form, "DEV_T_BAUD_comboBox").SelectedIndex = 1;
				Get<ComboBox>(form, "DEV_NUM_SLAVES_comboBox").SelectedIndex = 3;
				Get<ComboBox>(form, "DEV_485_BR_comboBox").SelectedIndex = 3;
				// In Comp2 the IDs are at most four digits and are kept unpadded, so "1234" and
				// "42" are sent as typed.
				SetInput(form, "input1ToolStripMenuItem", "1234", "Reset A", "Active A", 3, 1, 0, 2, 5, 0);
				SetInput(form, "input7ToolStripMenuItem", "42", "Reset G", "", 0, 4, 0, 0, 0, 0);
				Click(form, "input1ToolStripMenuItem");
				Send(form);
				sent = Describe(Devices(form)[0]);
				Close(form);

				// The last send came from the master, so this receive is expected to read the
				// master's configuration.
				form = Receive();
				Assert.Equal(sent, Describe(Devices(form)[0]));
				Assert.Equal("Master Device", Get<GroupBox>(form, "Device_groupBox").Text);
			});
		}
	}
}
