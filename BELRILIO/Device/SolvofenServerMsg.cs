/*
 * Turns the messages of a binary device protocol into bytes on a Queue<byte> and parses them back.
 * Each message class derives from TscDeviceMsg and holds its fields as little-endian integer
 * wrappers (I1, I2, I4, L6, L8) or as NUL-terminated byte strings, and its Encode and Decode
 * handle those fields in the same order. Encode fills the shared Header with a command code and
 * the payload length, which it adds up from the wrappers' Size methods and StringSize, then writes
 * the header and then the payload. Decode reads only payload fields, so it expects the queue to
 * start at the payload. Optional XOR scrambling uses the key set by SetScamblekey, which all
 * string and array helpers of one instance share.
 */
using System;
using System.Collections;
using System.Net.Sockets;
using System.Collections.Generic;

namespace BELRILIO.Device
{
	#region TscDeviceMsg

    /// <summary>
    /// Base class for every message: it owns the header and the XOR key and gives subclasses the
    /// string, array and login helpers that they build Encode and Decode from. Each helper returns
    /// the number of bytes it moved, so callers can add the results into a message total.
    /// </summary>
    public abstract class TscDeviceMsg
    {
        /// <summary>
        /// One-byte field. Encode keeps only the low 8 bits of val, so 300 is written as 44, and
        /// Decode always yields 0..255.
        /// </summary>
        public class I1
        {
            public int val;
            public int Encode(Queue<byte> dataQ)
            {
                dataQ.Enqueue((byte)val);
                return 1;
            }

            /// <summary>
            /// On an empty queue Dequeue throws InvalidOperationException; the catch sets val to 0
            /// and returns 0, so callers see fewer bytes than Size.
            /// </summary>
            public int Decode(Queue<byte> dataQ)
            {
                try
                {
                    val = dataQ.Dequeue();
                    return 1;
                }
                catch
                {
                    val = 0;
                    return 0;
                }
            }

            public static int Size()
            {
                return 1;
            }
        }

        /// <summary>
        /// Two-byte little-endian field, low byte first: val 0x1234 is written as 0x34 then 0x12.
        /// </summary>
        public class I2
        {
            public int val;
            public int Encode(Queue<byte> dataQ)
            {
                dataQ.Enqueue((byte)(val));
                dataQ.Enqueue((byte)(val >> 8));
                return 2;
            }
            /// <summary>
            /// Rebuilds the value low byte first, so decoded values lie in 0..65535 and a negative
            /// val does not come back unchanged.
            /// </summary>
            public int Decode(Queue<byte> dataQ)
            {
                // The count is taken before reading so that, if the queue runs out partway through
                // the field, the catch can return how many bytes were really consumed (0 or 1)
                // while val is reset to 0.
                int count = dataQ.Count;
                try
                {
                    val = dataQ.Dequeue();
                    val += (dataQ.Dequeue() << 8);
                    return 2;
                }
                catch
                {
                    val = 0;
                    return count - dataQ.Count;
                }
            }
            public static int Size()
            {
                return 2;
            }
        }

        /// <summary>
        /// Four-byte little-endian field that covers the full int range.
        /// </summary>
        public class I4
        {
            public int val;
            public int Encode(Queue<byte> dataQ)
            {
                dataQ.Enqueue((byte)(val));
                dataQ.Enqueue((byte)(val >> 8));
                dataQ.Enqueue((byte)(val >> 16));
                dataQ.Enqueue((byte)(val >> 24));
                return 4;
            }
            /// <summary>
            /// The top byte is shifted as an int, so a high byte of 0x80 or more sets bit 31 and
            /// makes val negative. Negative values therefore round-trip: -1 is written as four 0xFF
            /// bytes and sums back to 16777215 - 16777216 = -1.
            /// </summary>
            public int Decode(Queue<byte> dataQ)
            {
                int count = dataQ.Count;
                try
                {
                    val = dataQ.Dequeue();
                    val += (dataQ.Dequeue() << 8);
                    val += (dataQ.Dequeue() << 16);
                    val += (dataQ.Dequeue() << 24);
                    return 4;
                }
                catch
                {
                    val = 0;
                    // On a partial read this returns the 0 to 3 bytes taken before the queue
                    // emptied.
                    return count - dataQ.Count;
                }
            }
            public static int Size()
            {
                return 4;
            }
        }

        /// <summary>
        /// Six-byte little-endian field. Only the low 48 bits of val are written, so decoding
        /// yields 0..2^48-1, and larger or negative values do not round-trip.
        /// </summary>
        public class L6
        {
            public Int64 val;
            public int Encode(Queue<byte> dataQ)
            {
                dataQ.Enqueue((byte)(val));
                dataQ.Enqueue((byte)(val >> 8));
                dataQ.Enqueue((byte)(val >> 16));
                dataQ.Enqueue((byte)(val >> 24));
                dataQ.Enqueue((byte)(val >> 32));
                dataQ.Enqueue((byte)(val >> 40));
                return 6;
            }
            public int Decode(Queue<byte> dataQ)
            {
                int count = dataQ.Count;
                try
                {
                    val = dataQ.Dequeue();
                    val += (dataQ.Dequeue() << 8);
                    val += (dataQ.Dequeue() << 16);
                    // From the fourth byte on, each byte is widened to Int64 before the shift. An
                    // int shift by 24 would make bytes of 0x80 and above negative, and int shifts
                    // by 32 or 40 wrap modulo 32. The first three bytes stay int because at most
                    // 0xFF0000 results.
                    val += ((Int64)dataQ.Dequeue() << 24);
                    val += ((Int64)dataQ.Dequeue() << 32);
                    val += ((Int64)dataQ.Dequeue() << 40);
                    return 6;
                }
                catch
                {
                    val = 0;
                    return count - dataQ.Count;
                }
            }
            public static int Size()
            {
                return 6;
            }
        }

        /// <summary>
        /// Eight-byte little-endian field that covers the full Int64 range.
        /// </summary>
        public class L8
        {
            public Int64 val;
            public int Encode(Queue<byte> dataQ)
            {
                dataQ.Enqueue((byte)(val));
                dataQ.Enqueue((byte)(val >> 8));
                dataQ.Enqueue((byte)(val >> 16));
                dataQ.Enqueue((byte)(val >> 24));
                dataQ.Enqueue((byte)(val >> 32));
                dataQ.Enqueue((byte)(val >> 40));
                dataQ.Enqueue((byte)(val >> 48));
                dataQ.Enqueue((byte)(val >> 56));
                return 8;
            }
            public int Decode(Queue<byte> dataQ)
            {
                int count = dataQ.Count;
                try
                {
                    val = dataQ.Dequeue();
                    val += (dataQ.Dequeue() << 8);
                    val += (dataQ.Dequeue() << 16);
                    val += ((Int64)dataQ.Dequeue() << 24);
                    val += ((Int64)dataQ.Dequeue() << 32);
                    val += ((Int64)dataQ.Dequeue() << 40);
                    val += ((Int64)dataQ.Dequeue() << 48);
                    // The last byte lands in bits 56 to 63, so a high byte of 0x80 or more gives a
                    // negative result, which matches how Encode writes negative values.
                    val += ((Int64)dataQ.Dequeue() << 56);
                    return 8;
                }
                catch
                {
                    val = 0;
                    return count - dataQ.Count;
                }
            }
            public static int Size()
            {
                return 8;
            }
        }

		/// <summary>
		/// XOR key for the scrambling helpers, empty until SetScamblekey is called. Only the low 8
		/// bits of each key char affect a byte, because every XOR result is cast to byte.
		/// </summary>
		private String SKeyLogin = "";
		/// <summary>
		/// Header that Encode writes before the payload; each subclass Encode creates one if it is
		/// still null.
		/// </summary>
		public tscp_header Header;

		public TscDeviceMsg() {}
		public TscDeviceMsg(tscp_header _header) {Header = _header;}
		/// <summary>
		/// Starts a new header that carries only the given sequence; Encode fills in Command and
		/// Len later.
		/// </summary>
		public TscDeviceMsg(byte sequence) 
		{			
			Header = new tscp_header();
			Header.Sequence = sequence;
		}
		/// <summary>
		/// The new key applies to every later scrambled encode or decode on this instance;
		/// TscDeviceMsg_IptScrambledLoginRequest.Encode resets it to empty.
		/// </summary>
		public void SetScamblekey(String key)
		{
			SKeyLogin = key;
		}
		public abstract int Encode(Queue<byte> Qdata);		//number of bytes encoded
		public abstract int Decode(Queue<byte> Qdata);		//number of bytes decode

		/// <summary>
		/// Reads a NUL-terminated string and stops at the first zero byte (after any XOR), when the
		/// queue empties, or once result holds more than maxlen chars, so up to maxlen+1 chars can
		/// be kept. Example: maxlen 2 and bytes 'a','b','c','d' with no NUL gives "abc" and returns
		/// 3. The return counts every byte dequeued, the terminator included. Decrypting needs a
		/// non-empty key, because index % 0 throws.
		/// </summary>
		public int ExtractString(Queue<byte> dataQ, ref String result, int maxlen, bool decrypt)
		{
			result = "";
			int index = 0;
			while ((dataQ.Count > 0) && (result.Length <= maxlen))
			{
				byte b = dataQ.Dequeue();
				if (decrypt)
				{
					// The key position follows the byte position, the terminator included, which
					// matches how EncodeEncryptedString lays out the key.
					char xor = SKeyLogin[index % SKeyLogin.Length];
					b = (byte)(b ^ xor);
				}
				index++;
				if (b == 0x0)
					break;
				// Convert.ToChar maps each byte to the char with the same code, which mirrors the
				// char-to-byte cast in EncodeString.
				result += Convert.ToChar(b);
			}
			return index;
		}
		/// <summary>
		/// Copies up to len bytes into result starting at index 0, or fewer if the queue empties
		/// first, so result must hold at least len bytes. No terminator is expected, and the return
		/// is the number of bytes copied.
		/// </summary>
		public int ExtractArray(Queue<byte> dataQ,byte [] result, int len, bool decrypt)
		{
			int index = 0;
			while ((dataQ.Count > 0) && (len > 0))
			{
				byte b = dataQ.Dequeue();
				if (decrypt)
				{
					char xor = SKeyLogin[index % SKeyLogin.Length];
					b = (byte)(b ^ xor);
				}
				result[index] = (byte)b;
				index++;
				len--;
			}
			return index;
		}
		/// <summary>
		/// Writes the low 8 bits of each char and then a zero byte. The return, input.Length + 1,
		/// equals StringSize(input), which the message Encode methods rely on for Header.Len.
		/// ExtractString stops reading at any zero char inside the string.
		/// </summary>
		public int EncodeString(Queue<byte> dataQ, String input)
		{
			byte [] tempString;
			int i;
			int len = input.Length;
			tempString = new byte[len];

			for (i = 0; i < len; i++)
			{
				tempString[i] = (byte)input[i];
			}
			for (i = 0; i < len; i++)
			{
				dataQ.Enqueue(tempString[i]);
			}
			dataQ.Enqueue(0);
			return (len + 1);
		}
		/// <summary>
		/// Uses the same layout as EncodeString, but every byte, the terminator included, is XORed
		/// with the key char at its position, so ExtractString with decrypt set reverses it.
		/// Example with key "AB" and input "x": 'x' ^ 'A' is written, then 0 ^ 'B'. A non-empty key
		/// is needed.
		/// </summary>
		public int EncodeEncryptedString(Queue<byte> dataQ, String input)
		{
			byte [] tempString;
			int i;
			int len = input.Length;
			tempString = new byte[len];
			byte xor;
			for (i = 0; i < len; i++)
			{
				tempString[i] = (byte)input[i];
				xor = (byte)SKeyLogin[i % SKeyLogin.Length];
				tempString[i] = (byte)(tempString[i] ^ xor);
			}
			for (i = 0; i < len; i++)
			{
				dataQ.Enqueue(tempString[i]);
			}
			byte terminator = 0x0;
			// Here i equals len, so the terminator uses the key position right after the last
			// char.
			xor = (byte)SKeyLogin[i % SKeyLogin.Length];
			terminator = (byte)(terminator ^ xor);
			dataQ.Enqueue(terminator);
			return len+1;
		}
		/// <summary>
		/// Writes the bytes unchanged with no length prefix or terminator, so the reader must
		/// already know the length.
		/// </summary>
		public int EncodeArray(Queue<byte> dataQ, byte [] input)
		{
			int i;
			int len = input.Length;
			for (i = 0; i < len; i++)
			{
				dataQ.Enqueue(input[i]);
			}
			return len;
		}
		/// <summary>
		/// XORs a copy, which leaves the caller's array unchanged; key positions start at 0, as in
		/// ExtractArray with decrypt set.
		/// </summary>
		public int EncodeEncryptedArray(Queue<byte> dataQ, byte [] input)
		{
			int i;
			int len = input.Length;
			byte xor;
			byte [] tempInput = new byte[len];
			for (i = 0; i < len; i++)
			{
				tempInput[i] = input[i];
				xor = (byte)SKeyLogin[i % SKeyLogin.Length];
				tempInput[i] = (byte)(tempInput[i] ^ xor);
			}

			for (i = 0; i < len; i++)
			{
				dataQ.Enqueue(tempInput[i]);
			}
			return len;
		}
		/// <summary>
		/// Writes the user, a zero byte, the password, a zero byte and then the key bytes, all
		/// XORed with one key position that runs across the whole block. Returns user.Length +
		/// pwd.Length + key.Length + 2, which is the total that
		/// TscDeviceMsg_IptScrambledLoginRequest puts in Header.Len.
		/// </summary>
		public int EncodeScambledLogin(Queue<byte> dataQ, String user, String pwd, byte [] key)
		{
		    int i;
			byte temp;
			char xor;
			int encryptCnt = 0;
			// With no key set, a one-char "\0" key is used, and XOR with zero leaves every byte
			// unchanged, so the output is plain text.
			String scramble = SKeyLogin.Length > 0 ? SKeyLogin : "\0";
			encryptCnt = 0;
			for (i = 0;i < user.Length; i++)			//encryptedUser
			{
				temp = (byte)user[i];
				xor = scramble[encryptCnt % scramble.Length];
				temp = (byte) (temp ^ xor);
				encryptCnt++;
				dataQ.Enqueue(temp);
			}
			temp = 0;
			xor = scramble[encryptCnt % scramble.Length];
			temp = (byte) (temp ^ xor);
			encryptCnt++;
			dataQ.Enqueue(temp);
			for (i = 0; i < pwd.Length; i++)		//encryptedPassword
			{
				temp = (byte)pwd[i];
				xor = scramble[encryptCnt % scramble.Length];
				temp = (byte) (temp ^ xor);
				encryptCnt++;
				dataQ.Enqueue(temp);
			}
			temp = 0;
			xor = scramble[encryptCnt % scramble.Length];
			temp = (byte) (temp ^ xor);
			encryptCnt++;
			dataQ.Enqueue(temp);
			for (i = 0; i < key.Length; i++)		//encryptedKey
			{
				temp = key[i];
				xor = scramble[encryptCnt % scramble.Length];
				temp = (byte) (temp ^ xor);
				encryptCnt++;
				dataQ.Enqueue(temp);
			}
			return encryptCnt;
		}
		/// <summary>
		/// Reverses EncodeScambledLogin. It reads the user and the password as NUL-terminated
		/// strings, each capped like ExtractString at max+1 chars, then reads up to key_len bytes
		/// into key. It indexes SKeyLogin with no "\0" fallback, so reading any bytes needs a
		/// non-empty key. Returns the total number of bytes dequeued.
		/// </summary>
		public int ExtractScramledLogin(Queue<byte> dataQ, ref String User, int user_max, ref String Password, int pwd_max, byte [] key, int key_len)
		{
			User = "";
			Password = "";
		    int numBytes = 0;

			int encryptCnt = 0;
			while ((dataQ.Count > 0) && (User.Length <= user_max))
			{
				byte temp = dataQ.Dequeue();
				char xor = SKeyLogin[encryptCnt % SKeyLogin.Length]; 
				temp = (byte)(temp ^ xor);
				encryptCnt++;
				numBytes++;
				if (temp == 0x0)
					break;
				User += Convert.ToChar(temp);
			}
			
			while ((dataQ.Count > 0) && (Password.Length <= pwd_max))
			{
				byte temp = dataQ.Dequeue();
				char xor = SKeyLogin[encryptCnt % SKeyLogin.Length]; 
				temp = (byte)(temp ^ xor);
				encryptCnt++;
				numBytes++;
				if (temp == 0x0)
					break;
				Password += Convert.ToChar(temp);
			}
			int keyIndex = 0;
			while ((dataQ.Count > 0) && (key_len > 0))				//encryptedKey
			{
				byte temp = dataQ.Dequeue();
				// numBytes and encryptCnt have risen together up to here, so using numBytes
				// continues the key position from the password terminator.
				char xor = SKeyLogin[numBytes % SKeyLogin.Length];
				temp = (byte)(temp ^ xor);
				key[keyIndex] = temp;
				keyIndex++;
				numBytes++;
				key_len--;
			}
			return numBytes;
		}
		/// <summary>
		/// Wire size of a string written by EncodeString, its chars plus the terminator: "abc"
		/// takes 4 bytes.
		/// </summary>
		public int StringSize(String input)
		{
			int len = input.Length;
			return (len + 1);
		}
    };

	#endregion

	#region TscDeviceMsg_IptUnknownCommandResponse
	/// <summary>
	/// The payload is the single two-byte field unknownRequestCommand, so Header.Len is 2.
	/// </summary>
	public class TscDeviceMsg_IptUnknownCommandResponse : TscDeviceMsg
	{		
		public TscDeviceMsg.I2 unknownRequestCommand = new TscDeviceMsg.I2(); 
		
		public TscDeviceMsg_IptUnknownCommandResponse() : base() {}
		public TscDeviceMsg_IptUnknownCommandResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptUnknownCommandResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += unknownRequestCommand.Decode(dataQ);
			return retval;
		}
		/// <summary>
		/// Order matters here: Command and Len must be set before Header.Encode so that the written
		/// header carries them. Len covers only the payload, and the returned total adds the header
		/// bytes to it.
		/// </summary>
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.unknownCommandResponse;		
			len += TscDeviceMsg.I2.Size();
			Header.Len = len;

			retval += Header.Encode(dataQ);
			retval += unknownRequestCommand.Encode(dataQ);
			return retval;

		}
	};
	#endregion
	
	#region TscDeviceMsg_IptPublicLoginRequest
	/// <summary>
	/// Unscrambled login with the user and then the password as NUL-terminated strings; Header.Len
	/// is User.Length + Password.Length + 2.
	/// </summary>
	public class TscDeviceMsg_IptPublicLoginRequest : TscDeviceMsg
	{		
		public String User = "";
		public String Password = "";
		public TscDeviceMsg_IptPublicLoginRequest() : base() {}
		public TscDeviceMsg_IptPublicLoginRequest(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptPublicLoginRequest(byte sequence): base(sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			// Limits of 62 and 30 let Decode keep up to 63 and 31 chars; Encode enforces no limit.
			retval += ExtractString(dataQ,ref User, 62,false);
			retval += ExtractString(dataQ,ref Password, 30,false);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptPublicLoginRequest;		
			len += StringSize(User);
			len += StringSize(Password);
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += EncodeString(dataQ, User);
			retval += EncodeString(dataQ, Password);
			return retval;

		}
	};
	#endregion

	#region TscDeviceMsg_IptPublicLoginResponse
	/// <summary>
	/// Payload is a 1-byte SuccessFlag, a 2-byte WDT and then the newAddress string. Example:
	/// newAddress "abc" gives Header.Len 1 + 2 + 4 = 7.
	/// </summary>
	public class TscDeviceMsg_IptPublicLoginResponse : TscDeviceMsg
	{		
		public TscDeviceMsg.I1 SuccessFlag = new TscDeviceMsg.I1(); 
		public TscDeviceMsg.I2 WDT = new TscDeviceMsg.I2(); 
		public String newAddress = "";
		public TscDeviceMsg_IptPublicLoginResponse() : base() {}
		public TscDeviceMsg_IptPublicLoginResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptPublicLoginResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += SuccessFlag.Decode(dataQ);
			retval += WDT.Decode(dataQ);
			retval += ExtractString(dataQ,ref newAddress, 255,false);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptPublicLoginResponse;		
			len += TscDeviceMsg.I1.Size();	
			len += TscDeviceMsg.I2.Size();
			len += StringSize(newAddress);
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += SuccessFlag.Encode(dataQ);
			retval += WDT.Encode(dataQ);
			retval += EncodeString(dataQ, newAddress);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptScrambledLoginRequest
	/// <summary>
	/// Login with a 32-byte SKey after the two strings. Encode and Decode both leave the bytes
	/// unscrambled: Encode clears the key so EncodeScambledLogin XORs with zero, and Decode reads
	/// with decrypt off.
	/// </summary>
	public class TscDeviceMsg_IptScrambledLoginRequest : TscDeviceMsg
	{		
		public String User = "";
		public String Password = "";
		public byte [] SKey = new byte[32];
		public TscDeviceMsg_IptScrambledLoginRequest() : base() {}
		public TscDeviceMsg_IptScrambledLoginRequest(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptScrambledLoginRequest(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += ExtractString(dataQ,ref User, 62,false);
			retval += ExtractString(dataQ,ref Password, 30,false);
			// Fills SKey in place with up to 32 bytes; if the queue is short, the remaining
			// entries keep their earlier values.
			retval += ExtractArray(dataQ,SKey,SKey.Length,false);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptScrambledLoginRequest;		
			len += StringSize(User);
			len += StringSize(Password);
			// This size matches what EncodeScambledLogin returns for the same User, Password and
			// SKey.
			len += SKey.Length;
			Header.Len = len;
			retval += Header.Encode(dataQ);
			// This discards any key set earlier on this instance, so later scrambled helpers on it
			// need SetScamblekey to be called again.
			SetScamblekey(""); // no Scramble at this stage
			retval += EncodeScambledLogin(dataQ, User, Password, SKey);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptScrambledLoginResponse
	/// <summary>
	/// Same wire layout as TscDeviceMsg_IptPublicLoginResponse; the only difference is the command
	/// code that Encode sets.
	/// </summary>
	public class TscDeviceMsg_IptScrambledLoginResponse : TscDeviceMsg
	{		
		public TscDeviceMsg.I1 SuccessFlag = new TscDeviceMsg.I1(); 
		public TscDeviceMsg.I2 WDT = new TscDeviceMsg.I2(); 
		public String newAddress = "";

		public TscDeviceMsg_IptScrambledLoginResponse() : base() {}
		public TscDeviceMsg_IptScrambledLoginResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptScrambledLoginResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += SuccessFlag.Decode(dataQ);
			retval += WDT.Decode(dataQ);
			retval += ExtractString(dataQ,ref newAddress, 255,false);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptScrambledLoginResponse;		
			len += TscDeviceMsg.I1.Size();	
			len += TscDeviceMsg.I2.Size();
			len += StringSize(newAddress);
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += SuccessFlag.Encode(dataQ);
			retval += WDT.Encode(dataQ);
			retval += EncodeString(dataQ, newAddress);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptLogoutRequest
	/// <summary>
	/// One-byte payload, logoutReason, so Header.Len is 1.
	/// </summary>
	public class TscDeviceMsg_IptLogoutRequest : TscDeviceMsg
	{		
		public TscDeviceMsg.I1 logoutReason = new TscDeviceMsg.I1();
		public TscDeviceMsg_IptLogoutRequest() : base() {}
		public TscDeviceMsg_IptLogoutRequest(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptLogoutRequest(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += logoutReason.Decode(dataQ);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptLogoutRequest;		
			len += TscDeviceMsg.I1.Size();	
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += logoutReason.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptLogoutResponse
	/// <summary>
	/// One-byte payload, so Header.Len is 1.
	/// </summary>
	public class TscDeviceMsg_IptLogoutResponse : TscDeviceMsg
	{		
		public TscDeviceMsg.I1 response = new TscDeviceMsg.I1();
		public TscDeviceMsg_IptLogoutResponse() : base() {}
		public TscDeviceMsg_IptLogoutResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptLogoutResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += response.Decode(dataQ);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptLogoutResponse;		
			len += TscDeviceMsg.I1.Size();	
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += response.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptMaintenanceRequest
	/// <summary>
	/// Payload is a 2-byte idleTime and then the newAddress string, so Header.Len is 3 +
	/// newAddress.Length.
	/// </summary>
	public class TscDeviceMsg_IptMaintenanceRequest : TscDeviceMsg
	{		
		public TscDeviceMsg.I2 idleTime = new TscDeviceMsg.I2();   
		public String newAddress = "";
		
		public TscDeviceMsg_IptMaintenanceRequest() : base() {}
		public TscDeviceMsg_IptMaintenanceRequest(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptMaintenanceRequest(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += idleTime.Decode(dataQ);
			retval += ExtractString(dataQ,ref newAddress, 255,false);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptMaintenanceRequest;		
			len += TscDeviceMsg.I2.Size();	
			len += StringSize(newAddress);
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += idleTime.Encode(dataQ);
			retval += EncodeString(dataQ, newAddress);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptMaintenanceResponse
	/// <summary>
	/// One-byte payload, so Header.Len is 1.
	/// </summary>
	public class TscDeviceMsg_IptMaintenanceResponse : TscDeviceMsg
	{		
		public TscDeviceMsg.I1 response = new TscDeviceMsg.I1();
		public TscDeviceMsg_IptMaintenanceResponse() : base() {}
		public TscDeviceMsg_IptMaintenanceResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptMaintenanceResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += response.Decode(dataQ);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptMaintenanceResponse;		
			len += TscDeviceMsg.I1.Size();	
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += response.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptNetworkStatusRequest
	/// <summary>
	/// Header-only message: Len is 0, Encode writes only the header, and Decode consumes nothing
	/// and returns 0.
	/// </summary>
	public class TscDeviceMsg_IptNetworkStatusRequest : TscDeviceMsg
	{		
		public TscDeviceMsg_IptNetworkStatusRequest() : base() {}
		public TscDeviceMsg_IptNetworkStatusRequest(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptNetworkStatusRequest(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptNetworkStatusRequest;		
			Header.Len = len;
			retval += Header.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptNetworkStatusResponse 
	/// <summary>
	/// Payload is a 1-byte deviceType, five 4-byte status values and two strings read with limit
	/// 16, which keeps up to 17 chars each. Example: Status6 "ab" and Status7 "" give Header.Len 1
	/// + 20 + 3 + 1 = 25.
	/// </summary>
	public class TscDeviceMsg_IptNetworkStatusResponse : TscDeviceMsg
	{		
		public TscDeviceMsg.I1 deviceType = new TscDeviceMsg.I1();
		public TscDeviceMsg.I4 Status1 = new TscDeviceMsg.I4();
		public TscDeviceMsg.I4 Status2 = new TscDeviceMsg.I4();
		public TscDeviceMsg.I4 Status3 = new TscDeviceMsg.I4();
		public TscDeviceMsg.I4 Status4 = new TscDeviceMsg.I4();
		public TscDeviceMsg.I4 Status5 = new TscDeviceMsg.I4();
		public String Status6 = "";
		public String Status7 = "";
		
		public TscDeviceMsg_IptNetworkStatusResponse() : base() {}
		public TscDeviceMsg_IptNetworkStatusResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptNetworkStatusResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += deviceType.Decode(dataQ);
			retval += Status1.Decode(dataQ);
			retval += Status2.Decode(dataQ);
			retval += Status3.Decode(dataQ);
			retval += Status4.Decode(dataQ);
			retval += Status5.Decode(dataQ);
			retval += ExtractString(dataQ,ref Status6, 16,false);
			retval += ExtractString(dataQ,ref Status7, 16,false);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptNetworkStatusResponse;		
			len += TscDeviceMsg.I1.Size();	
			len += TscDeviceMsg.I4.Size();
			len += TscDeviceMsg.I4.Size();
			len += TscDeviceMsg.I4.Size();
			len += TscDeviceMsg.I4.Size();
			len += TscDeviceMsg.I4.Size();
			len += StringSize(Status6);
			len += StringSize(Status7);
			Header.Len = len;
			
			retval += Header.Encode(dataQ);
			retval += deviceType.Encode(dataQ);
			retval += Status1.Encode(dataQ);
			retval += Status2.Encode(dataQ);
			retval += Status3.Encode(dataQ);
			retval += Status4.Encode(dataQ);
			retval += Status5.Encode(dataQ);
			retval += EncodeString(dataQ, Status6);
			retval += EncodeString(dataQ, Status7);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptProtocolVersionRequest 
	/// <summary>
	/// Header-only message with Len 0; Decode reads nothing.
	/// </summary>
	public class TscDeviceMsg_IptProtocolVersionRequest : TscDeviceMsg
	{		
		public TscDeviceMsg_IptProtocolVersionRequest() : base() {}
		public TscDeviceMsg_IptProtocolVersionRequest(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptProtocolVersionRequest(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptProtocolVersionRequest;		
			Header.Len = len;
			retval += Header.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptProtocolVersionResponse
	/// <summary>
	/// One-byte payload, so Header.Len is 1.
	/// </summary>
	public class TscDeviceMsg_IptProtocolVersionResponse : TscDeviceMsg
	{		
		public TscDeviceMsg.I1 response = new TscDeviceMsg.I1();
		public TscDeviceMsg_IptProtocolVersionResponse() : base() {}
		public TscDeviceMsg_IptProtocolVersionResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptProtocolVersionResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += response.Decode(dataQ);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptProtocolVersionResponse;	
			len += TscDeviceMsg.I1.Size();
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += response.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptDeviceFirmwareRequest
	/// <summary>
	/// Header-only message with Len 0; Decode reads nothing.
	/// </summary>
	public class TscDeviceMsg_IptDeviceFirmwareRequest : TscDeviceMsg
	{		
		public TscDeviceMsg_IptDeviceFirmwareRequest() : base() {}
		public TscDeviceMsg_IptDeviceFirmwareRequest(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptDeviceFirmwareRequest(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptDeviceFirmwareRequest;
			Header.Len = len;
			retval += Header.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptDeviceFirmwareResponse
	/// <summary>
	/// The payload is one version string; Decode keeps up to 20 chars of it.
	/// </summary>
	public class TscDeviceMsg_IptDeviceFirmwareResponse : TscDeviceMsg
	{		
		public String version = "";
		public TscDeviceMsg_IptDeviceFirmwareResponse() : base() {}
		public TscDeviceMsg_IptDeviceFirmwareResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptDeviceFirmwareResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += ExtractString(dataQ,ref version, 19,false);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptDeviceFirmwareResponse;		
			len += StringSize(version);
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += EncodeString(dataQ, version);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptDeviceIdentifierRequest
	/// <summary>
	/// Header-only message with Len 0; Decode reads nothing.
	/// </summary>
	public class TscDeviceMsg_IptDeviceIdentifierRequest : TscDeviceMsg
	{		
		public TscDeviceMsg_IptDeviceIdentifierRequest() : base() {}
		public TscDeviceMsg_IptDeviceIdentifierRequest(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptDeviceIdentifierRequest(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptDeviceIdentifierRequest;
			Header.Len = len;
			retval += Header.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptDeviceIdentifierResponse
	/// <summary>
	/// The payload is one deviceID string; Decode keeps up to 20 chars of it.
	/// </summary>
	public class TscDeviceMsg_IptDeviceIdentifierResponse : TscDeviceMsg
	{		
		public String deviceID = "";
		public TscDeviceMsg_IptDeviceIdentifierResponse() : base() {}
		public TscDeviceMsg_IptDeviceIdentifierResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptDeviceIdentifierResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += ExtractString(dataQ,ref deviceID, 19,false);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptDeviceIdentifierResponse;		
			len += StringSize(deviceID);
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += EncodeString(dataQ, deviceID);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptIPStatisticRequest
	/// <summary>
	/// Header-only message with Len 0; Decode reads nothing.
	/// </summary>
	public class TscDeviceMsg_IptIPStatisticRequest : TscDeviceMsg
	{		
		public TscDeviceMsg_IptIPStatisticRequest() : base() {}
		public TscDeviceMsg_IptIPStatisticRequest(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptIPStatisticRequest(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptIPStatisticRequest;		
			Header.Len = len;
			retval += Header.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region TscDeviceMsg_IptIPStatisticResponse
	/// <summary>
	/// Payload is a 1-byte response and then two 8-byte counters, so Header.Len is always 17.
	/// </summary>
	public class TscDeviceMsg_IptIPStatisticResponse : TscDeviceMsg
	{		
		public TscDeviceMsg.I1 response = new TscDeviceMsg.I1();
		public TscDeviceMsg.L8 IP_RX = new TscDeviceMsg.L8();
		public TscDeviceMsg.L8 IP_TX = new TscDeviceMsg.L8();
		public TscDeviceMsg_IptIPStatisticResponse() : base() {}
		public TscDeviceMsg_IptIPStatisticResponse(tscp_header header) : base(header) {}
		public TscDeviceMsg_IptIPStatisticResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += response.Decode(dataQ);
			// A queue shorter than 17 bytes leaves the unread counters at 0 and makes the return
			// less than 17, which a caller can check.
			retval += IP_RX.Decode(dataQ);
			retval += IP_TX.Decode(dataQ);

			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.iptIPStatisticResponse;	
			len += TscDeviceMsg.I1.Size();	
			len += TscDeviceMsg.L8.Size();	
			len += TscDeviceMsg.L8.Size();	

			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += response.Encode(dataQ);
			retval += IP_RX.Encode(dataQ);
			retval += IP_TX.Encode(dataQ);
			return retval;
		}
	};
	#endregion
}
