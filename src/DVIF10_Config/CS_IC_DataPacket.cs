using System;

namespace DVIF10_Config
{
	/// <summary>
	/// One packet of the unit's serial protocol: msg_id, msg_len and up to 81 data bytes.
	/// </summary>
	public class CS_IC_DataPacket
	{
		const int MAX_DATA_LEN = 81;

		public byte[] header = new byte[2];
		public byte[] msg_data = new byte[MAX_DATA_LEN];

		public CS_IC_DataPacket()
		{
		}

		public CS_IC_DataPacket(byte msgId)
		{
			header[0] = msgId;
		}

		// Copies a received body (msg_id, msg_len, data) out of the receive buffer.
		public CS_IC_DataPacket(byte[] buffer, byte count)
		{
			header[0] = buffer[0];
			header[1] = buffer[1];
			if (count > 2)
			{
				Array.Copy(buffer, 2, msg_data, 0, count - 2);
			}
		}

		public byte msg_id
		{
			get { return header[0]; }
		}

		public byte msg_len
		{
			get { return header[1]; }
			set { header[1] = value; }
		}

		public byte[] MsgData
		{
			get { return msg_data; }
		}

		public byte[] Packet
		{
			get
			{
				byte[] packet = new byte[2 + MAX_DATA_LEN];

				Array.Copy(header, 0, packet, 0, 2);
				Array.Copy(msg_data, 0, packet, 2, MAX_DATA_LEN);

				return packet;
			}
		}

		// How many text bytes stand from start up to the first 0 or the end of the data.
		public int FindEndOfData(int start)
		{
			int end = start;

			while ((end < msg_len) && (msg_data[end] != 0))
			{
				end++;
			}

			return end - start;
		}
	}
}
