/*
 * Runs a Windows Forms editor for the settings of four device slots (a master and three slaves,
 * ten inputs each) and moves those settings to and from a unit over a serial port or a binary
 * file. A background thread started on load reads bytes from the shared static port. It strips the
 * framing and byte stuffing and queues each finished packet under a mutex, then signals an event.
 * GetRxData on the UI thread waits on that event and takes the first queued packet as the reply.
 * Each send or read step writes one framed request with xmit_Data and needs one acknowledging
 * reply, so the steps run one after another and stop at the first failure. A 1.5 s timer polls the
 * unit while idle, and curConnection pauses that poll and lengthens the reply timeout during
 * transfers and file actions.
 */
using System;
using System.IO.Ports;
using System.Collections;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Text;

namespace DVIF10_Config
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Every frame starts with 0x7E 0xAA and ends with 0x7E 0x55. Inside the body a data byte
		/// equal to 0x7E is sent twice, so a single 0x7E followed by 0x55 is the only end marker.
		/// </summary>
		const byte RS232_FRAME_BYTE0		= 0x7E;
		const byte RS232_FRAME_BYTE1		= 0xAA;
		const byte RS232_FRAME_BYTEN		= 0x55;

		/// <summary>
		/// Request ids come in matching pairs: 16 to 20 ask the unit for one part of its
		/// configuration, and 21 to 25 program the same part, so each pair is 5 apart.
		/// </summary>
		const byte	RS232_READ_MSG_HDR		= 16;
		const byte	RS232_READ_PARAMS_1		= 17;
		const byte	RS232_READ_PARAMS_2		= 18;
		const byte	RS232_READ_ALERT_MSG	= 19;
		const byte	RS232_READ_NORMAL_MSG	= 20;
		const byte	RS232_PGM_MSG_HDR		= 21;
		const byte	RS232_PGM_PARAMS_1		= 22;
		const byte	RS232_PGM_PARAMS_2		= 23;
		const byte	RS232_PGM_ALERT_MSG		= 24;
		const byte	RS232_PGM_NORMAL_MSG	= 25;

		/// <summary>
		/// The timer sends the poll id. Every accepted reply, whether to a poll, a read or a
		/// program request, must carry the ack id in msg_id.
		/// </summary>
		const byte	RS232_MSG_POLL_FOR_UNIT	= 34;
		const byte	RS232_MSG_ACK			= 35;

		/// <summary>
		/// Values are the indices stored in each input's dataType, in the order of the Data Type
		/// list, and map to the header letters A and N.
		/// </summary>
		enum TRANSMITTER_DATA_TYPE
		{
			ALPHA_NUMERIC = 0,
			NUMERIC = 1,
		};

		/// <summary>
		/// Written as the first two bytes of a saved file; the Open handler refuses any file whose
		/// two bytes are not 1 and 1.
		/// </summary>
		const byte	DATABASE_REV_MAJOR		= 1;
		const byte	DATABASE_REV_MINOR		= 1;

		/// <summary>
		/// Milliseconds that GetRxData waits for a reply. The short value applies while idle or
		/// polling, the long one while a transfer or file action runs; the long one is also the
		/// pause after each transfer.
		/// </summary>
		const int	RS232_READ_NORMAL_TIMEOUT	= 400;
		const int	RS232_READ_CONFIG_TIMEOUT	= 800;

		/// <summary>
		/// Set from the UI thread to steer the reader loop: receive reads the port, wait idles
		/// without reading, and stop ends the thread.
		/// </summary>
		enum RX_THREAD_STATE
		{
			RX_RECEIVE_DATA = 0,
			RX_WAIT_MODE = 1,
			RX_STOP = 2,
		};
		
		/// <summary>
		/// Static so the static reader thread can see it. It starts in wait mode, so nothing is
		/// read until OpenPort succeeds.
		/// </summary>
		static RX_THREAD_STATE rx_ThreadState = RX_THREAD_STATE.RX_WAIT_MODE;
		/// <summary>
		/// One port object shared by both threads; OpenPort reconfigures and reopens it rather than
		/// creating a new one.
		/// </summary>
		static SerialPort ourPort = new SerialPort();

		/// <summary>
		/// States of the parser in sPort_Read. In-bypass means a 0x7E was just seen inside a frame,
		/// and the next byte decides between a stuffed byte and the end marker.
		/// </summary>
		enum RS232_RX_OPSTATE_TYPE
		{
			RS232_RX_SCAN_FRAME_BYTE0 = 0,
			RS232_RX_SCAN_FRAME_BYTE1 = 1,
			RS232_RX_IN_BYPASS = 2,
			RS232_RX_NEED_PACKET = 3,
		};

		/// <summary>
		/// Makes the registry lookup in MainForm_Activated run on the first activation only.
		/// </summary>
		private bool	onFirstLoad = true;

		/// <summary>
		/// Runs sPort_Read; it is started in MainForm_Load and joined by ClosePort(true) when the
		/// form closes.
		/// </summary>
		Thread rxThread = new Thread(MainForm.sPort_Read);

		/// <summary>
		/// Set once per completed frame; GetRxData waits on it and then drains rxThreadData.
		/// </summary>
		static AutoResetEvent rxDoneEvent = new AutoResetEvent(false);
		/// <summary>
		/// Packets finished by the reader thread and not yet taken by GetRxData; both sides touch
		/// it only while holding rxDataLock.
		/// </summary>
		static ArrayList rxThreadData = new ArrayList();
		static public Mutex rxDataLock = new Mutex();
		/// <summary>
		/// The reply most recently taken by GetRxData; every send and read step inspects it after
		/// its GetRxData call.
		/// </summary>
		CS_IC_DataPacket ourRxPacket = new CS_IC_DataPacket();
		
		/// <summary>
		/// Slot 0 is the master and slots 1 to 3 are slaves. Each slot keeps its own ten inputs and
		/// its own current input index.
		/// </summary>
		Device_Config[] deviceCfg = new Device_Config[4];

		String[] str_ports;
		/// <summary>
		/// Index into deviceCfg of the device shown in the form; every handler and transfer method
		/// works on this slot.
		/// </summary>
		byte cur_Device = 0;
		/// <summary>
		/// True while SelectDevice or SelectInput load controls from deviceCfg, so the change
		/// handlers fired by those loads do not write the values back.
		/// </summary>
		bool holdUpdate = false;
		/// <summary>
		/// Database revision reported by the unit in Read_Params_2 or taken from an opened file. 0
		/// means none is known, and the poll then leaves it out of the title.
		/// </summary>
		byte curDBMajRev = 0;
		byte curDBMinRev = 0;
		/// <summary>
		/// Firmware revision from bytes 1 to 3 of a 4-byte poll reply, shown in the title.
		/// </summary>
		byte curFrmMajRev = 0;
		byte curFrmMinRev = 0;
		byte curFrmSubRev = 0;
		/// <summary>
		/// Once the user confirms leaving the device read from the unit, later device changes skip
		/// the warning until the next receive.
		/// </summary>
		bool skipDeviceMsg = false;
		/// <summary>
		/// Slot index of the device last read from a unit, or 0xFF when none has been read. It
		/// picks the device recorded in a saved file and triggers the warning in the device
		/// Previous and Next handlers.
		/// </summary>
		byte readInDevice = 0xFF;

		/// <summary>
		/// Only CONNECTED and NOT_CONNECTED let the poll run and use the short reply timeout; the
		/// other states mark a transfer or file action in progress.
		/// </summary>
		enum CONNECTION_STATES
		{
			NOT_CONNECTED,
			CONNECTING,
			CONNECTED,
			SENDING_DATA,
			RECEIVING_DATA,
		};
		/// <summary>
		/// While this is neither CONNECTED nor NOT_CONNECTED the poll sends nothing. This keeps
		/// polls out of a transfer even when a message box lets timer ticks run.
		/// </summary>
		volatile CONNECTION_STATES curConnection = CONNECTION_STATES.NOT_CONNECTED;
		/// <summary>
		/// Holds curConnection while a file is opened or saved so it can be restored afterwards.
		/// </summary>
		CONNECTION_STATES prevCurConnection = CONNECTION_STATES.NOT_CONNECTED;
		
		public MainForm()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			
			// Defaults for all four slots: addresses 1 to 4, transmitter rate index 0 (sent as
			// 9600), RS-485 index 4 (sent as 57600), protocol 0 and no slaves.
			cur_Device = 0;
			while (cur_Device < 4)
			{
				deviceCfg[cur_Device] = new Device_Config();
				deviceCfg[cur_Device].deviceAddress = (byte)(cur_Device + 1);
				deviceCfg[cur_Device].t_baud = 0;
				deviceCfg[cur_Device].rs485_baud = 4;
				deviceCfg[cur_Device].protocol = 0;
				deviceCfg[cur_Device].numSlaves = 0;
				cur_Device++;
			}
			cur_Device = 0;

			// Loads the master's settings and its current input into the controls before the form
			// is shown.
			SelectDevice();
			SelectInput();
		}

		void MainForm_Load(object sender, EventArgs e)
		{
			// The reader thread starts in wait mode and begins reading only once OpenPort sets
			// receive mode.
			rxThread.Start();

			str_ports = SerialPort.GetPortNames();
			
			CS_PORTNAMEcomboBox.Items.AddRange(str_ports);
			
			MaintoolStripStatusLabel.Text = "Unit not Connected!";
		}

		void MainForm_Activated(object sender, System.EventArgs e)
		{
			if (onFirstLoad)
			{
				onFirstLoad = false;

				// CreateSubKey opens the key or creates it, so the lookup below also works on a
				// first run with no saved port.
				RegistryKey regSubKey = Registry.CurrentUser.CreateSubKey(@"Software\pelviVel\DVIF10\Settings");
				// And now the Parameters.
				if (regSubKey.GetValue("Port Name") != null)
				{
					String portName = regSubKey.GetValue("Port Name").ToString();
					if (portName != "")
					{
						// Selecting the saved port fires CS_PORTNAMEcomboBox_SelectedIndexChanged,
						// which opens it and starts polling.
						CS_PORTNAMEcomboBox.SelectedItem = portName;
					}
				}
				regSubKey.Close();
			}
		}

		/// <summary>
		/// Copies the current slot's device settings into the device controls. Only the master's
		/// device settings can be edited; slaves show theirs read-only.
		/// </summary>
		void SelectDevice()
		{
			bool isMaster = false;
			
			this.Cursor = Cursors.WaitCursor;

			// Suppresses the SelectedIndexChanged handlers, which would otherwise write the values
			// being loaded straight back and, for protocol, rerun SetProtocolOptions.
			holdUpdate = true;
			
			DEV_T_BAUD_comboBox.SelectedIndex = deviceCfg[cur_Device].t_baud;
			DEV_PROTOCOL_comboBox.SelectedIndex = deviceCfg[cur_Device].protocol;
			DEV_NUM_SLAVES_comboBox.SelectedIndex = deviceCfg[cur_Device].numSlaves;
			DEV_485_BR_comboBox.SelectedIndex = deviceCfg[cur_Device].rs485_baud;

			if (cur_Device == 0)
			{
				isMaster = true;
				Device_groupBox.Text = "Master Device";
			}
			else
			{
				Device_groupBox.Text = "Slave " + cur_Device.ToString();
			}

			DEV_T_BAUD_comboBox.Enabled = isMaster;
			DEV_PROTOCOL_comboBox.Enabled = isMaster;
			DEV_NUM_SLAVES_comboBox.Enabled = isMaster;
			DEV_485_BR_comboBox.Enabled = isMaster;

			// The data type and baud lists follow the slot's protocol here; SelectInput, which
			// callers run next, can enable them again according to the input's enabled flag.
			SetProtocolOptions();

			holdUpdate = false;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Copies the current slot's current input into the input controls. The indices stored in
		/// inputCfg must lie within each list's range, or setting SelectedIndex throws.
		/// </summary>
		void SelectInput()
		{
			this.Cursor = Cursors.WaitCursor;

			holdUpdate = true;
			
			INP_Enabled_checkBox.Checked = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].enabled == 1;
			INP_TYPE_comboBox.SelectedIndex = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].inputType;
			INP_BEEP_comboBox.SelectedIndex = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].beepType;
			INP_DATA_TYPE_comboBox.SelectedIndex = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].dataType;
			INP_REPEAT_comboBox.SelectedIndex = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].repeat;
			INP_DURATION_comboBox.SelectedIndex = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].duration;
			INP_BAUD_RATE_comboBox.SelectedIndex = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].baudRate;

			INP_CAM_textBox.Text = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].closedMsg;
			INP_OAM_textBox.Text = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].openMsg;
			INP_ID_textBox.Text = deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].pageId;

			// cur_Input is 0-based and the title shows it 1-based, so index 9 shows as Input 10.
			Input_groupBox.Text = "Input " + (deviceCfg[cur_Device].cur_Input+1).ToString() + " Configuration";
			
			// Runs after the loads so the controls' enabled state follows the stored flag.
			// Receive_Configuration and the Open handler call SetProtocolOptions after this, which
			// disables the data type and baud lists again for protocol 1.
			SetInputFieldsEnabled(INP_Enabled_checkBox.Checked);
			
			holdUpdate = false;
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Only protocol 0 headers carry the per-input data type and baud letters, so those two
		/// lists are enabled only for protocol 0.
		/// </summary>
		void SetProtocolOptions()
		{
			bool switchMe = deviceCfg[cur_Device].protocol == 0;
			
			INP_DATA_TYPE_comboBox.Enabled = switchMe;
			INP_BAUD_RATE_comboBox.Enabled = switchMe;
		}
		
		/// <summary>
		/// The text boxes have no change handlers, so their text reaches deviceCfg only here. The
		/// device and input switching handlers, Send_Configuration and Save call this first so
		/// typed text is kept.
		/// </summary>
		void GatherTextFields()
		{
			deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].closedMsg = INP_CAM_textBox.Text;
			deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].openMsg = INP_OAM_textBox.Text;
			deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].pageId = INP_ID_textBox.Text;
		}

		/// <summary>
		/// On application close the reader is told to stop and is joined. Otherwise it is parked in
		/// wait mode and given 200 ms to leave its read loop before the port is closed.
		/// </summary>
		void ClosePort(bool appClose)
		{
			if (appClose)
			{
				rx_ThreadState = RX_THREAD_STATE.RX_STOP;
				rxThread.Join();
			}
			else
			{
				rx_ThreadState = RX_THREAD_STATE.RX_WAIT_MODE;
				Thread.Sleep(200);
			}

			if (ourPort.IsOpen)
			{
				ourPort.Close();
			}
		}

		/// <summary>
		/// Closes any open port and reopens the shared port on the given name at 38400 8-N-1. On
		/// success it stores the name for the next start, puts the reader in receive mode and
		/// starts polling. On failure it shows the exception and returns false.
		/// </summary>
		bool OpenPort(String port)
		{
			bool retValue = false;

			ClosePort(false);        // May mean we're switching ports.
			MaintoolStripStatusLabel.Text = "Unit not Connected!";

			ourPort.PortName = port;
			ourPort.BaudRate = 38400;
			ourPort.Parity = Parity.None;
			ourPort.DataBits = 8;
			ourPort.StopBits = StopBits.One;
			ourPort.Handshake = Handshake.None;
			
			// A read that blocks past 1.5 s throws TimeoutException, which the reader catches.
			ourPort.ReadTimeout = 1500;
			ourPort.WriteTimeout = 500;
			
			ourPort.ReadBufferSize = 4096;
			ourPort.WriteBufferSize = 4096;

			try
			{
				ourPort.Open();

				// Drops bytes left over from before opening so the parser starts on fresh data.
				ourPort.DiscardInBuffer();
				ourPort.DiscardOutBuffer();

				retValue = true;
				
				RegistryKey regSubKey = Registry.CurrentUser.CreateSubKey(@"Software\pelviVel\DVIF10\Settings");

				regSubKey.SetValue("Port Name", port);
				regSubKey.Close();
				
				// Reached only after a successful open; a failed open leaves the reader in wait
				// mode and the timer unchanged.
				rx_ThreadState = RX_THREAD_STATE.RX_RECEIVE_DATA;
				Unit_Poll_timer.Enabled = true;
			}
			catch (InvalidOperationException e)
			{
				MessageBox.Show(e.ToString());
			}
			catch (ArgumentOutOfRangeException e)
			{
				MessageBox.Show(e.ToString());
			}
			catch (ArgumentException e)
			{
				MessageBox.Show(e.ToString());
			}
			catch (IOException e)
			{
				MessageBox.Show(e.ToString());
			}
			catch (UnauthorizedAccessException en)
			{
				MessageBox.Show(en.ToString());
			}

			return retValue;
		}

		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stops and joins the reader thread before the port closes, so the foreground thread
			// does not keep the process running.
			ClosePort(true);
		}

		void CS_PORTNAMEcomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Runs both for user selections and for the saved port set in MainForm_Activated; -1
			// means nothing is selected.
			if (CS_PORTNAMEcomboBox.SelectedIndex != -1)
			{
				OpenPort(CS_PORTNAMEcomboBox.SelectedItem.ToString());
			}
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// Recieve and Transmit Code
		//
		//////////////////////////////////////////////////////////////////////////////

		static void sPort_Read()
		{
			// Reader thread body: polls the port every 100 ms and feeds each byte through a small
			// state machine that strips framing and stuffing, keeping at most 83 body bytes. For
			// example, wire bytes 7E AA 23 7E 7E 7E 55 store 23 7E and queue a 2-byte packet. An
			// unexpected byte drops the partial frame, and scanning restarts at the next 0x7E.
			byte[] rxBuffer = new byte[83];
			byte byteRead = 0;
			byte rxCnt = 0;
			int packetErrCnt = 0;
			RS232_RX_OPSTATE_TYPE rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_SCAN_FRAME_BYTE0;

			while (rx_ThreadState != RX_THREAD_STATE.RX_STOP)
			{
				Thread.Sleep(100);

				if (rx_ThreadState == RX_THREAD_STATE.RX_RECEIVE_DATA)
				{
					if (ourPort.IsOpen)
					{
						try
						{
							// Drains every byte already buffered before sleeping again. The parser
							// state survives between batches, so one frame may span several.
							while (ourPort.BytesToRead > 0)
							{
								byteRead = (byte)ourPort.ReadByte();
								
								switch (rxOpState)
								{
									// Scanning the first 0x7E of the packet.
								case RS232_RX_OPSTATE_TYPE.RS232_RX_SCAN_FRAME_BYTE0:
									if (byteRead == RS232_FRAME_BYTE0)
									{
										// A 0x7E seen in scan state always restarts the count and
										// discards any earlier partial body.
										rxCnt = 0;
										rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_SCAN_FRAME_BYTE1;
									}
									break;

									// Expecting the 0xAA of the frame.
								case RS232_RX_OPSTATE_TYPE.RS232_RX_SCAN_FRAME_BYTE1:
									if (byteRead != RS232_FRAME_BYTE1)
									{
										// Not the expected character, we must start all over.
										packetErrCnt++;
										rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_SCAN_FRAME_BYTE0;
									}
									else
									{
										rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_NEED_PACKET;
									}
									break;

									// We're inside the packet, saving bytes until we hit the defined stop sequence.
								case RS232_RX_OPSTATE_TYPE.RS232_RX_IN_BYPASS:
									if (byteRead == RS232_FRAME_BYTEN)
									{
										if ((rxCnt-2) <= (83-2))
										{
											// The list is shared with GetRxData on the UI thread,
											// so the packet is added under the mutex and the event
											// is set after release.
											rxDataLock.WaitOne();
											rxThreadData.Add(new CS_IC_DataPacket(rxBuffer, rxCnt));
											rxDataLock.ReleaseMutex();
											
											rxDoneEvent.Set();
										}

										// Looks good, start all over.
										rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_SCAN_FRAME_BYTE0;
									}
									else if (byteRead == RS232_FRAME_BYTE0)
									{
										// Probably a byte stuff byte, need to make sure that it is and that there is room.
										if (rxCnt < 83)
										{
											// A doubled 0x7E is kept once and parsing returns to
											// body mode; when the buffer is full the frame is
											// dropped instead.
											rxBuffer[rxCnt++] = byteRead;
											rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_NEED_PACKET;
										}
										else
										{
											packetErrCnt++;
											rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_SCAN_FRAME_BYTE0;
										}
									}
									else
									{
										// Not a Byte Stuffed byte and not the closing key, skip this packet.
										packetErrCnt++;
										rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_SCAN_FRAME_BYTE0;
									}
									break;

									// We're need to keep on receiving packets.
								case RS232_RX_OPSTATE_TYPE.RS232_RX_NEED_PACKET:
									if (byteRead == RS232_FRAME_BYTE0)
									{
										// A 0x7E is not stored yet; the next byte decides whether
										// it was stuffing or the start of the end marker.
										rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_IN_BYPASS;
									}
									else if (rxCnt < 83)
									{
										rxBuffer[rxCnt++] = byteRead;
									}
									else
									{
										packetErrCnt++;
										rxOpState = RS232_RX_OPSTATE_TYPE.RS232_RX_SCAN_FRAME_BYTE0;
									}
									break;
								}
							}
						}
						catch (TimeoutException)
						{
							// A read timeout resets the byte count; the parser state itself is
							// kept.
							rxCnt = 0;
						}
					}
				}
				else if (rx_ThreadState == RX_THREAD_STATE.RX_WAIT_MODE)
				{
					// Wait mode reads nothing and, together with the loop's own pause, checks the
					// state again about every 600 ms.
					Thread.Sleep(500);
					rxCnt = 0;
				}
			}
		}

		bool xmit_Data(CS_IC_DataPacket xmit_data)
		{
			return xmit_Data(xmit_data.Packet, 0, 2 + xmit_data.header[1]);		// Length of the command, one for the type and one for the msg length.
		}

		/// <summary>
		/// Wraps len bytes of buffer in a frame and writes them in one call. The array is sized for
		/// the worst case, where every body byte is 0x7E and doubled, plus two start and two end
		/// bytes; len 3 needs at most 10. Returns false when the port is closed or a write argument
		/// fails. The send steps ignore this result and detect failure by the missing reply.
		/// </summary>
		bool xmit_Data(byte[] buffer, int offset, int len)
		{
			bool retValue = false;
			int l = 0;
			int real_len = 0;
			byte[] myData = new byte[(len * 2) + 4];

			// Byte stuff the start.
			myData[real_len++] = RS232_FRAME_BYTE0;
			myData[real_len++] = RS232_FRAME_BYTE1;
			
			// Byte stuff the body.
			for (l = offset ; l < offset+len ; l++)
			{
				// Doubling 0x7E keeps body data from being read as the end marker, which matches
				// the in-bypass handling on the receive side.
				if (buffer[l] == RS232_FRAME_BYTE0)
				{
					myData[real_len++] = RS232_FRAME_BYTE0;
				}
				myData[real_len++] = buffer[l];
			}

			myData[real_len++] = RS232_FRAME_BYTE0;
			myData[real_len++] = RS232_FRAME_BYTEN;

			try
			{
				if (ourPort.IsOpen)
				{
					ourPort.Write(myData, 0, real_len);
					retValue = true;
				}
			}
			catch (InvalidOperationException e)
			{
				MessageBox.Show(e.ToString());
			}
			catch (ArgumentNullException e)
			{
				MessageBox.Show(e.ToString());
			}
			catch (ArgumentException e)
			{
				MessageBox.Show(e.ToString());
			}

			return retValue;
		}

		/// <summary>
		/// Waits up to the timeout for the reader's signal, drains every queued packet and keeps
		/// the first as ourRxPacket. Returns true when at least one packet was taken, and any
		/// further packets in the same batch are dropped. If the event is signalled while the list
		/// is empty, it returns false.
		/// </summary>
		bool GetRxData()
		{
			int packetCount = 0;
			int timeOut = 0;
			ArrayList freeBuffers = new ArrayList();
			
			// Pick a timeout, depending on current connection status.
			if ((curConnection == CONNECTION_STATES.CONNECTED) || (curConnection == CONNECTION_STATES.NOT_CONNECTED))
			{
				timeOut = RS232_READ_NORMAL_TIMEOUT;
			}
			else
			{
				timeOut = RS232_READ_CONFIG_TIMEOUT;
			}

			if (rxDoneEvent.WaitOne(timeOut))
			{
				rxDataLock.WaitOne();
				foreach (CS_IC_DataPacket pkt in rxThreadData)
				{
					freeBuffers.Add(pkt);
				}
				rxThreadData.Clear();
				rxDataLock.ReleaseMutex();
				
				foreach (CS_IC_DataPacket p in freeBuffers)
				{
					// If more than one packet, something's wrong and I'm ignoring the rest.
					if (packetCount == 1)
					{
						break;
					}
					else
					{
						ourRxPacket = p;
						packetCount++;
					}
				}
				freeBuffers.Clear();
			}

			// packetCount can only be 0 or 1 here, because the loop breaks once it reaches 1.
			if (packetCount != 1)
			{
				return false;
			}

			return true;
		}
		
		//////////////////////////////////////////////////////////////////////////////
		//
		// Main Input method stuff.
		//
		//////////////////////////////////////////////////////////////////////////////
		void Unit_Poll_timer_Tick(object sender, EventArgs e)
		{
			// Runs every 1.5 s once a port is open. While idle it polls the unit: an ack marks it
			// connected, and an ack with a 4-byte body also enables Send, enables Receive unless
			// the first byte is 2, and shows the firmware revision. No reply at all returns
			// everything to the not connected state.
			if (ourPort.IsOpen)
			{
				if ((curConnection == CONNECTION_STATES.CONNECTED) || (curConnection == CONNECTION_STATES.NOT_CONNECTED))
				{
					xmit_Data(new CS_IC_DataPacket(RS232_MSG_POLL_FOR_UNIT));

					if (GetRxData())
					{
						// A reply that is not an ack changes nothing; only a missing reply counts
						// as a disconnect.
						if (ourRxPacket.msg_id == RS232_MSG_ACK)
						{
							curConnection = CONNECTION_STATES.CONNECTED;
							MaintoolStripStatusLabel.Text = "Unit Connected.";
							
							// Example: body 2,1,4,0 shows Firmware Rev 1.4.0 with the not
							// programmed text, and Receive stays disabled.
							if (ourRxPacket.msg_len == 4)
							{
								sendToolStripMenuItem.Enabled = true;
								CFG_SEND_button.Enabled = true;
								if (ourRxPacket.MsgData[0] == 2)
								{
									MaintoolStripStatusLabel.Text += " Unit is not Programmed.";
									CFG_RECEIVE_button.Enabled = false;
									receiveToolStripMenuItem.Enabled = false;
								}
								else
								{
									CFG_RECEIVE_button.Enabled = true;
									receiveToolStripMenuItem.Enabled = true;
								}

								// Get and display the current firmware version.
								curFrmMajRev = ourRxPacket.MsgData[1];
								curFrmMinRev = ourRxPacket.MsgData[2];
								curFrmSubRev = ourRxPacket.MsgData[3];
								this.Text = "DVIF10 (Firmware Rev " + curFrmMajRev.ToString() + "." + curFrmMinRev.ToString() + "." + curFrmSubRev.ToString() + ")";

								// The database revision is appended only after Read_Params_2 or
								// the Open handler has set it.
								if (curDBMajRev != 0)
								{
									this.Text += " - (Database Rev " + curDBMajRev.ToString() + "." + curDBMinRev.ToString() + ")";
								}
							}							
						}
					}
					else
					{
						// No Ack, Unit could have been unplugged.
						this.Text = "DVIF10 Config";
						curConnection = CONNECTION_STATES.NOT_CONNECTED;
						MaintoolStripStatusLabel.Text = "Unit not Connected.";
						sendToolStripMenuItem.Enabled = false;
						CFG_SEND_button.Enabled = false;
						CFG_RECEIVE_button.Enabled = false;
						receiveToolStripMenuItem.Enabled = false;
					}
				}
			}
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// Device Config stuff.
		//
		//////////////////////////////////////////////////////////////////////////////

		void DEV_T_BAUD_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignored while holdUpdate is set or nothing is selected. Stores the list index, which
			// Send_Params_2 sends as 9600 for 0 and 1200 otherwise.
			if (!holdUpdate && (DEV_T_BAUD_comboBox.SelectedIndex != -1))
			{
				deviceCfg[cur_Device].t_baud = (byte)DEV_T_BAUD_comboBox.SelectedIndex;
			}
		}

		void DEV_485_BR_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!holdUpdate && (DEV_485_BR_comboBox.SelectedIndex != -1))
			{
				// The RS-485 rate is shared: the chosen index is written to the current slot and
				// to all three slave slots, so the slaves follow the master's setting.
				deviceCfg[cur_Device].rs485_baud = (byte)DEV_485_BR_comboBox.SelectedIndex;

				for (int i = 1 ; i < 4 ; i++)
				{
					deviceCfg[i].rs485_baud = (byte)DEV_485_BR_comboBox.SelectedIndex;
				}
			}
		}

		void DEV_PROTOCOL_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!holdUpdate && (DEV_PROTOCOL_comboBox.SelectedIndex != -1))
			{
				deviceCfg[cur_Device].protocol = (byte)DEV_PROTOCOL_comboBox.SelectedIndex;

				// Protocol changes the header format, so the data type and baud lists are enabled
				// or disabled at once.
				SetProtocolOptions();
			}
		}

		void DEV_NUM_SLAVES_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!holdUpdate && (DEV_NUM_SLAVES_comboBox.SelectedIndex != -1))
			{
				// The index equals the slave count, 0 to 3, and is sent as byte 31 of the first
				// parameter block.
				deviceCfg[cur_Device].numSlaves = (byte)DEV_NUM_SLAVES_comboBox.SelectedIndex;
			}
		}
		
		//////////////////////////////////////////////////////////////////////////////
		//
		// Input Config stuff.
		//
		//////////////////////////////////////////////////////////////////////////////

		void INP_Enabled_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox cb = (CheckBox)sender;

			// Stores 1 or 0, the form that is sent to the unit and compared in SelectInput, and
			// enables or disables the other input fields to match.
			if (!holdUpdate)
			{
				if (cb.Checked)
				{
					deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].enabled = 1;
				}
				else
				{
					deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].enabled = 0;
				}
				SetInputFieldsEnabled(cb.Checked);
			}
		}

		void INP_TYPE_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!holdUpdate && (INP_TYPE_comboBox.SelectedIndex != -1))
			{
				deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].inputType = (byte)INP_TYPE_comboBox.SelectedIndex;
			}
		}

		void INP_BEEP_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!holdUpdate && (INP_BEEP_comboBox.SelectedIndex != -1))
			{
				deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].beepType = (byte)INP_BEEP_comboBox.SelectedIndex;
			}
		}

		void INP_DATA_TYPE_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!holdUpdate && (INP_DATA_TYPE_comboBox.SelectedIndex != -1))
			{
				deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].dataType = (byte)INP_DATA_TYPE_comboBox.SelectedIndex;
			}
		}
		
		void INP_REPEAT_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!holdUpdate && (INP_REPEAT_comboBox.SelectedIndex != -1))
			{
				// Index 5 is the C/S entry; Send_Params_1 sends it as 9, and Read_Params_1 maps 9
				// back to 5.
				deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].repeat = (byte)INP_REPEAT_comboBox.SelectedIndex;
			}
		}

		void INP_DURATION_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!holdUpdate && (INP_DURATION_comboBox.SelectedIndex != -1))
			{
				// Index 0 is the entry 1, so the stored value is one less than the value shown;
				// Send_Params_1 adds the one back.
				deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].duration = (byte)INP_DURATION_comboBox.SelectedIndex;
			}
		}

		void INP_BAUD_RATE_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!holdUpdate && (INP_BAUD_RATE_comboBox.SelectedIndex != -1))
			{
				deviceCfg[cur_Device].inputCfg[deviceCfg[cur_Device].cur_Input].baudRate = (byte)INP_BAUD_RATE_comboBox.SelectedIndex;
			}
		}

		/// <summary>
		/// Runs when the ID box loses focus. Any non-digit cancels the move, so focus stays in the
		/// box. For protocol 1, more than four digits also cancels. For other protocols the text is
		/// left-padded with zeros to seven digits, so 42 becomes 0000042 and an empty box becomes
		/// 0000000. The result reaches deviceCfg only through GatherTextFields.
		/// </summary>
		void INP_ID_textBox_Validating(object sender, CancelEventArgs e)
		{
			int i;
			String tempStr;
			String newStr = "";

			tempStr = INP_ID_textBox.Text;

			for (i = 0; i < tempStr.Length; i++)
			{
				if (!Char.IsDigit(tempStr[i]))
				{
					MessageBox.Show("All IDs must be numeric.");
					e.Cancel = true;
					break;
				}
			}

			if (!e.Cancel)
			{
				if (deviceCfg[cur_Device].protocol == 1)
				{
					if (tempStr.Length > 4)
					{
						MessageBox.Show("Comp2 protocol IDs must be 4 digits or less.");
						e.Cancel = true;
					}
				}
				else
				{
					// Pad with leading zeroes if necessary.
					for (i = tempStr.Length; i < 7; i++)
					{
						newStr += "0";
					}
					newStr += tempStr;
					INP_ID_textBox.Text = newStr;
				}
			}
		}

		/// <summary>
		/// Leaves the Enabled check box itself untouched, so a disabled input can always be
		/// switched back on.
		/// </summary>
		void SetInputFieldsEnabled(bool value)
		{
			INP_TYPE_comboBox.Enabled = value;
			INP_CAM_textBox.Enabled = value;
			INP_OAM_textBox.Enabled = value;
			INP_ID_textBox.Enabled = value;
			INP_REPEAT_comboBox.Enabled = value;
			INP_BEEP_comboBox.Enabled = value;
			INP_DURATION_comboBox.Enabled = value;
			INP_DATA_TYPE_comboBox.Enabled = value;
			INP_BAUD_RATE_comboBox.Enabled = value;
		}

		void DEV_PREV_button_Click(object sender, EventArgs e)
		{
			// After a receive, the first attempt to move away from the device read from the unit
			// asks for confirmation. A Yes stops further prompts until the next receive.
			if ((readInDevice != 0xFF) && !skipDeviceMsg)
			{
				DialogResult result = MessageBox.Show(this, "Warning: You will be changing devices from what is connected! Do you wish to continue?", "Device Change?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (result != DialogResult.Yes)
				{
					return;
				}
				skipDeviceMsg = true;
			}

			// Saves the text boxes into the slot being left, before cur_Device changes.
			GatherTextFields();

			// Select the Previous Input.
			if (cur_Device == 0)
			{
				// Wraps around from master 0 back to slave 3.
				cur_Device = 3;
			}
			else
			{
				cur_Device--;
			}
			SelectDevice();
			SelectInput();
		}

		void DEV_NEXT_button_Click(object sender, EventArgs e)
		{
			if ((readInDevice != 0xFF) && !skipDeviceMsg)
			{
				DialogResult result = MessageBox.Show(this, "Warning: You will be changing devices from what is connected! Do you wish to continue?", "Device Change?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (result != DialogResult.Yes)
				{
					return;
				}
				skipDeviceMsg = true;
			}

			GatherTextFields();

			// Select the Next Input.
			if (cur_Device == 3)
			{
				// Wraps around from slave 3 forward to master 0.
				cur_Device = 0;
			}
			else
			{
				cur_Device++;
			}
			SelectDevice();
			SelectInput();
		}

		void PREVIOUS_button_Click(object sender, EventArgs e)
		{
			GatherTextFields();

			// Select the Previous Input.
			if (deviceCfg[cur_Device].cur_Input == 0)
			{
				// Inputs wrap between 0 and 9. Each slot keeps its own current input, so switching
				// devices returns to the input last shown there.
				deviceCfg[cur_Device].cur_Input = 9;
			}
			else
			{
				deviceCfg[cur_Device].cur_Input--;
			}
			SelectInput();
		}

		void NEXT_button_Click(object sender, EventArgs e)
		{
			GatherTextFields();

			// Select the Next Input.
			if (deviceCfg[cur_Device].cur_Input == 9)
			{
				deviceCfg[cur_Device].cur_Input = 0;
			}
			else
			{
				deviceCfg[cur_Device].cur_Input++;
			}
			SelectInput();
		}

		//////////////////////////////////////////////////////////////////////////////
		//
		// Configure Stuff
		//
		//////////////////////////////////////////////////////////////////////////////

		void CFG_SEND_button_Click(object sender, EventArgs e)
		{
			Send_Configuration();
		}

		/// <summary>
		/// Asks for confirmation, then sends all ten closed and open messages, the ten headers and
		/// the two parameter blocks, in that order, stopping at the first step without an ack. The
		/// progress bar runs 0 to 36 for messages, 40 to 58 for headers, 80 after params 1 and 100
		/// at the end. The state returns to CONNECTED after an 800 ms pause whether or not every
		/// step succeeded.
		/// </summary>
		void Send_Configuration()
		{
			DialogResult result = MessageBox.Show(this, "Continue with overwriting this units configuration. Do You wish to continue?", "Overwrite Units Configutation?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (result != DialogResult.Yes)
			{
				return;
			}

			// Set before any packet goes out, so the poll stays quiet and GetRxData uses the 800
			// ms timeout.
			curConnection = CONNECTION_STATES.SENDING_DATA;
			MaintoolStripStatusLabel.Text = "Sending Configuration to Unit.";
			// Update repaints the status text now, because the UI thread stays busy until the
			// transfer ends.
			this.Update();

			this.Cursor = Cursors.WaitCursor;

			GatherTextFields();

			MaintoolStripProgressBar.ProgressBar.Value = 0;

			if (Send_Msgs())
				if (Send_MsgHeaders())
					if (Send_Params_1())
					{
						MaintoolStripProgressBar.ProgressBar.Value = 80;
						if (Send_Params_2())
						{
							MaintoolStripProgressBar.ProgressBar.Value = 100;
							MaintoolStripStatusLabel.Text = "Programming Completed.";
							this.Update();
						}
					}
			
			Thread.Sleep(RS232_READ_CONFIG_TIMEOUT);
			this.Cursor = Cursors.Default;
			curConnection = CONNECTION_STATES.CONNECTED;
		}

		void CFG_RECEIVE_button_Click(object sender, EventArgs e)
		{
			Receive_Configuration();
		}

		/// <summary>
		/// Reads params 1, params 2, the headers and then the messages, stopping at the first
		/// failure. Params 1 comes first because it sets cur_Device from the unit's address, and
		/// every later step fills that slot. The controls are reloaded only when all steps succeed.
		/// </summary>
		void Receive_Configuration()
		{
			// Clears the previously read device and the database revision, so stale values do not
			// show if this read fails.
			readInDevice = 0xFF;
			skipDeviceMsg = false;
			curDBMajRev = 0;
			curConnection = CONNECTION_STATES.RECEIVING_DATA;
			MaintoolStripStatusLabel.Text = "Receiving Configuration from Unit.";
			this.Update();

			this.Cursor = Cursors.WaitCursor;

			MaintoolStripProgressBar.ProgressBar.Value = 0;

			if (Read_Params_1())
			{
				MaintoolStripProgressBar.ProgressBar.Value = 20;
				if (Read_Params_2())
				{
					MaintoolStripProgressBar.ProgressBar.Value = 40;
					if (Read_MsgHeaders())
					{
						MaintoolStripProgressBar.ProgressBar.Value = 60;
						if (Read_Msgs())
						{
							SelectDevice();
							SelectInput();
							MaintoolStripStatusLabel.Text = "Read of Device Configuration Completed.";
							this.Update();
						}
					}
				}
			}

			SetProtocolOptions();			// The unit might have changed protocols.
			
			// Give the Command Station some time to clear our any of it's 232 receive bytes. Junk byte issue.
			Thread.Sleep(RS232_READ_CONFIG_TIMEOUT);
			this.Cursor = Cursors.Default;
			curConnection = CONNECTION_STATES.CONNECTED;
		}

		bool Send_Msgs()
		{
			bool retVal = true;

			// For each input, sends the closed message and then the open message, 20 acknowledged
			// packets in all.
			for (int i = 0 ; i < 10 ; i++)
			{
				if (!Send_ClosedMsg(i))
				{
					retVal = false;
					break;
				}
				if (!Send_OpenMsg(i))
				{
					retVal = false;
					break;
				}
				MaintoolStripProgressBar.ProgressBar.Value = i*4;
			}

			return retVal;
		}

		bool Read_Msgs()
		{
			bool retVal = true;

			for (int i = 0 ; i < 10 ; i++)
			{
				if (!Read_ClosedMsg(i))
				{
					retVal = false;
					break;
				}
				
				if (!Read_OpenMsg(i))
				{
					retVal = false;
					break;
				}
				
				MaintoolStripProgressBar.ProgressBar.Value = 60 + i*4;
			}

			return retVal;
		}

		/// <summary>
		/// The body holds the input index in byte 0 and the ASCII text from byte 1. msg_len 81
		/// covers the index and 80 text bytes, the size Read_ClosedMsg expects back. The
		/// 79-character limit on the text box fills at most bytes 1 to 79.
		/// </summary>
		bool Send_ClosedMsg(int i)
		{
			bool retVal = true;
			CS_IC_DataPacket xmit_Data;
			byte[] strData;
			
			xmit_Data = new CS_IC_DataPacket(RS232_PGM_NORMAL_MSG);
			
			strData = ASCIIEncoding.ASCII.GetBytes(deviceCfg[cur_Device].inputCfg[i].closedMsg);
			Array.Copy(strData, 0, xmit_Data.msg_data, 1, strData.Length);
			xmit_Data.msg_data[0] = (byte)i;
			
			xmit_Data.msg_len = 81;
			this.xmit_Data(xmit_Data);
			
			if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK))
			{
				MessageBox.Show("Programing has failed. No response from Unit while sending closed message!");
				retVal = false;
			}

			return retVal;
		}

		/// <summary>
		/// Same layout as Send_ClosedMsg, carrying the open message under the alert message id.
		/// </summary>
		bool Send_OpenMsg(int i)
		{
			bool retVal = true;
			CS_IC_DataPacket xmit_Data;
			byte[] strData;

			xmit_Data = new CS_IC_DataPacket(RS232_PGM_ALERT_MSG);
			
			strData = ASCIIEncoding.ASCII.GetBytes(deviceCfg[cur_Device].inputCfg[i].openMsg);
			Array.Copy(strData, 0, xmit_Data.msg_data, 1, strData.Length);
			xmit_Data.msg_data[0] = (byte)i;

			xmit_Data.msg_len = 81;
			this.xmit_Data(xmit_Data);
			
			if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK))
			{
				MessageBox.Show("Programing has failed. No response from Unit while sending closed message!");
				retVal = false;
			}

			return retVal;
		}

		/// <summary>
		/// Sends each input's header built by BuildMsgHeader. Byte 0 is the index and bytes 1 to 12
		/// hold the ASCII header, so msg_len is 13. An input with no ID gets an empty header.
		/// </summary>
		bool Send_MsgHeaders()
		{
			bool retVal = true;
			int i;
			String tempStr = "";

			// Now the msg headers
			for (i = 0; i < 10; i++)
			{
				CS_IC_DataPacket xmit_Data = new CS_IC_DataPacket(RS232_PGM_MSG_HDR);
				tempStr = BuildMsgHeader(i);
				byte[] strData = ASCIIEncoding.ASCII.GetBytes(tempStr);
				Array.Copy(strData, 0, xmit_Data.msg_data, 1, strData.Length);
				xmit_Data.msg_data[0] = (byte)i;
				xmit_Data.msg_len = 13;
				this.xmit_Data(xmit_Data);

				if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK))
				{
					MessageBox.Show("Programing has failed. No response from Unit while sending msg headers!");
					retVal = false;
					break;
				}
				MaintoolStripProgressBar.ProgressBar.Value = 40 + i*2;
			}	
			
			return retVal;
		}

		/// <summary>
		/// Builds the header text for input i, or an empty string when the input has no ID.
		/// Protocol 0 gives the data type letter, baud letter, seven-digit ID and an optional beep
		/// letter: alphanumeric, ID 42, beep B and a baud index other than BAUD_512 give
		/// AF0000042B. Protocol 1 gives the ID, an optional beep letter and a carriage return: ID
		/// 1234 with beep A gives 1234A then CR.
		/// </summary>
		String BuildMsgHeader(int i)
		{
			String tempStr = "";
			String tempStr2 = "";

			tempStr2 = ConvertPageId(i);
	
			if (tempStr2 != "")
			{
				// Transmitter Protocol
				if (deviceCfg[cur_Device].protocol == 0)
				{
					// Transmitter data type.
					tempStr = ConvertTransmitterDataType(i) + ConvertTransmitterBaud(i);
				
					// Transmitter message ID.
					tempStr = tempStr + tempStr2;

					// Transmitter Beep.
					tempStr = tempStr + ConvertBeepType(i);
				}
				// C2 Protocol
				else if (deviceCfg[cur_Device].protocol == 1)
				{
					// This carriage return is what Read_MsgHeaders looks for in header 0 to
					// recognise protocol 1.
					tempStr = tempStr2 + ConvertBeepType(i) + (char)0x0D;
				}
			}

			return tempStr;
		}

		/// <summary>
		/// Builds the 32-byte first parameter block: bytes 0 to 9 hold input types, 10 to 19 repeat
		/// counts, 20 to 29 durations, 30 the slot's address and 31 the slave count.
		/// </summary>
		bool Send_Params_1()
		{
			int i;
			bool retVal = true;
			CS_IC_DataPacket xmit_Data = new CS_IC_DataPacket(RS232_PGM_PARAMS_1);

			xmit_Data.msg_len = 32;
			
			int j = 0;
			// Data Types
			for (i = 0; i < 10; i++)
			{
				xmit_Data.msg_data[j++] = deviceCfg[cur_Device].inputCfg[i].inputType;
			}
			
			// Repeat
			for (i = 0; i < 10; i++)
			{
				// The C/S entry, index 5, goes out as 9; indices 0 to 4 are sent unchanged.
				if ( deviceCfg[cur_Device].inputCfg[i].repeat == 5 )
				{
					xmit_Data.msg_data[j++] = 9;
				}
				else
				{
					xmit_Data.msg_data[j++] = deviceCfg[cur_Device].inputCfg[i].repeat;
				}
			}

			// Duration
			for (i = 0; i < 10; i++)
			{
				// Stored durations run 0 to 58 for the shown 1 to 59, so this sends 1 to 59.
				xmit_Data.msg_data[j++] = (byte)(deviceCfg[cur_Device].inputCfg[i].duration+1);
			}

			// Local Cmd Sta Address and Number of Slave sign posts
			xmit_Data.msg_data[j++] = deviceCfg[cur_Device].deviceAddress;
			xmit_Data.msg_data[j++] = deviceCfg[cur_Device].numSlaves;

			this.xmit_Data(xmit_Data);
			if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK))
			{
				MessageBox.Show("Programing has failed. No response from Unit while params 1!");
				retVal = false;
			}

			return retVal;
		}

		/// <summary>
		/// Builds the second block. Bytes 0 to 9 hold the enabled flags, 10 and 11 the transmitter
		/// rate high byte first, and 12 and 13 its parity and stop bits. Bytes 14 and 15 hold the
		/// RS-485 rate and 16 and 17 its settings; the rest of the 32 bytes is not set here.
		/// </summary>
		bool Send_Params_2()
		{
			int i;
			bool retVal = true;
			CS_IC_DataPacket xmit_Data = new CS_IC_DataPacket(RS232_PGM_PARAMS_2);

			xmit_Data.msg_len = 32;
			
			int k = 0;
			// Enabled
			for (i = 0; i < 10; i++)
			{
				xmit_Data.msg_data[k++] = deviceCfg[cur_Device].inputCfg[i].enabled;
			}

			if (deviceCfg[cur_Device].t_baud == 0)
				i = 9600;
			else
				i = 1200;

			// Example: 9600 is 0x2580 and is sent as 0x25 then 0x80; 1200 goes as 0x04, 0xB0.
			xmit_Data.msg_data[k++] = (byte)(i >> 8);
			xmit_Data.msg_data[k++] = (byte)(i & 0xFF);
			xmit_Data.msg_data[k++] = 0;				// T_PARITY
			xmit_Data.msg_data[k++] = 1;				// T_STOP_BITS.

			if (deviceCfg[cur_Device].rs485_baud == 0)
				i = 9600;
			else if (deviceCfg[cur_Device].rs485_baud == 1)
				i = 14400;
			else if (deviceCfg[cur_Device].rs485_baud == 2)
				i = 19200;
			else if (deviceCfg[cur_Device].rs485_baud == 3)
				i = 38400;
			else if(deviceCfg[cur_Device].rs485_baud	== 4)
				i = 57600;

			// The default index 4 sends 57600, which is 0xE100, as 0xE1 then 0x00.
			xmit_Data.msg_data[k++] = (byte)(i >> 8);
			xmit_Data.msg_data[k++] = (byte)(i & 0xFF);
			xmit_Data.msg_data[k++] = 1;				// 485_PARITY
			xmit_Data.msg_data[k++] = 1;				// 485_STOP_BITS.

			this.xmit_Data(xmit_Data);
			
			if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK))
			{
				MessageBox.Show("Programing has failed. No response from Unit while params 2!");
				retVal = false;
			}

			return retVal;
		}


		/// <summary>
		/// Asks for input i's closed message with a one-byte body holding the index. The reply must
		/// be an ack with an 80-byte body, and the text is taken up to the length FindEndOfData(0)
		/// reports.
		/// </summary>
		bool Read_ClosedMsg(int i)
		{
			bool retVal = true;
			CS_IC_DataPacket xmit_Data;
			
			xmit_Data = new CS_IC_DataPacket(RS232_READ_NORMAL_MSG);
			
			xmit_Data.msg_data[0] = (byte)i;
			
			xmit_Data.msg_len = 1;
			this.xmit_Data(xmit_Data);
			
			
			if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK) || (ourRxPacket.msg_len != 80))
			{
				MessageBox.Show("Programing has failed. No response from Unit while reading Closed msg!");
				retVal = false;
			}
			else
			{
				deviceCfg[cur_Device].inputCfg[i].closedMsg = ASCIIEncoding.ASCII.GetString(ourRxPacket.MsgData, 0, ourRxPacket.FindEndOfData(0));
			}
			
			return retVal;
		}

		/// <summary>
		/// Same exchange as Read_ClosedMsg, for the open message under the alert message id.
		/// </summary>
		bool Read_OpenMsg(int i)
		{
			bool retVal = true;
			CS_IC_DataPacket xmit_Data;
			
			xmit_Data = new CS_IC_DataPacket(RS232_READ_ALERT_MSG);
			
			xmit_Data.msg_data[0] = (byte)i;
			
			xmit_Data.msg_len = 1;
			this.xmit_Data(xmit_Data);


			if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK) || (ourRxPacket.msg_len != 80))
			{
				MessageBox.Show("Programing has failed. No response from Unit while reading Closed msg!");
				retVal = false;
			}
			else
			{
				deviceCfg[cur_Device].inputCfg[i].openMsg = ASCIIEncoding.ASCII.GetString(ourRxPacket.MsgData, 0, ourRxPacket.FindEndOfData(0));
			}
			
			return retVal;
		}

		/// <summary>
		/// Requests the first block without filling any body bytes and needs a 32-byte ack. Byte 30
		/// holds the unit's address; an address below 5 selects slot address minus one, so address
		/// 1 loads into master slot 0, and it is recorded in readInDevice. The other bytes are
		/// decoded in the order Send_Params_1 writes them.
		/// </summary>
		bool Read_Params_1()
		{
			int i, j;
			bool retVal = true;
			CS_IC_DataPacket xmit_Data = new CS_IC_DataPacket(RS232_READ_PARAMS_1);

			this.xmit_Data(xmit_Data);

			if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK) || (ourRxPacket.msg_len != 32))
			{
				MessageBox.Show("Programing has failed. No response from Unit while reading params 1!");
				retVal = false;
			}
			else
			{
				j = 0;

				if (ourRxPacket.msg_data[30] < 5)
				{
					cur_Device = (byte)(ourRxPacket.msg_data[30] - 1);
					readInDevice = cur_Device;
				}
				deviceCfg[cur_Device].deviceAddress = ourRxPacket.msg_data[30];
				
				for (i = 0; i < 10; i++)
				{
					deviceCfg[cur_Device].inputCfg[i].inputType = ourRxPacket.msg_data[j++];
				}
				for (i = 0; i < 10; i++)
				{
					// 9 is the C/S code and becomes list index 5.
					if (ourRxPacket.msg_data[j] == 9)
					{
						deviceCfg[cur_Device].inputCfg[i].repeat = 5;
					}
					else
					{
						deviceCfg[cur_Device].inputCfg[i].repeat = ourRxPacket.msg_data[j];
					}
					j++;
				}
				for (i = 0; i < 10; i++)
				{
					deviceCfg[cur_Device].inputCfg[i].duration = (byte)(ourRxPacket.msg_data[j++] - 1);	// Converted on our end from 1 to 60 to 0 to 59.
				}
				j++;	// I don't need the Local Cmd Sta Address.
				// This is byte 31, reached after skipping the address in byte 30.
				deviceCfg[cur_Device].numSlaves = ourRxPacket.msg_data[j++];		// Number of Slave sign posts
			}

			return retVal;
		}

		/// <summary>
		/// Requests the second block and decodes it in Send_Params_2's layout, then reads the
		/// database revision from bytes 18 and 19 and adds it to the title.
		/// </summary>
		bool Read_Params_2()
		{
			int i, j;
			bool retVal = true;
			CS_IC_DataPacket xmit_Data = new CS_IC_DataPacket(RS232_READ_PARAMS_2);

			this.xmit_Data(xmit_Data);

			if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK) || (ourRxPacket.msg_len != 32))
			{
				MessageBox.Show("Programing has failed. No response from Unit while reading params 2!");
				retVal = false;
			}
			else
			{
				j = 0;
				
				// Enabled
				for (i = 0; i < 10; i++)
				{
					deviceCfg[cur_Device].inputCfg[i].enabled = ourRxPacket.msg_data[j++];
				}
				
				// Transmitter Baud Rates
				i = ourRxPacket.msg_data[j++];
				i = i << 8;
				i |= ourRxPacket.msg_data[j++] & 0xFF;
				// Only exactly 1200 selects index 1; any other rate falls back to index 0, shown
				// as 9600.
				if (i == 1200)
				{
					deviceCfg[cur_Device].t_baud = 1;
				}
				else
				{
					deviceCfg[cur_Device].t_baud = 0;
				}
				j += 2;		// we don't need the Transmitter Parity or Stop Bits.
				
				// RS485 Slave Baud Rates
				i = ourRxPacket.msg_data[j++];
				i = i << 8;
				i |= ourRxPacket.msg_data[j++] & 0xFF;
				// A rate not in the list leaves the stored RS-485 index unchanged.
				if (i == 9600)
				{
					deviceCfg[cur_Device].rs485_baud = 0;
				}
				else if (i == 14400)
				{
					deviceCfg[cur_Device].rs485_baud = 1;
				}
				else if (i == 19200)
				{
					deviceCfg[cur_Device].rs485_baud = 2;
				}
				else if (i == 38400)
				{
					deviceCfg[cur_Device].rs485_baud = 3;
				}
				else if (i == 57600)
				{
					deviceCfg[cur_Device].rs485_baud = 4;
				}

				// DB Rev
				curDBMajRev = ourRxPacket.msg_data[j++];
				curDBMinRev = ourRxPacket.msg_data[j++];

				// Hack alert: rev.0 should have been rev 1.
				if ((curDBMajRev == 1) && (curDBMinRev == 0))
				{
					curDBMinRev = 1;
				}

				this.Text += " - (Database Rev " + curDBMajRev.ToString() + "." + curDBMinRev.ToString() + ")";
			}

			return retVal;
		}

		/// <summary>
		/// For each input, requests its header with a one-byte index body and needs a 12-byte ack,
		/// then parses the ID and beep back out of the text, plus the data type and baud letters
		/// for protocol 0. The ID and beep are cleared before parsing. Data type and baud keep
		/// their old values if the header is too short to hold them.
		/// </summary>
		bool Read_MsgHeaders()
		{
			bool retVal = true;
			int i, j;
			String rxStr = "";

			// Now the msg headers
			for (i = 0; i < 10; i++)
			{
				CS_IC_DataPacket xmit_Data = new CS_IC_DataPacket(RS232_READ_MSG_HDR);
				
				xmit_Data.msg_data[0] = (byte)i;
				
				xmit_Data.msg_len = 1;
				this.xmit_Data(xmit_Data);
				
				if (!GetRxData() || (ourRxPacket.msg_id != RS232_MSG_ACK) || (ourRxPacket.msg_len != 12))
				{
					MessageBox.Show("Programing has failed. No response from Unit while reading msg headers!");
					retVal = false;
					break;
				}
				rxStr = ASCIIEncoding.ASCII.GetString(ourRxPacket.MsgData, 0, ourRxPacket.FindEndOfData(0));

				deviceCfg[cur_Device].inputCfg[i].pageId = "";
				deviceCfg[cur_Device].inputCfg[i].beepType = 0;
				
				if (i == 0)			// Find the type of protocol, we only go through this
				{					// code once when we get it back the 1st time.
					deviceCfg[cur_Device].protocol = 0;
					for (j = 0 ; j < rxStr.Length ; j++)
					{
						if (rxStr[j] == 0x0D)
						{
							deviceCfg[cur_Device].protocol = 1;
							break;
						}
					}
				}
				
				// Protocol 0 example: AF0000042B gives alphanumeric, BAUD_1200 from the letter F
				// and ID 0000042. Because B follows seven digits it gives beep 2; a letter counts
				// as a beep only after exactly 4 or 7 digits.
				for (j = 0 ; j < rxStr.Length ; j++)
				{
					if (deviceCfg[cur_Device].protocol == 0)
					{
						if (j == 0)
						{
							if (rxStr[j] == 'A')
							{
								deviceCfg[cur_Device].inputCfg[i].dataType = (byte)TRANSMITTER_DATA_TYPE.ALPHA_NUMERIC;
							}
							else
							{
								deviceCfg[cur_Device].inputCfg[i].dataType = (byte)TRANSMITTER_DATA_TYPE.NUMERIC;
							}
						}
						else if (j == 1)
						{
							if (rxStr[j] == 'N')
							{
								deviceCfg[cur_Device].inputCfg[i].baudRate = (byte)TRANSMITTER_BAUD.BAUD_512;
							}
							else
							{
								deviceCfg[cur_Device].inputCfg[i].baudRate = (byte)TRANSMITTER_BAUD.BAUD_1200;
							}
						}
						else
						{
							if (!Char.IsDigit(rxStr[j]))
							{
								if (((deviceCfg[cur_Device].inputCfg[i].pageId.Length == 4) ||
									 (deviceCfg[cur_Device].inputCfg[i].pageId.Length == 7)) &&
									Char.IsLetter(rxStr[j]))
								{
									deviceCfg[cur_Device].inputCfg[i].beepType = (byte)(rxStr[j] - 64);
								}
							}
							else
							{
								deviceCfg[cur_Device].inputCfg[i].pageId += rxStr[j];
							}
						}
					}
					else			// Comp2 protocol
					{
						// Example: 1234A then CR is 6 characters. At the A the ID holds 4 digits
						// and 6 minus 4 is 2, so A becomes beep 1; this holds when only digits
						// come before the letter and one character follows it.
						if (!Char.IsDigit(rxStr[j]))
						{
							if ((((rxStr.Length - deviceCfg[cur_Device].inputCfg[i].pageId.Length) == 2)) &&
								Char.IsLetter(rxStr[j]))
							{
								deviceCfg[cur_Device].inputCfg[i].beepType = (byte)(rxStr[j] - 64);
							}
						}
						else
						{
							deviceCfg[cur_Device].inputCfg[i].pageId += rxStr[j];
						}
					}
				}
				
				MaintoolStripProgressBar.ProgressBar.Value = 40 + i*2;
			}	

			return retVal;
		}

		/// <summary>
		/// Index 0 gives A and any other value gives N, the first header letter for protocol 0.
		/// </summary>
		String ConvertTransmitterDataType(int i)
		{
			String retValue = "";
			TRANSMITTER_DATA_TYPE data_type = (TRANSMITTER_DATA_TYPE)deviceCfg[cur_Device].inputCfg[i].dataType;

			if (data_type == TRANSMITTER_DATA_TYPE.ALPHA_NUMERIC)
			{
				retValue = "A";
			}
			else
			{
				retValue = "N";
			}

			return retValue;
		}

		/// <summary>
		/// BAUD_512 gives N and any other value gives F, the second header letter for protocol 0.
		/// </summary>
		String ConvertTransmitterBaud(int i)
		{
			String retValue = "";
			TRANSMITTER_BAUD	baud	= (TRANSMITTER_BAUD)deviceCfg[cur_Device].inputCfg[i].baudRate;
			
			if (baud == TRANSMITTER_BAUD.BAUD_512)
			{
				retValue = "N";
			}
	        else
			{
				retValue = "F";						// 1200 HARDWARE
			}

			return retValue;
		}

		/// <summary>
		/// An empty ID yields an empty string, which makes BuildMsgHeader return an empty header.
		/// Protocol 0 pads on the left with zeros to seven characters, so 42 becomes 0000042.
		/// </summary>
		String ConvertPageId(int i)
		{
			String retValue = "";

			if (deviceCfg[cur_Device].inputCfg[i].pageId != "")
			{
				if (deviceCfg[cur_Device].protocol == 0)
				{
					retValue = deviceCfg[cur_Device].inputCfg[i].pageId.PadLeft(7, '0');
				}
				else
				{
					retValue = String.Format("{0:####}", deviceCfg[cur_Device].inputCfg[i].pageId);
				}
			}

			return retValue;
		}

		/// <summary>
		/// Adds 64 to the beep index, so 1 to 4 become A to D; index 0 means no beep and yields an
		/// empty string.
		/// </summary>
		String ConvertBeepType(int i)
		{
			String retValue = "";
			byte beepValue = deviceCfg[cur_Device].inputCfg[i].beepType;

			beepValue += 64;
			
			if (deviceCfg[cur_Device].inputCfg[i].beepType != 0)
			{
				retValue += (char)beepValue;
			}

			return retValue;
		}

		/// <summary>
		/// Loads every slot from a saved file. After the version bytes it reads the device and its
		/// current input to show, then five setting bytes per slot, and per input seven bytes and
		/// three length-prefixed strings, in the order the Save handler writes them. A version
		/// mismatch leaves the settings unchanged and shows the file's version.
		/// </summary>
		void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult dlgResult = openFileDialog1.ShowDialog();

			if ((dlgResult == DialogResult.OK) && (openFileDialog1.FileName != ""))
			{
				byte dbMaj, dbMin;
				int i,j;
				bool causedRead = false;
				
				prevCurConnection = curConnection;
				// Marks a file action so the poll stays quiet while the file is read; the previous
				// state is restored at the end.
				curConnection = CONNECTION_STATES.RECEIVING_DATA;
				this.Cursor = Cursors.WaitCursor;

				// Open File
				FileStream rdrCfg = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
				BinaryReader br = new BinaryReader(rdrCfg);
				
				// Read Database version
				dbMaj = br.ReadByte();
				dbMin = br.ReadByte();
				
				if ((dbMaj == DATABASE_REV_MAJOR) && (dbMin == DATABASE_REV_MINOR))
				{
					curDBMajRev = dbMaj;
					curDBMinRev = dbMin;
	
					this.Text += " - (Database Rev " + curDBMajRev.ToString() + "." + curDBMinRev.ToString() + ")";

					// Current Device and Input
					cur_Device = br.ReadByte();
					deviceCfg[cur_Device].cur_Input = br.ReadByte();

					readInDevice = 0xFF;	// We're not reading from a unit, we want everything to load properly.

					// Now the configs.
					for (i = 0 ; i < 4 ; i++)
					{
						deviceCfg[i].deviceAddress = br.ReadByte();
						deviceCfg[i].t_baud = br.ReadByte();
						deviceCfg[i].rs485_baud = br.ReadByte();
						deviceCfg[i].protocol = br.ReadByte();
	                    deviceCfg[i].numSlaves = br.ReadByte();
						
						for (j = 0 ; j < 10 ; j++)
						{
							deviceCfg[i].inputCfg[j].enabled = br.ReadByte();
							deviceCfg[i].inputCfg[j].inputType = br.ReadByte();
							deviceCfg[i].inputCfg[j].beepType = br.ReadByte();
							deviceCfg[i].inputCfg[j].dataType = br.ReadByte();
							deviceCfg[i].inputCfg[j].repeat = br.ReadByte();
							deviceCfg[i].inputCfg[j].duration = br.ReadByte();
							deviceCfg[i].inputCfg[j].baudRate = br.ReadByte();
							// BinaryReader.ReadString reads the length-prefixed form that
							// BinaryWriter.Write(string) produces.
							deviceCfg[i].inputCfg[j].closedMsg = br.ReadString();
							deviceCfg[i].inputCfg[j].openMsg = br.ReadString();
							deviceCfg[i].inputCfg[j].pageId = br.ReadString();
						}
					}
					causedRead = true;
				}
				else
				{
					MessageBox.Show("Config files database version (" + dbMaj.ToString() + "." + dbMin.ToString() + ") does not match the executable.");
				}
				
				// Close
				br.Close();
				rdrCfg.Close();

				// Controls are reloaded only after a good read; SetProtocolOptions runs last, so
				// the protocol 1 lists end up disabled.
				if (causedRead)
				{
					SelectDevice();
					SelectInput();
					SetProtocolOptions();
				}

				Thread.Sleep(RS232_READ_CONFIG_TIMEOUT);
				this.Cursor = Cursors.Default;
				curConnection = prevCurConnection;
			}
		}

		/// <summary>
		/// Saves the visible text boxes, then writes all four slots in the layout the Open handler
		/// reads. The device recorded first is the one read from the unit if a receive has
		/// happened, or else the one shown.
		/// </summary>
		void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			DialogResult dlgResult = saveFileDialog1.ShowDialog();
			
			if ((dlgResult == DialogResult.OK) && (saveFileDialog1.FileName != ""))
			{
				prevCurConnection = curConnection;
				curConnection = CONNECTION_STATES.RECEIVING_DATA;
				this.Cursor = Cursors.WaitCursor;
				
				int i, j;
				// Open File
				FileStream wrCfg = new FileStream(saveFileDialog1.FileName, FileMode.OpenOrCreate);
				BinaryWriter bw = new BinaryWriter(wrCfg);
				
				// Write Out DB Version
				bw.Write(DATABASE_REV_MAJOR);
				bw.Write(DATABASE_REV_MINOR);

				// Current Device and Input
				if (readInDevice == 0xFF)
				{
					bw.Write(cur_Device);
					bw.Write(deviceCfg[cur_Device].cur_Input);
				}
				else
				{
					bw.Write(readInDevice);
					bw.Write(deviceCfg[readInDevice].cur_Input);
				}
				for (i = 0 ; i < 4 ; i++)
				{
					bw.Write(deviceCfg[i].deviceAddress);
					bw.Write(deviceCfg[i].t_baud);
					bw.Write(deviceCfg[i].rs485_baud);
					bw.Write(deviceCfg[i].protocol);
					bw.Write(deviceCfg[i].numSlaves);
					for (j = 0 ; j < 10 ; j++)
					{
						// Written as a one-byte bool, 1 for enabled and 0 otherwise; the Open
						// handler reads it back with ReadByte and gets the same 1 or 0.
						bw.Write(deviceCfg[i].inputCfg[j].enabled == 1);
						bw.Write(deviceCfg[i].inputCfg[j].inputType);
						bw.Write(deviceCfg[i].inputCfg[j].beepType);
						bw.Write(deviceCfg[i].inputCfg[j].dataType);
						bw.Write(deviceCfg[i].inputCfg[j].repeat);
						bw.Write(deviceCfg[i].inputCfg[j].duration);
						bw.Write(deviceCfg[i].inputCfg[j].baudRate);
						bw.Write(deviceCfg[i].inputCfg[j].closedMsg);
						bw.Write(deviceCfg[i].inputCfg[j].openMsg);
						bw.Write(deviceCfg[i].inputCfg[j].pageId);
					}
				}

				// Close
				bw.Close();
				wrCfg.Close();

				Thread.Sleep(RS232_READ_CONFIG_TIMEOUT);
				this.Cursor = Cursors.Default;
				curConnection = prevCurConnection;
			}
		}

		void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
		}

		// In a text box Ctrl+X and Ctrl+C cut and copy; elsewhere they are Exit and Connect.
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Returning false skips the menu shortcut lookup, so these keys reach the focused
			// TextBox as normal input.
			if ((keyData == (Keys.Control | Keys.X) || keyData == (Keys.Control | Keys.C)) && this.ActiveControl is TextBox)
			{
				return false;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();			
		}

		void masterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each device menu item saves the text boxes first and, unlike the device Previous and
			// Next buttons, switches without the read-device warning.
			GatherTextFields();
			cur_Device = 0;
			SelectDevice();
			SelectInput();
		}

		void slave1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			cur_Device = 1;
			SelectDevice();
			SelectInput();
		}

		void slave2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			cur_Device = 2;
			SelectDevice();
			SelectInput();
		}

		void slave3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			cur_Device = 3;
			SelectDevice();
			SelectInput();
		}

		void connectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Also wired to the Connect button; reopens the selected port, which restarts reading
			// and polling on it.
			if (CS_PORTNAMEcomboBox.SelectedIndex != -1)
			{
				OpenPort(CS_PORTNAMEcomboBox.SelectedItem.ToString());
			}
		}

		void input1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			// Each input menu item saves the text boxes and jumps to a fixed 0-based input of the
			// current slot.
			deviceCfg[cur_Device].cur_Input = 0;
			SelectInput();
		}

		void input2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			deviceCfg[cur_Device].cur_Input = 1;
			SelectInput();
		}

		void input3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			deviceCfg[cur_Device].cur_Input = 2;
			SelectInput();
		}

		void input4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			deviceCfg[cur_Device].cur_Input = 3;
			SelectInput();
		}

		void input5ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			deviceCfg[cur_Device].cur_Input = 4;
			SelectInput();
		}

		void input6ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			deviceCfg[cur_Device].cur_Input = 5;
			SelectInput();
		}

		void input7ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			deviceCfg[cur_Device].cur_Input = 6;
			SelectInput();
		}

		void input8ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			deviceCfg[cur_Device].cur_Input = 7;
			SelectInput();
		}

		void input9ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			deviceCfg[cur_Device].cur_Input = 8;
			SelectInput();
		}

		void input10ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GatherTextFields();
			deviceCfg[cur_Device].cur_Input = 9;
			SelectInput();
		}

		void sendToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Send_Configuration();
		}

		void receiveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Receive_Configuration();
		}

		void aboutDVIF10ConfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DVIF10_AboutForm dvifAboutForm = new DVIF10_AboutForm();
			
			// Shown modally, with this form as its owner.
			dvifAboutForm.ShowDialog(this);
        }
	}
}
