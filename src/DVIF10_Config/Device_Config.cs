using System;

namespace DVIF10_Config
{
	/// <summary>
	/// One input of a device, as kept by MainForm, sent to the unit and saved to a .cfg file.
	/// </summary>
	public class Input_Config
	{
		public byte enabled = 0;
		public byte inputType = 0;
		public byte beepType = 0;
		public byte dataType = 0;
		public byte repeat = 0;
		public byte duration = 0;
		public byte baudRate = 0;
		public String closedMsg = "";
		public String openMsg = "";
		public String pageId = "";
	}

	/// <summary>
	/// One device (the master or a slave) with its 10 inputs.
	/// </summary>
	public class Device_Config
	{
		public byte deviceAddress = 0;
		public byte t_baud = 0;
		public byte rs485_baud = 0;
		public byte protocol = 0;
		public byte numSlaves = 0;
		public byte cur_Input = 0;
		public Input_Config[] inputCfg = new Input_Config[10];

		public Device_Config()
		{
			for (int i = 0 ; i < 10 ; i++)
			{
				inputCfg[i] = new Input_Config();
			}
		}
	}
}
