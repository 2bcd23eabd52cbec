using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace SMSapplication
{
	/// <summary>
	/// One message from the modem's store, as AT+CMGL lists it in text mode.
	/// </summary>
	public class ShortMessage
	{
		private string index = "";
		private string status = "";
		private string sender = "";
		private string sent = "";
		private string message = "";

		public string Index
		{
			get { return index; }
			set { index = value; }
		}

		public string Status
		{
			get { return status; }
			set { status = value; }
		}

		public string Sender
		{
			get { return sender; }
			set { sender = value; }
		}

		public string Sent
		{
			get { return sent; }
			set { sent = value; }
		}

		public string Message
		{
			get { return message; }
			set { message = value; }
		}
	}

	public class ShortMessageCollection : List<ShortMessage>
	{
	}

	/// <summary>
	/// Raw AT commands in text mode on an open SerialPort. Replies are read synchronously
	/// (mono's SerialPort raises no DataReceived event).
	/// </summary>
	public class clsSMS
	{
		/// <summary>
		/// Number of messages in use in the first storage that AT+CPMS? reports.
		/// </summary>
		public int CountSMSmessages(SerialPort port)
		{
			ExecCommand(port, "AT+CMGF=1", 1000, "Falha ao definir o modo de texto");
			string reply = ExecCommand(port, "AT+CPMS?", 2000, "Falha ao contar as SMS");

			// +CPMS: "SM",3,30,"SM",3,30,"SM",3,30
			foreach (string line in SplitLines(reply))
			{
				if (line.StartsWith("+CPMS:"))
				{
					List<string> fields = SplitFields(line.Substring(6));
					int used;
					if (fields.Count > 1 && int.TryParse(fields[1], out used))
						return used;
				}
			}
			throw new Exception("Falha ao contar as SMS: " + reply.Trim());
		}

		/// <summary>
		/// Sends AT+CMGF=1 and the given AT+CMGL command and returns the listed messages.
		/// </summary>
		public ShortMessageCollection ReadSMS(SerialPort port, string command)
		{
			ExecCommand(port, "AT+CMGF=1", 1000, "Falha ao definir o modo de texto");
			string reply = ExecCommand(port, command, 5000, "Falha ao ler as SMS");

			ShortMessageCollection messages = new ShortMessageCollection();
			List<string> lines = SplitLines(reply);
			// The last line is the final OK.
			if (lines.Count > 0 && lines[lines.Count - 1].Trim() == "OK")
				lines.RemoveAt(lines.Count - 1);

			ShortMessage msg = null;
			List<string> text = new List<string>();
			foreach (string line in lines)
			{
				if (line.StartsWith("+CMGL:"))
				{
					if (msg != null)
						AddMessage(messages, msg, text);
					// +CMGL: <index>,"<stat>","<oa/da>",[<alpha>],["<scts>"]
					List<string> fields = SplitFields(line.Substring(6));
					msg = new ShortMessage();
					if (fields.Count > 0) msg.Index = fields[0];
					if (fields.Count > 1) msg.Status = fields[1];
					if (fields.Count > 2) msg.Sender = fields[2];
					if (fields.Count > 4) msg.Sent = fields[4];
					text.Clear();
				}
				else if (msg != null)
				{
					text.Add(line);
				}
			}
			if (msg != null)
				AddMessage(messages, msg, text);
			return messages;
		}

		/// <summary>
		/// Sends a delete command (AT+CMGD=...); true when the modem answers OK.
		/// </summary>
		public bool DeleteMsg(SerialPort port, string command)
		{
			try
			{
				ExecCommand(port, command, 5000, "Falha ao apagar as SMS");
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Writes command + CR and reads the reply until the final OK. Throws an Exception with
		/// errorMessage when the modem answers ERROR or gives no OK within responseTimeout ms.
		/// </summary>
		public string ExecCommand(SerialPort port, string command, int responseTimeout, string errorMessage)
		{
			port.DiscardInBuffer();
			port.Write(command + "\r");

			StringBuilder reply = new StringBuilder();
			Stopwatch clock = Stopwatch.StartNew();
			while (true)
			{
				if (port.BytesToRead > 0)
				{
					reply.Append(port.ReadExisting());
					string result = FinalResult(reply.ToString());
					if (result == "OK")
						return reply.ToString();
					if (result != null)
						throw new Exception(errorMessage + ": " + reply.ToString().Trim());
					continue;
				}
				if (clock.ElapsedMilliseconds > responseTimeout)
				{
					if (reply.Length == 0)
						throw new Exception(errorMessage + ": sem resposta do modem");
					throw new Exception(errorMessage + ": " + reply.ToString().Trim());
				}
				Thread.Sleep(10);
			}
		}

		// The final result code when the reply ends with a complete OK or error line; else null.
		private static string FinalResult(string reply)
		{
			if (!reply.EndsWith("\n") && !reply.EndsWith("\r"))
				return null;
			string text = reply.TrimEnd('\r', '\n');
			int start = Math.Max(text.LastIndexOf('\n'), text.LastIndexOf('\r')) + 1;
			string last = text.Substring(start).Trim();
			if (last == "OK" || last == "ERROR" || last.StartsWith("+CMS ERROR") || last.StartsWith("+CME ERROR"))
				return last;
			return null;
		}

		private static void AddMessage(ShortMessageCollection messages, ShortMessage msg, List<string> text)
		{
			// Drops the blank lines that modems put after a message's text.
			int count = text.Count;
			while (count > 0 && text[count - 1].Trim() == "")
				count--;
			msg.Message = string.Join("\n", text.GetRange(0, count).ToArray());
			messages.Add(msg);
		}

		private static List<string> SplitLines(string reply)
		{
			List<string> lines = new List<string>(reply.Replace("\r\n", "\n").Split('\n', '\r'));
			// Blank lines at the end of the reply belong to no message.
			while (lines.Count > 0 && lines[lines.Count - 1].Trim() == "")
				lines.RemoveAt(lines.Count - 1);
			return lines;
		}

		// Splits the fields after "+XXXX:" on commas outside double quotes and drops the quotes.
		private static List<string> SplitFields(string text)
		{
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			bool inQuotes = false;
			foreach (char c in text)
			{
				if (c == '"')
					inQuotes = !inQuotes;
				else if (c == ',' && !inQuotes)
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
	}
}
