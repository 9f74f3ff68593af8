using System.Collections.Generic;
using System.Text;

namespace ObdeVik
{
	/// <summary>
	/// Builds IEC 62056-21 telegrams as bytes. Block telegrams are SOH cmd STX data ETX BCC, where
	/// the BCC is the XOR of every byte after SOH (or after STX when there is no SOH) up to and
	/// including ETX. The 7E1 framing is left to the serial port.
	/// </summary>
	public static class Commands1107
	{
		public const byte SOH = 0x01;
		public const byte STX = 0x02;
		public const byte ETX = 0x03;
		public const byte EOT = 0x04;
		public const byte ACK = 0x06;
		public const byte NAK = 0x15;
		public const byte CR = 0x0D;
		public const byte LF = 0x0A;

		// command message identifiers (command letter and command type digit)
		public const string R1 = "R1";
		public const string R3 = "R3";
		public const string R5 = "R5";
		public const string W1 = "W1";
		public const string W3 = "W3";
		public const string W5 = "W5";

		/// <summary>
		/// "/?" address "!" CR LF; an empty address asks whichever device listens.
		/// </summary>
		public static byte[] CreateIdRequest(string address)
		{
			return Encoding.ASCII.GetBytes("/?" + address + "!\r\n");
		}

		/// <summary>
		/// ACK '0' baud-id mode CR LF; mode '1' enters programming mode, '0' asks for the data
		/// readout.
		/// </summary>
		public static byte[] CreateAcknowledge(char baudrateIdentifier, bool programmingMode)
		{
			return new byte[] { ACK, (byte)'0', (byte)baudrateIdentifier, (byte)(programmingMode ? '1' : '0'), CR, LF };
		}

		/// <summary>
		/// SOH P1 STX (password) ETX BCC
		/// </summary>
		public static byte[] CreatePassword(string password)
		{
			return CreateBlock((byte)'P', (byte)'1', "(" + password + ")");
		}

		/// <summary>
		/// SOH R cmd STX address() ETX BCC; cmd is the type digit as byte, e.g. 51 for R3. An address
		/// without a bracket gets the empty one.
		/// </summary>
		public static byte[] CreateReadParameter(string address, byte cmd)
		{
			return CreateBlock((byte)'R', cmd, address.Contains("(") ? address : address + "()");
		}

		/// <summary>
		/// SOH W cmd STX dataset ETX BCC, the dataset as given ("C6000000000(data)"); only when it
		/// has no bracket of its own the given bracket is appended.
		/// </summary>
		public static byte[] CreateWriteParameterFlat(string dataset, string bracket, byte cmd)
		{
			return CreateBlock((byte)'W', cmd, dataset.Contains("(") ? dataset : dataset + bracket);
		}

		/// <summary>
		/// SOH W cmd STX address(value) ETX BCC. An empty value puts the password into the bracket
		/// (e.g. "P01(password)"); withPassword appends "(password)" after the value.
		/// </summary>
		public static byte[] CreateWriteParameter(string address, string value, string password, bool withPassword, byte cmd)
		{
			string data = address + "(" + (string.IsNullOrEmpty(value) ? password : value) + ")";
			if (withPassword) data += "(" + password + ")";
			return CreateBlock((byte)'W', cmd, data);
		}

		/// <summary>
		/// SOH B0 ETX BCC: ends the session; the device answers nothing.
		/// </summary>
		public static byte[] CreateBreak()
		{
			List<byte> l = new List<byte> { SOH, (byte)'B', (byte)'0', ETX };
			l.Add(Bcc(l, 1));
			return l.ToArray();
		}

		/// <summary>
		/// SOH c1 c2 STX data ETX BCC
		/// </summary>
		private static byte[] CreateBlock(byte c1, byte c2, string data)
		{
			List<byte> l = new List<byte> { SOH, c1, c2, STX };
			l.AddRange(Encoding.GetEncoding(1252).GetBytes(data));
			l.Add(ETX);
			l.Add(Bcc(l, 1));
			return l.ToArray();
		}

		/// <summary>
		/// XOR of the bytes from index start to the end, 7 bits.
		/// </summary>
		public static byte Bcc(IList<byte> bytes, int start)
		{
			byte b = 0;
			for (int i = start; i < bytes.Count; i++) b ^= bytes[i];
			return (byte)(b & 0x7F);
		}
	}
}
