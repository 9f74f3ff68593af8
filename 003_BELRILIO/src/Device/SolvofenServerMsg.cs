using System;
using System.Collections;
using System.Net.Sockets;
using System.Collections.Generic;

namespace BELRILIO.Device
{
	#region SolvofenDeviceMsg

    public abstract class SolvofenDeviceMsg
    {
        public class I1
        {
            public int val;
            public int Encode(Queue<byte> dataQ)
            {
                dataQ.Enqueue((byte)val);
                return 1;
            }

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

        public class I2
        {
            public int val;
            public int Encode(Queue<byte> dataQ)
            {
                dataQ.Enqueue((byte)(val));
                dataQ.Enqueue((byte)(val >> 8));
                return 2;
            }
            public int Decode(Queue<byte> dataQ)
            {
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
                    return count - dataQ.Count;
                }
            }
            public static int Size()
            {
                return 4;
            }
        }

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
                    val += (dataQ.Dequeue() << 24);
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
                    val += (dataQ.Dequeue() << 24);
                    val += ((Int64)dataQ.Dequeue() << 32);
                    val += ((Int64)dataQ.Dequeue() << 40);
                    val += ((Int64)dataQ.Dequeue() << 48);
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

		private String SKeyLogin = "";
		public tscp_header Header;

		public SolvofenDeviceMsg() {}
		public SolvofenDeviceMsg(tscp_header _header) {Header = _header;}
		public SolvofenDeviceMsg(byte sequence) 
		{			
			Header = new tscp_header();
			Header.Sequence = sequence;
		}
		public void SetScamblekey(String key)
		{
			SKeyLogin = key;
		}
		public abstract int Encode(Queue<byte> Qdata);		//number of bytes encoded
		public abstract int Decode(Queue<byte> Qdata);		//number of bytes decode

		public int ExtractString(Queue<byte> dataQ, ref String result, int maxlen, bool decrypt)
		{
			result = "";
			int index = 0;
			while ((dataQ.Count > 0) && (result.Length <= maxlen))
			{
				byte b = dataQ.Dequeue();
				if (decrypt)
				{
					char xor = SKeyLogin[index % SKeyLogin.Length];
					b = (byte)(b ^ xor);
				}
				index++;
				if (b == 0x0)
					break;
				result += Convert.ToChar(b);
			}
			return index;
		}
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
			xor = (byte)SKeyLogin[i % SKeyLogin.Length];
			terminator = (byte)(terminator ^ xor);
			dataQ.Enqueue(terminator);
			return len+1;
		}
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
		public int EncodeScambledLogin(Queue<byte> dataQ, String user, String pwd, byte [] key)
		{
		    int i;
			byte temp;
			char xor;
			int encryptCnt = 0;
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
				char xor = SKeyLogin[numBytes % SKeyLogin.Length];
				temp = (byte)(temp ^ xor);
				key[keyIndex] = temp;
				keyIndex++;
				numBytes++;
				key_len--;
			}
			return numBytes;
		}
		public int StringSize(String input)
		{
			int len = input.Length;
			return (len + 1);
		}
    };

	#endregion

	#region SolvofenDeviceMsg_IptUnknownCommandResponse
	public class SolvofenDeviceMsg_IptUnknownCommandResponse : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I2 unknownRequestCommand = new SolvofenDeviceMsg.I2(); 
		
		public SolvofenDeviceMsg_IptUnknownCommandResponse() : base() {}
		public SolvofenDeviceMsg_IptUnknownCommandResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptUnknownCommandResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += unknownRequestCommand.Decode(dataQ);
			return retval;
		}
		public override int Encode(Queue<byte> dataQ)				//number of bytes encoded
		{
			int retval = 0;
			int len = 0;
			if (Header == null)
				Header = new tscp_header();
			Header.Command = (int)tscp_type.unknownCommandResponse;		
			len += SolvofenDeviceMsg.I2.Size();
			Header.Len = len;

			retval += Header.Encode(dataQ);
			retval += unknownRequestCommand.Encode(dataQ);
			return retval;

		}
	};
	#endregion
	
	#region SolvofenDeviceMsg_IptPublicLoginRequest
	public class SolvofenDeviceMsg_IptPublicLoginRequest : SolvofenDeviceMsg
	{		
		public String User = "";
		public String Password = "";
		public SolvofenDeviceMsg_IptPublicLoginRequest() : base() {}
		public SolvofenDeviceMsg_IptPublicLoginRequest(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptPublicLoginRequest(byte sequence): base(sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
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

	#region SolvofenDeviceMsg_IptPublicLoginResponse
	public class SolvofenDeviceMsg_IptPublicLoginResponse : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I1 SuccessFlag = new SolvofenDeviceMsg.I1(); 
		public SolvofenDeviceMsg.I2 WDT = new SolvofenDeviceMsg.I2(); 
		public String newAddress = "";
		public SolvofenDeviceMsg_IptPublicLoginResponse() : base() {}
		public SolvofenDeviceMsg_IptPublicLoginResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptPublicLoginResponse(byte sequence): base( sequence) {}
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
			len += SolvofenDeviceMsg.I1.Size();	
			len += SolvofenDeviceMsg.I2.Size();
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

	#region SolvofenDeviceMsg_IptScrambledLoginRequest
	public class SolvofenDeviceMsg_IptScrambledLoginRequest : SolvofenDeviceMsg
	{		
		public String User = "";
		public String Password = "";
		public byte [] SKey = new byte[32];
		public SolvofenDeviceMsg_IptScrambledLoginRequest() : base() {}
		public SolvofenDeviceMsg_IptScrambledLoginRequest(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptScrambledLoginRequest(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += ExtractString(dataQ,ref User, 62,false);
			retval += ExtractString(dataQ,ref Password, 30,false);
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
			len += SKey.Length;
			Header.Len = len;
			retval += Header.Encode(dataQ);
			SetScamblekey(""); // no Scramble at this stage
			retval += EncodeScambledLogin(dataQ, User, Password, SKey);
			return retval;
		}
	};
	#endregion

	#region SolvofenDeviceMsg_IptScrambledLoginResponse
	public class SolvofenDeviceMsg_IptScrambledLoginResponse : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I1 SuccessFlag = new SolvofenDeviceMsg.I1(); 
		public SolvofenDeviceMsg.I2 WDT = new SolvofenDeviceMsg.I2(); 
		public String newAddress = "";

		public SolvofenDeviceMsg_IptScrambledLoginResponse() : base() {}
		public SolvofenDeviceMsg_IptScrambledLoginResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptScrambledLoginResponse(byte sequence): base( sequence) {}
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
			len += SolvofenDeviceMsg.I1.Size();	
			len += SolvofenDeviceMsg.I2.Size();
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

	#region SolvofenDeviceMsg_IptLogoutRequest
	public class SolvofenDeviceMsg_IptLogoutRequest : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I1 logoutReason = new SolvofenDeviceMsg.I1();
		public SolvofenDeviceMsg_IptLogoutRequest() : base() {}
		public SolvofenDeviceMsg_IptLogoutRequest(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptLogoutRequest(byte sequence): base( sequence) {}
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
			len += SolvofenDeviceMsg.I1.Size();	
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += logoutReason.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region SolvofenDeviceMsg_IptLogoutResponse
	public class SolvofenDeviceMsg_IptLogoutResponse : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I1 response = new SolvofenDeviceMsg.I1();
		public SolvofenDeviceMsg_IptLogoutResponse() : base() {}
		public SolvofenDeviceMsg_IptLogoutResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptLogoutResponse(byte sequence): base( sequence) {}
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
			len += SolvofenDeviceMsg.I1.Size();	
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += response.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region SolvofenDeviceMsg_IptMaintenanceRequest
	public class SolvofenDeviceMsg_IptMaintenanceRequest : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I2 idleTime = new SolvofenDeviceMsg.I2();   
		public String newAddress = "";
		
		public SolvofenDeviceMsg_IptMaintenanceRequest() : base() {}
		public SolvofenDeviceMsg_IptMaintenanceRequest(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptMaintenanceRequest(byte sequence): base( sequence) {}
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
			len += SolvofenDeviceMsg.I2.Size();	
			len += StringSize(newAddress);
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += idleTime.Encode(dataQ);
			retval += EncodeString(dataQ, newAddress);
			return retval;
		}
	};
	#endregion

	#region SolvofenDeviceMsg_IptMaintenanceResponse
	public class SolvofenDeviceMsg_IptMaintenanceResponse : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I1 response = new SolvofenDeviceMsg.I1();
		public SolvofenDeviceMsg_IptMaintenanceResponse() : base() {}
		public SolvofenDeviceMsg_IptMaintenanceResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptMaintenanceResponse(byte sequence): base( sequence) {}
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
			len += SolvofenDeviceMsg.I1.Size();	
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += response.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region SolvofenDeviceMsg_IptNetworkStatusRequest
	public class SolvofenDeviceMsg_IptNetworkStatusRequest : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg_IptNetworkStatusRequest() : base() {}
		public SolvofenDeviceMsg_IptNetworkStatusRequest(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptNetworkStatusRequest(byte sequence): base( sequence) {}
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

	#region SolvofenDeviceMsg_IptNetworkStatusResponse 
	public class SolvofenDeviceMsg_IptNetworkStatusResponse : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I1 deviceType = new SolvofenDeviceMsg.I1();
		public SolvofenDeviceMsg.I4 Status1 = new SolvofenDeviceMsg.I4();
		public SolvofenDeviceMsg.I4 Status2 = new SolvofenDeviceMsg.I4();
		public SolvofenDeviceMsg.I4 Status3 = new SolvofenDeviceMsg.I4();
		public SolvofenDeviceMsg.I4 Status4 = new SolvofenDeviceMsg.I4();
		public SolvofenDeviceMsg.I4 Status5 = new SolvofenDeviceMsg.I4();
		public String Status6 = "";
		public String Status7 = "";
		
		public SolvofenDeviceMsg_IptNetworkStatusResponse() : base() {}
		public SolvofenDeviceMsg_IptNetworkStatusResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptNetworkStatusResponse(byte sequence): base( sequence) {}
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
			len += SolvofenDeviceMsg.I1.Size();	
			len += SolvofenDeviceMsg.I4.Size();
			len += SolvofenDeviceMsg.I4.Size();
			len += SolvofenDeviceMsg.I4.Size();
			len += SolvofenDeviceMsg.I4.Size();
			len += SolvofenDeviceMsg.I4.Size();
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

	#region SolvofenDeviceMsg_IptProtocolVersionRequest 
	public class SolvofenDeviceMsg_IptProtocolVersionRequest : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg_IptProtocolVersionRequest() : base() {}
		public SolvofenDeviceMsg_IptProtocolVersionRequest(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptProtocolVersionRequest(byte sequence): base( sequence) {}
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

	#region SolvofenDeviceMsg_IptProtocolVersionResponse
	public class SolvofenDeviceMsg_IptProtocolVersionResponse : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I1 response = new SolvofenDeviceMsg.I1();
		public SolvofenDeviceMsg_IptProtocolVersionResponse() : base() {}
		public SolvofenDeviceMsg_IptProtocolVersionResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptProtocolVersionResponse(byte sequence): base( sequence) {}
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
			len += SolvofenDeviceMsg.I1.Size();
			Header.Len = len;
			retval += Header.Encode(dataQ);
			retval += response.Encode(dataQ);
			return retval;
		}
	};
	#endregion

	#region SolvofenDeviceMsg_IptDeviceFirmwareRequest
	public class SolvofenDeviceMsg_IptDeviceFirmwareRequest : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg_IptDeviceFirmwareRequest() : base() {}
		public SolvofenDeviceMsg_IptDeviceFirmwareRequest(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptDeviceFirmwareRequest(byte sequence): base( sequence) {}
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

	#region SolvofenDeviceMsg_IptDeviceFirmwareResponse
	public class SolvofenDeviceMsg_IptDeviceFirmwareResponse : SolvofenDeviceMsg
	{		
		public String version = "";
		public SolvofenDeviceMsg_IptDeviceFirmwareResponse() : base() {}
		public SolvofenDeviceMsg_IptDeviceFirmwareResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptDeviceFirmwareResponse(byte sequence): base( sequence) {}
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

	#region SolvofenDeviceMsg_IptDeviceIdentifierRequest
	public class SolvofenDeviceMsg_IptDeviceIdentifierRequest : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg_IptDeviceIdentifierRequest() : base() {}
		public SolvofenDeviceMsg_IptDeviceIdentifierRequest(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptDeviceIdentifierRequest(byte sequence): base( sequence) {}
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

	#region SolvofenDeviceMsg_IptDeviceIdentifierResponse
	public class SolvofenDeviceMsg_IptDeviceIdentifierResponse : SolvofenDeviceMsg
	{		
		public String deviceID = "";
		public SolvofenDeviceMsg_IptDeviceIdentifierResponse() : base() {}
		public SolvofenDeviceMsg_IptDeviceIdentifierResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptDeviceIdentifierResponse(byte sequence): base( sequence) {}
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

	#region SolvofenDeviceMsg_IptIPStatisticRequest
	public class SolvofenDeviceMsg_IptIPStatisticRequest : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg_IptIPStatisticRequest() : base() {}
		public SolvofenDeviceMsg_IptIPStatisticRequest(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptIPStatisticRequest(byte sequence): base( sequence) {}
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

	#region SolvofenDeviceMsg_IptIPStatisticResponse
	public class SolvofenDeviceMsg_IptIPStatisticResponse : SolvofenDeviceMsg
	{		
		public SolvofenDeviceMsg.I1 response = new SolvofenDeviceMsg.I1();
		public SolvofenDeviceMsg.L8 IP_RX = new SolvofenDeviceMsg.L8();
		public SolvofenDeviceMsg.L8 IP_TX = new SolvofenDeviceMsg.L8();
		public SolvofenDeviceMsg_IptIPStatisticResponse() : base() {}
		public SolvofenDeviceMsg_IptIPStatisticResponse(tscp_header header) : base(header) {}
		public SolvofenDeviceMsg_IptIPStatisticResponse(byte sequence): base( sequence) {}
		public override int Decode(Queue<byte> dataQ)				//number of bytes decode
		{
			int retval = 0;
			retval += response.Decode(dataQ);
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
			len += SolvofenDeviceMsg.I1.Size();	
			len += SolvofenDeviceMsg.L8.Size();	
			len += SolvofenDeviceMsg.L8.Size();	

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
