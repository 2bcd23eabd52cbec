// Replacement for the GsmComm library's data types, written for this project; only the members the
// program calls.
using System;
using GsmComm.Interfaces;
using GsmComm.PduConverter;

namespace GsmComm.Interfaces
{
	/// <summary>
	/// What a MessageReceived event carries: a MemoryLocation (+CMTI) or a ShortMessage (+CMT).
	/// </summary>
	public interface IMessageIndicationObject
	{
	}

	/// <summary>
	/// What GsmCommMain.GetProtocol returns: raw commands to the modem.
	/// </summary>
	public interface IProtocol
	{
		/// <summary>
		/// Sends a command and returns the modem's whole reply, lines joined by "\r\n", final OK included.
		/// </summary>
		string ExecAndReceiveMultiple(string data);
	}
}

namespace GsmComm.GsmCommunication
{
	public class IdentificationInfo
	{
		public IdentificationInfo(string manufacturer, string model, string revision, string serialNumber)
		{
			Manufacturer = manufacturer;
			Model = model;
			Revision = revision;
			SerialNumber = serialNumber;
		}

		public string Manufacturer { get; }
		public string Model { get; }
		public string Revision { get; }
		public string SerialNumber { get; }
	}

	public class SignalQualityInfo
	{
		public SignalQualityInfo(int signalStrength)
		{
			SignalStrength = signalStrength;
		}

		// The rssi of +CSQ: 0 to 31, 99 unknown.
		public int SignalStrength { get; }
	}

	public class MemoryStatus
	{
		public MemoryStatus(int used, int total)
		{
			Used = used;
			Total = total;
		}

		public int Used { get; }
		public int Total { get; }
	}

	public class DecodedShortMessage
	{
		public DecodedShortMessage(SmsPdu data, int index, PhoneMessageStatus status, string storage)
		{
			Data = data;
			Index = index;
			Status = status;
			Storage = storage;
		}

		public SmsPdu Data { get; }
		public int Index { get; }
		public PhoneMessageStatus Status { get; }
		public string Storage { get; }
	}

	/// <summary>
	/// Message storages, as AT+CPMS names them.
	/// </summary>
	public static class PhoneStorageType
	{
		public const string Sim = "SM";
		public const string Phone = "ME";
	}

	// The values are the order of <stat> in text mode, as GsmCommMain lists them.
	public enum PhoneMessageStatus
	{
		ReceivedUnread,
		ReceivedRead,
		StoredUnsent,
		StoredSent,
		All
	}

	// The value is the <delflag> of AT+CMGD.
	public enum DeleteScope
	{
		All = 4
	}

	public delegate void MessageReceivedEventHandler(object sender, MessageReceivedEventArgs e);

	public class MessageReceivedEventArgs : EventArgs
	{
		public MessageReceivedEventArgs(IMessageIndicationObject indicationObject)
		{
			IndicationObject = indicationObject;
		}

		public IMessageIndicationObject IndicationObject { get; }
	}

	/// <summary>
	/// Where a new message was stored (+CMTI: "SM",3).
	/// </summary>
	public class MemoryLocation : IMessageIndicationObject
	{
		public MemoryLocation(string storage, int index)
		{
			Storage = storage;
			Index = index;
		}

		public string Storage { get; }
		public int Index { get; }
	}

	/// <summary>
	/// A message routed straight to the program (+CMT), for GsmCommMain.DecodeReceivedMessage.
	/// </summary>
	public class ShortMessage : IMessageIndicationObject
	{
		internal ShortMessage(string header, string text)
		{
			Header = header;
			Text = text;
		}

		// What follows "+CMT: ": "<address>",,"<timestamp>"
		internal string Header { get; }
		internal string Text { get; }
	}
}
