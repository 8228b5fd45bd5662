// Stand-in for the DVIF10 unit, a device that is not attached to these machines.
//
// It opens its end of the cable (a socat pty pair, see stubs/with-unit.sh) with SerialPort
// and answers the serial protocol that MainForm speaks: it stores what is programmed into it
// and answers the reads from what it stored. A request it does not know gets no answer.
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace DVIF10_Unit
{
	class Unit
	{
		const byte RS232_FRAME_BYTE0		= 0x7E;
		const byte RS232_FRAME_BYTE1		= 0xAA;
		const byte RS232_FRAME_BYTEN		= 0x55;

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

		const byte	RS232_MSG_POLL_FOR_UNIT	= 34;
		const byte	RS232_MSG_ACK			= 35;

		const byte	UNIT_NOT_PROGRAMMED		= 2;
		const byte	UNIT_PROGRAMMED			= 1;
		static readonly byte[] FIRMWARE_REV = { 1, 0, 3 };
		const byte	DATABASE_REV_MAJOR		= 1;
		const byte	DATABASE_REV_MINOR		= 1;

		const int	MSG_LEN			= 80;
		const int	MSG_HDR_LEN		= 12;
		const int	PARAMS_LEN		= 32;
		const int	PARAMS_1_ADDRESS	= 30;
		const int	PARAMS_2_DB_REV		= 16;

		static byte[][] normalMsg = NewInputs(MSG_LEN);
		static byte[][] alertMsg = NewInputs(MSG_LEN);
		static byte[][] msgHdr = NewInputs(MSG_HDR_LEN);
		static byte[] params1 = new byte[PARAMS_LEN];
		static byte[] params2 = new byte[PARAMS_LEN];
		static bool programmed = false;

		static void Main(string[] args)
		{
			SerialPort port = new SerialPort(args[0], 38400, Parity.None, 8, StopBits.One);

			// A new unit: the master, each input's duration 1.
			for (int i = 20; i < 30; i++)
			{
				params1[i] = 1;
			}
			params1[PARAMS_1_ADDRESS] = 1;

			port.Open();
			while (true)
			{
				byte[] body = ReadFrame(port);
				byte[] answer = Answer(body);

				if (answer != null)
				{
					WriteFrame(port, answer);
				}
			}
		}

		static byte[][] NewInputs(int len)
		{
			byte[][] inputs = new byte[10][];

			for (int i = 0; i < 10; i++)
			{
				inputs[i] = new byte[len];
			}
			return inputs;
		}

		// One frame's body (msg_id, msg_len, data), the stuffed 0x7E bytes undone.
		static byte[] ReadFrame(SerialPort port)
		{
			List<byte> body = new List<byte>();

			while (true)
			{
				if ((port.ReadByte() != RS232_FRAME_BYTE0) || (port.ReadByte() != RS232_FRAME_BYTE1))
				{
					continue;
				}
				body.Clear();
				while (true)
				{
					int b = port.ReadByte();

					if (b == RS232_FRAME_BYTE0)
					{
						b = port.ReadByte();
						if (b == RS232_FRAME_BYTEN)
						{
							return body.ToArray();
						}
						if (b != RS232_FRAME_BYTE0)
						{
							break;		// Neither stuffed nor the end: scan for the next frame.
						}
					}
					body.Add((byte)b);
				}
			}
		}

		static void WriteFrame(SerialPort port, byte[] data)
		{
			List<byte> body = new List<byte>();
			List<byte> frame = new List<byte>();

			body.Add(RS232_MSG_ACK);
			body.Add((byte)data.Length);
			body.AddRange(data);

			frame.Add(RS232_FRAME_BYTE0);
			frame.Add(RS232_FRAME_BYTE1);
			foreach (byte b in body)
			{
				if (b == RS232_FRAME_BYTE0)
				{
					frame.Add(RS232_FRAME_BYTE0);		// Byte stuff the body.
				}
				frame.Add(b);
			}
			frame.Add(RS232_FRAME_BYTE0);
			frame.Add(RS232_FRAME_BYTEN);
			port.Write(frame.ToArray(), 0, frame.Count);
		}

		// The data of the ACK to a request, or null for no answer.
		static byte[] Answer(byte[] body)
		{
			if ((body.Length < 2) || (body.Length != 2 + body[1]))
			{
				return null;
			}

			byte[] data = new byte[body[1]];
			Array.Copy(body, 2, data, 0, data.Length);

			switch (body[0])
			{
			case RS232_MSG_POLL_FOR_UNIT:
				return new byte[] { programmed ? UNIT_PROGRAMMED : UNIT_NOT_PROGRAMMED, FIRMWARE_REV[0], FIRMWARE_REV[1], FIRMWARE_REV[2] };

			case RS232_PGM_NORMAL_MSG:
				return StoreInput(data, normalMsg);
			case RS232_PGM_ALERT_MSG:
				return StoreInput(data, alertMsg);
			case RS232_PGM_MSG_HDR:
				return StoreInput(data, msgHdr);
			case RS232_PGM_PARAMS_1:
				return Store(data, 0, params1);
			case RS232_PGM_PARAMS_2:
				programmed |= (data.Length == PARAMS_LEN);
				return Store(data, 0, params2);

			case RS232_READ_NORMAL_MSG:
				return ReadInput(data, normalMsg);
			case RS232_READ_ALERT_MSG:
				return ReadInput(data, alertMsg);
			case RS232_READ_MSG_HDR:
				return ReadInput(data, msgHdr);
			case RS232_READ_PARAMS_1:
				return (data.Length == 0) ? params1 : null;
			case RS232_READ_PARAMS_2:
				if (data.Length != 0)
				{
					return null;
				}
				byte[] answer = (byte[])params2.Clone();
				answer[PARAMS_2_DB_REV] = DATABASE_REV_MAJOR;
				answer[PARAMS_2_DB_REV + 1] = DATABASE_REV_MINOR;
				return answer;
			}
			return null;
		}

		// data[offset..] is stored whole, else the request is not answered.
		static byte[] Store(byte[] data, int offset, byte[] stored)
		{
			if (data.Length != offset + stored.Length)
			{
				return null;
			}
			Array.Copy(data, offset, stored, 0, stored.Length);
			return new byte[0];
		}

		// data[0] is the input, then what is stored for it.
		static byte[] StoreInput(byte[] data, byte[][] inputs)
		{
			return ((data.Length > 0) && (data[0] < 10)) ? Store(data, 1, inputs[data[0]]) : null;
		}

		static byte[] ReadInput(byte[] data, byte[][] inputs)
		{
			return ((data.Length == 1) && (data[0] < 10)) ? inputs[data[0]] : null;
		}
	}
}
