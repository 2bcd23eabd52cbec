// Replacement for the GsmComm library's PduConverter types, written for this project; only the members
// the program calls. Messages go out and come in as text mode text, so these hold text, not PDUs.
using System;
using System.Collections.Generic;

namespace GsmComm.PduConverter
{
	public abstract class SmsPdu
	{
	}

	public abstract class OutgoingSmsPdu : SmsPdu
	{
	}

	public class SmsSubmitPdu : OutgoingSmsPdu
	{
		public SmsSubmitPdu(string userDataText, string destinationAddress)
		{
			UserDataText = userDataText;
			DestinationAddress = destinationAddress;
		}

		public string UserDataText { get; }
		public string DestinationAddress { get; }
	}

	public class SmsDeliverPdu : SmsPdu
	{
		public SmsDeliverPdu(string originatingAddress, DateTime scTimestamp, string userDataText)
		{
			OriginatingAddress = originatingAddress;
			SCTimestamp = scTimestamp;
			UserDataText = userDataText;
		}

		public string OriginatingAddress { get; }
		public DateTime SCTimestamp { get; }
		public string UserDataText { get; }
	}

	// Text mode never yields one; the type exists because the program tells it apart.
	public class SmsStatusReportPdu : SmsPdu
	{
		public string RecipientAddress { get; }
		public int Status { get; }
		public DateTime DischargeTime { get; }
		public int MessageReference { get; }
	}
}

namespace GsmComm.PduConverter.SmartMessaging
{
	public static class SmartMessageFactory
	{
		public static OutgoingSmsPdu[] CreateConcatTextMessage(string userDataText, string destinationAddress)
		{
			return CreateConcatTextMessage(userDataText, false, destinationAddress);
		}

		/// <summary>
		/// One part for up to 160 characters (70 unicode), else parts of 153 (67). Text mode has no
		/// concatenation header, so each part goes out as a message of its own.
		/// </summary>
		public static OutgoingSmsPdu[] CreateConcatTextMessage(string userDataText, bool unicode, string destinationAddress)
		{
			int single = unicode ? 70 : 160;
			int part = unicode ? 67 : 153;
			if (userDataText.Length <= single)
				return new OutgoingSmsPdu[] { new SmsSubmitPdu(userDataText, destinationAddress) };
			List<OutgoingSmsPdu> parts = new List<OutgoingSmsPdu>();
			for (int i = 0; i < userDataText.Length; i += part)
				parts.Add(new SmsSubmitPdu(userDataText.Substring(i, Math.Min(part, userDataText.Length - i)), destinationAddress));
			return parts.ToArray();
		}
	}
}
