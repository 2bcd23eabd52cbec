// Replacement for the GsmComm library's GsmCommMain, written for this project; only the members the
// program calls. It talks AT commands in text mode (AT+CMGF=1, UTF-8, lines ended by "\r") on a
// SerialPort. Mono's SerialPort raises no DataReceived, so every reply is read synchronously, and the
// unsolicited +CMTI/+CMT lines found while reading are raised as MessageReceived once the command is done.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using GsmComm.Interfaces;
using GsmComm.PduConverter;

namespace GsmComm.GsmCommunication
{
	public class GsmCommMain
	{
		// Time in ms a whole reply may take; the timeout given to the constructor is for each read.
		private const int ReplyTime = 5000;
		// IsConnected gives up sooner, so a silent modem is found out within a couple of seconds.
		private const int ProbeTime = 2000;
		// AT+CMGS answers once the network took the message.
		private const int SendTime = 30000;

		// Index is the value of PhoneMessageStatus: the order of <stat> in text mode.
		private static readonly string[] statusTexts = { "REC UNREAD", "REC READ", "STO UNSENT", "STO SENT", "ALL" };

		private string portName;
		private int baudRate;
		private int timeout;
		private SerialPort port;
		// Text received and not yet taken as lines.
		private string rx = "";
		private Decoder decoder;
		private List<IMessageIndicationObject> indications = new List<IMessageIndicationObject>();
		private Protocol protocol;

		public event MessageReceivedEventHandler MessageReceived;

		public GsmCommMain(string port, int baudRate, int timeout)
		{
			this.portName = port;
			this.baudRate = baudRate;
			this.timeout = timeout;
			this.protocol = new Protocol(this);
		}

		public void Open()
		{
			SerialPort serial = new SerialPort(portName, baudRate);
			serial.ReadTimeout = timeout;
			serial.WriteTimeout = ReplyTime;
			serial.Open();
			port = serial;
			rx = "";
			decoder = Encoding.UTF8.GetDecoder();
		}

		public void Close()
		{
			if (port != null && port.IsOpen)
				port.Close();
		}

		public bool IsOpen()
		{
			return port != null && port.IsOpen;
		}

		/// <summary>
		/// True when the modem answers AT with OK; false on no answer, an error or a closed port.
		/// </summary>
		public bool IsConnected()
		{
			bool connected;
			try
			{
				Exec("AT", ProbeTime, false);
				connected = true;
			}
			catch
			{
				connected = false;
			}
			RaiseIndications();
			return connected;
		}

		public IProtocol GetProtocol()
		{
			return protocol;
		}

		public void ReleaseProtocol()
		{
			// Nothing is held for the protocol object; it stays usable while the port is open.
		}

		public IdentificationInfo IdentifyDevice()
		{
			try
			{
				return new IdentificationInfo(Info("AT+CGMI"), Info("AT+CGMM"), Info("AT+CGMR"), Info("AT+CGSN"));
			}
			finally
			{
				RaiseIndications();
			}
		}

		public SignalQualityInfo GetSignalQuality()
		{
			try
			{
				List<string> fields = Fields(Find(Exec("AT+CSQ"), "+CSQ:"));
				return new SignalQualityInfo(int.Parse(fields[0]));
			}
			finally
			{
				RaiseIndications();
			}
		}

		/// <summary>
		/// Sends a submit PDU in text mode: AT+CMGS="number", then the text and Ctrl-Z at the prompt.
		/// </summary>
		public void SendMessage(OutgoingSmsPdu pdu)
		{
			try
			{
				SmsSubmitPdu submit = (SmsSubmitPdu)pdu;
				Exec("AT+CMGF=1");
				Exec("AT+CMGS=\"" + submit.DestinationAddress + "\"", ReplyTime, true);
				Write(submit.UserDataText + "\x1A");
				ReadReply(SendTime, false);
			}
			finally
			{
				RaiseIndications();
			}
		}

		public DecodedShortMessage[] ReadMessages(PhoneMessageStatus status, string storage)
		{
			try
			{
				Exec("AT+CPMS=\"" + storage + "\"");
				Exec("AT+CMGF=1");
				List<string> lines = Exec("AT+CMGL=\"" + statusTexts[(int)status] + "\"");

				// Each +CMGL header is followed by the message's text line(s); the last line is OK.
				List<DecodedShortMessage> messages = new List<DecodedShortMessage>();
				List<string> header = null;
				string text = null;
				for (int i = 0; i < lines.Count - 1; i++)
				{
					if (lines[i].StartsWith("+CMGL:"))
					{
						if (header != null)
							messages.Add(Decode(header, text, storage));
						header = Fields(lines[i]);
						text = null;
					}
					else if (header != null)
						text = (text == null) ? lines[i] : text + "\n" + lines[i];
				}
				if (header != null)
					messages.Add(Decode(header, text, storage));
				return messages.ToArray();
			}
			finally
			{
				RaiseIndications();
			}
		}

		public MemoryStatus GetMessageMemoryStatus(string storage)
		{
			try
			{
				List<string> fields = Fields(Find(Exec("AT+CPMS=\"" + storage + "\""), "+CPMS:"));
				return new MemoryStatus(int.Parse(fields[0]), int.Parse(fields[1]));
			}
			finally
			{
				RaiseIndications();
			}
		}

		public void DeleteMessages(DeleteScope scope, string storage)
		{
			try
			{
				Exec("AT+CPMS=\"" + storage + "\"");
				Exec("AT+CMGD=1," + ((int)scope).ToString());
			}
			finally
			{
				RaiseIndications();
			}
		}

		public void DeleteMessage(int index, string storage)
		{
			try
			{
				Exec("AT+CPMS=\"" + storage + "\"");
				Exec("AT+CMGD=" + index.ToString());
			}
			finally
			{
				RaiseIndications();
			}
		}

		// New messages are stored and announced by +CMTI: "SM",<index>.
		public void EnableMessageNotifications()
		{
			Command("AT+CNMI=2,1,0,0,0");
		}

		public void DisableMessageNotifications()
		{
			Command("AT+CNMI=0,0,0,0,0");
		}

		// New messages are not stored but sent at once as +CMT: "<address>",,"<timestamp>" and a text line.
		public void EnableMessageRouting()
		{
			Command("AT+CNMI=2,2,0,0,0");
		}

		public void DisableMessageRouting()
		{
			Command("AT+CNMI=0,0,0,0,0");
		}

		public SmsPdu DecodeReceivedMessage(ShortMessage message)
		{
			List<string> fields = Fields(message.Header);
			return new SmsDeliverPdu(fields[0], ParseTimestamp(fields[2]), message.Text);
		}

		private void Command(string command)
		{
			try
			{
				Exec(command);
			}
			finally
			{
				RaiseIndications();
			}
		}

		private string Info(string command)
		{
			List<string> lines = Exec(command);
			lines.RemoveAt(lines.Count - 1);
			return string.Join("\r\n", lines.ToArray());
		}

		private List<string> Exec(string command)
		{
			return Exec(command, ReplyTime, false);
		}

		/// <summary>
		/// Sends a command and returns its reply lines, the final OK last (or, with prompt, the lines
		/// before AT+CMGS's "> "). Throws with the modem's text on an error reply, and on a timeout.
		/// </summary>
		private List<string> Exec(string command, int total, bool prompt)
		{
			// Lines of an earlier reply that came too late are dropped; indications in them are kept.
			while (port.BytesToRead > 0)
				ReadChunk();
			while (TakeLine() != null)
			{
			}
			Write(command + "\r");
			List<string> lines = ReadReply(total, prompt);
			// A modem with echo on repeats the command first.
			if (lines.Count > 0 && lines[0] == command)
				lines.RemoveAt(0);
			return lines;
		}

		private void Write(string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			port.Write(bytes, 0, bytes.Length);
		}

		private List<string> ReadReply(int total, bool prompt)
		{
			List<string> lines = new List<string>();
			Stopwatch clock = Stopwatch.StartNew();
			while (true)
			{
				string line;
				while ((line = TakeLine()) != null)
				{
					lines.Add(line);
					if (line == "OK")
						return lines;
					if (line == "ERROR" || line.StartsWith("+CMS ERROR") || line.StartsWith("+CME ERROR"))
						throw new Exception("O modem respondeu: " + string.Join(" ", lines.ToArray()));
				}
				if (prompt && rx.StartsWith(">"))
				{
					rx = "";
					return lines;
				}
				if (clock.ElapsedMilliseconds >= total)
					throw new TimeoutException("O modem não respondeu a tempo.");
				ReadChunk();
			}
		}

		// Waits up to the read timeout for bytes and adds them to rx.
		private void ReadChunk()
		{
			byte[] buffer = new byte[1024];
			int count;
			try
			{
				count = port.Read(buffer, 0, buffer.Length);
			}
			catch (TimeoutException)
			{
				return;
			}
			char[] chars = new char[Encoding.UTF8.GetMaxCharCount(count)];
			rx += new string(chars, 0, decoder.GetChars(buffer, 0, count, chars, 0));
		}

		/// <summary>
		/// Takes the next complete non-empty line out of rx, or null. +CMTI and +CMT (with its text line)
		/// are set aside as indications; a +CMT whose text line has not come yet stays in rx.
		/// </summary>
		private string TakeLine()
		{
			while (true)
			{
				int end = rx.IndexOf('\n');
				if (end < 0)
					return null;
				string line = rx.Substring(0, end).TrimEnd('\r');
				if (line.StartsWith("+CMT:"))
				{
					int textEnd = rx.IndexOf('\n', end + 1);
					if (textEnd < 0)
						return null;
					string text = rx.Substring(end + 1, textEnd - end - 1).TrimEnd('\r');
					rx = rx.Substring(textEnd + 1);
					indications.Add(new ShortMessage(line.Substring(5).Trim(), text));
					continue;
				}
				rx = rx.Substring(end + 1);
				if (line.StartsWith("+CMTI:"))
				{
					List<string> fields = Fields(line);
					indications.Add(new MemoryLocation(fields[0], int.Parse(fields[1])));
					continue;
				}
				if (line.Length > 0)
					return line;
			}
		}

		private void RaiseIndications()
		{
			while (indications.Count > 0)
			{
				IMessageIndicationObject obj = indications[0];
				indications.RemoveAt(0);
				MessageReceivedEventHandler handler = MessageReceived;
				if (handler != null)
					handler(this, new MessageReceivedEventArgs(obj));
			}
		}

		private static string Find(List<string> lines, string prefix)
		{
			foreach (string line in lines)
			{
				if (line.StartsWith(prefix))
					return line;
			}
			throw new Exception("Resposta inesperada do modem: " + string.Join(" ", lines.ToArray()));
		}

		// The fields after "+XXXX:" (or of a whole line without one), split on commas outside double
		// quotes, quotes dropped.
		private static List<string> Fields(string line)
		{
			if (line.StartsWith("+") && line.IndexOf(':') > 0)
				line = line.Substring(line.IndexOf(':') + 1);
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			foreach (char c in line)
			{
				if (c == '"')
					quoted = !quoted;
				else if (c == ',' && !quoted)
				{
					fields.Add(field.ToString().Trim());
					field.Length = 0;
				}
				else
					field.Append(c);
			}
			fields.Add(field.ToString().Trim());
			return fields;
		}

		// +CMGL fields: <index>,<stat>,<address>,[<alpha>],[<timestamp>]
		private static DecodedShortMessage Decode(List<string> header, string text, string storage)
		{
			PhoneMessageStatus status = (PhoneMessageStatus)Array.IndexOf(statusTexts, header[1]);
			SmsPdu data;
			if (status == PhoneMessageStatus.ReceivedUnread || status == PhoneMessageStatus.ReceivedRead)
				data = new SmsDeliverPdu(header[2], ParseTimestamp(header[4]), text ?? "");
			else
				data = new SmsSubmitPdu(text ?? "", header[2]);
			return new DecodedShortMessage(data, int.Parse(header[0]), status, storage);
		}

		// "yy/MM/dd,HH:mm:ss+zz"; the zone (quarter hours) is left out.
		private static DateTime ParseTimestamp(string text)
		{
			return DateTime.ParseExact(text.Substring(0, 17), "yy/MM/dd,HH:mm:ss", CultureInfo.InvariantCulture);
		}

		private class Protocol : IProtocol
		{
			private GsmCommMain comm;

			public Protocol(GsmCommMain comm)
			{
				this.comm = comm;
			}

			public string ExecAndReceiveMultiple(string data)
			{
				try
				{
					return string.Join("\r\n", comm.Exec(data).ToArray());
				}
				finally
				{
					comm.RaiseIndications();
				}
			}
		}
	}
}
