/*
 * Binary message types for a device protocol, each turning its fields into bytes on a Queue<byte>
 * and back. Most messages open with tscp_header, an 8-byte block of command, magic and length.
 * Encode builds a fresh header, sets its command, magic and payload length, writes it, then
 * appends the payload fields in a fixed order, returning the summed counts the helpers report.
 * Decode leaves the header to the Header given to the constructor and dequeues only the payload,
 * in the same field order Encode writes it. Fields use the base class's I1, I2 and I4 wrappers and
 * its string and array helpers.
 */
using System;
using System.Collections.Generic;

namespace BELRILIO.Device {
    /// <summary>
    /// Decode and Encode both walk the fields in wire order (command, magic, length) and return the
    /// summed byte counts of the three wrappers.
    /// </summary>
    public class tscp_header {
        /// <summary>
        /// Reads command, then magic, then length; this order is the wire layout and must stay the
        /// same as Encode's.
        /// </summary>
        public int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            resSize += command.Decode( dataQ );
            resSize += magic.Decode( dataQ );
            resSize += len.Decode( dataQ );

            return resSize;
        }

        /// <summary>
        /// Writes the three fields in the same order Decode reads them.
        /// </summary>
        public int Encode( Queue<byte> dataQ ) {
            int resSize = 0;

            resSize += command.Encode( dataQ );
            resSize += magic.Encode( dataQ );
            resSize += len.Encode( dataQ );

            return resSize;
        }

        private TscDeviceMsg.I2 command = new TscDeviceMsg.I2();
        public int Command {
            get { return command.val; }
            set { command.val = value; }
        }

        private TscDeviceMsg.I2 magic = new TscDeviceMsg.I2();
        public int Magic {
            get { return magic.val; }
            set { magic.val = value; }
        }

        /// <summary>
        /// The stored length counts the 8 header bytes as well as the payload.
        /// </summary>
        private TscDeviceMsg.I4 len = new TscDeviceMsg.I4();
        /// <summary>
        /// The property hides the 8 header bytes: setting Len = 4 stores 12, and a decoded raw
        /// value of 12 reads back as 4; a header-only message with Len = 0 carries a raw 8.
        /// </summary>
        public int Len {
            get { return len.val - 8; }
            set { len.val = value + 8; }
        }

        /// <summary>
        /// Fixed header size, the same 8 that the Len property adds and removes.
        /// </summary>
        static public int Size() {
            return 8;
        }

        /// <summary>
        /// Sequence shares storage with magic: reading casts to byte and keeps only the low 8 bits
        /// (0x4E4B reads as 0x4B), and writing replaces the whole magic value.
        /// </summary>
        public byte Sequence {
            get { return (byte)magic.val; }
            set { magic.val = value; }
        }
    }

    /// <summary>
    /// Holds a payload as a raw byte array; it can be decoded but not encoded.
    /// </summary>
    public class TscDeviceMsg_UNKNOWN : TscDeviceMsg{
        /// <summary>
        /// Starts as 20 bytes, but Decode replaces it with an array of exactly Header.Len bytes.
        /// </summary>
        public byte[] Data = new byte[20];
        #region Constructor
        public TscDeviceMsg_UNKNOWN() {
        }

        public TscDeviceMsg_UNKNOWN( tscp_header header )
            : base( header ) {
        }
        #endregion

        #region Decode
        /// <summary>
        /// Takes the payload length from the Header given to the constructor and dequeues exactly
        /// that many bytes; if the queue holds fewer, Queue.Dequeue throws
        /// InvalidOperationException. A Len of 0 gives an empty array and consumes nothing. Returns
        /// the payload length, not counting the header.
        /// </summary>
        public override int Decode( Queue<byte> dataQ ) {
            Data = new byte[Header.Len];

            for ( int i = 0; i < Header.Len; i++ ) {
                Data[i] = dataQ.Dequeue();
            }

            return Header.Len;
        }
        #endregion

        #region Encode
        public override int Encode( Queue<byte> dataQ ) {
            // Every call throws, so this type can only be used for incoming data.
            throw new Exception( "not implemented" );
        }
        #endregion
    }

	/// <summary>
	/// Message with no decoded payload whose Encode writes only a two-byte command, with no magic
	/// or length.
	/// </summary>
	public class TscDeviceMsg_WDT : TscDeviceMsg{

        #region Constructor
		public TscDeviceMsg_WDT() {
		}
		
		public TscDeviceMsg_WDT( tscp_header header ) : base( header ) {
		}
		#endregion

        #region Decode
        /// <summary>
        /// Consumes no bytes and returns 0.
        /// </summary>
        public override int Decode( Queue<byte> dataQ ) {
            return 0;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
             // The header here only holds the command; Header.Encode is not called, so no magic or
             // length goes on the wire.
             Header = new tscp_header();
             Header.Command = 0x4008; 

              // Command written low byte first: 0x4008 is queued as 0x08 then 0x40, and the method
              // returns 2 for those two bytes.
              dataQ.Enqueue((byte)Header.Command);
		      dataQ.Enqueue((byte)(Header.Command>>8));

		      return 2;	
        }
		#endregion

	}

	/// <summary>
	/// Login request carrying User, Password and a 20-byte SKey, all written and read through the
	/// scrambling helpers.
	/// </summary>
	public class TscDeviceMsg_LOGINRQU :TscDeviceMsg{
        #region Props
		public string User = "";
		public string Password = "";
		/// <summary>
		/// Its length, 20, is both the count Decode reads and the count Encode adds to Len.
		/// </summary>
		public byte[] SKey = new byte[20];
		/// <summary>
		/// Key given to SetScamblekey before the first scrambled field in both directions.
		/// </summary>
		const string ScrambleKey = "SCRAMBLE_KEY_PLACEHOLDER";
		#endregion

        #region Constructor
		public TscDeviceMsg_LOGINRQU() {
		}
		
		public TscDeviceMsg_LOGINRQU( tscp_header header ) : base( header ) {
		}
		#endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {

            int resSize = 0;

            // SetScamblekey is called on every Decode before any field is read, the same way
            // Encode calls it before any payload field is written.
            SetScamblekey( ScrambleKey );

            // User and Password are read with a limit argument of 80 and the final flag true; SKey
            // is passed without ref, so ExtractArray fills the existing 20-byte array rather than
            // replacing it.
            resSize += ExtractString( dataQ, ref User, 80, true );
            resSize += ExtractString( dataQ, ref Password, 80, true );
            resSize += ExtractArray( dataQ, SKey, SKey.Length, true );

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {

            int resSize = 0;
            int size = 0;

            // A new header replaces any header from the constructor, so an encoded message always
            // carries this class's command and magic.
            Header = new tscp_header();

            Header.Command=0x8101;
            Header.Magic  =0x4E4B;

            // Payload length is totalled before anything is queued, because the header that
            // carries it goes out first: StringSize of User and Password plus the 20 bytes of
            // SKey.
            size+=StringSize(User);
            size+=StringSize(Password);
            size+=SKey.Length;
            
            Header.Len =size;

            resSize+=Header.Encode(dataQ);

            // The key is set only after Header.Encode has run, so the header is written without it
            // and only the three payload fields pass through the encrypted helpers.
            SetScamblekey( ScrambleKey );

            resSize+=EncodeEncryptedString(dataQ,User);
            resSize+=EncodeEncryptedString(dataQ,Password);
            resSize+=EncodeEncryptedArray(dataQ,SKey);

            return resSize;
        }
		#endregion

	}


	
	/// <summary>
	/// Same fields, limits, scrambling and field order as TscDeviceMsg_LOGINRQU; only the command
	/// code differs, 0x8001 instead of 0x8101.
	/// </summary>
	public class TscDeviceMsg_LOGINRQU_CPS :TscDeviceMsg{
        #region Props
		public string User = "";
		public string Password = "";
		public byte[] SKey = new byte[20];
		const string ScrambleKey = "SCRAMBLE_KEY_PLACEHOLDER";
		#endregion

        #region Constructor
		public TscDeviceMsg_LOGINRQU_CPS() {
		}
		
		public TscDeviceMsg_LOGINRQU_CPS( tscp_header header ) : base( header ) {
		}
		#endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            // Same step as TscDeviceMsg_LOGINRQU.Decode: the key is set before the first field is
            // read.
            SetScamblekey( ScrambleKey );

            resSize += ExtractString( dataQ, ref User, 80, true );
            resSize += ExtractString( dataQ, ref Password, 80, true );
            resSize += ExtractArray( dataQ, SKey, SKey.Length, true );

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;

            Header = new tscp_header();

            Header.Command = 0x8001;
            Header.Magic   = 0x4E4B;
            
            size+=StringSize(User);
            size+=StringSize(Password);
            size+=SKey.Length;

            Header.Len = size;

            resSize += Header.Encode( dataQ );

            // Set after the header is queued, as in TscDeviceMsg_LOGINRQU, so only the payload
            // fields use the key.
            SetScamblekey( ScrambleKey );

            resSize += EncodeEncryptedString( dataQ, User );
            resSize += EncodeEncryptedString( dataQ, Password );
            resSize += EncodeEncryptedArray( dataQ, SKey );

            return resSize;
        }
		#endregion

	}

	/// <summary>
	/// Login response with two I2 values, SuccessFlag then WDT, read and written in that order.
	/// </summary>
	public class TscDeviceMsg_LOGINRSP :TscDeviceMsg{
        #region Props
        public I2 SuccessFlag = new I2();
        public I2 WDT = new I2();
        #endregion

        #region Constructor
		public TscDeviceMsg_LOGINRSP() {
		}
		
		public TscDeviceMsg_LOGINRSP( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;
            resSize += SuccessFlag.Decode( dataQ );
            resSize += WDT.Decode( dataQ );
            return resSize;
        }
        #endregion
        #region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            Header = new tscp_header();

            Header.Command = 0x0001;
            Header.Magic   = 0x4E4B;

            // Payload length is the literal 4 rather than a sum of I2.Size() calls, so it must be
            // updated by hand if fields change.
            Header.Len = 4;
            resSize += Header.Encode( dataQ );

            resSize += SuccessFlag.Encode( dataQ );
            resSize += WDT.Encode( dataQ );

            return resSize;
        }
        #endregion
		
	}

    /// <summary>
    /// Logout request with a single I1 Reason; its command 0x7001 lacks the 0x8000 bit that most
    /// request codes in this file carry.
    /// </summary>
    public class TscDeviceMsg_LOGOUTRQU : TscDeviceMsg {
        public I1 Reason = new I1();

        #region Constructor
        public TscDeviceMsg_LOGOUTRQU() {
        }
        
        public TscDeviceMsg_LOGOUTRQU( tscp_header header ) : base( header ) {
        }
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;
            resSize += Reason.Decode(dataQ);
            return resSize;
        }
        #endregion

        #region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;
            
            Header = new tscp_header();

            

            Header.Command = 0x7001;
            Header.Magic   = 0x4E4B;

            // Len comes from I1.Size(), so it follows the wrapper's size instead of a literal.
            size+=I1.Size();
            
            Header.Len = size;
            resSize += Header.Encode( dataQ );

            resSize += Reason.Encode( dataQ );

            return resSize;
        }
        #endregion
    }

	/// <summary>
	/// Request carrying one plain string, PhoneNumber.
	/// </summary>
	public class TscDeviceMsg_CONNRQU :TscDeviceMsg{
        #region Props
		public string PhoneNumber = "";
        #endregion

		#region Constructor
		public TscDeviceMsg_CONNRQU() {
		}
		
		public TscDeviceMsg_CONNRQU( tscp_header header ) : base( header ) {
		}
		#endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            // Read with limit 80 and flag false; Encode writes it with EncodeString and never
            // calls SetScamblekey, so unlike the login fields it is not scrambled.
            resSize += ExtractString( dataQ, ref PhoneNumber, 80, false );

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;

            Header = new tscp_header();

            Header.Command = 0x8007;
            Header.Magic   = 0x4E4B;

            // Len is the StringSize of PhoneNumber, computed before the header is queued.
            size+=StringSize( PhoneNumber );

            Header.Len = size;

            resSize += Header.Encode( dataQ );

            resSize += EncodeString( dataQ, PhoneNumber );

            return resSize;
        }
		#endregion

	}

	/// <summary>
	/// Single-I1 response with command 0x0007, the CONNRQU code without the 0x8000 bit.
	/// </summary>
	public class TscDeviceMsg_CONNRSP : TscDeviceMsg{
		#region Props
		public I1 response = new I1();
        #endregion

		#region Constructor
		public TscDeviceMsg_CONNRSP() {
		}
		
		public TscDeviceMsg_CONNRSP( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            resSize += response.Decode( dataQ );

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;

            Header = new tscp_header();

            Header.Command = 0x0007;
            Header.Magic   = 0x4E4B;

            size+=I1.Size();

            Header.Len = size;

            resSize += Header.Encode( dataQ );

            resSize += response.Encode( dataQ );

            return resSize;
        }
		#endregion
	}

	/// <summary>
	/// Header-only request: Len 0 puts a raw length of 8 on the wire, and Decode consumes nothing.
	/// </summary>
	public class TscDeviceMsg_TERMRQU :TscDeviceMsg{
		#region Constructor
		public TscDeviceMsg_TERMRQU() {
		}

		public TscDeviceMsg_TERMRQU( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;

            Header = new tscp_header();

            Header.Command = 0x8008;
            Header.Magic   = 0x4E4B;

            Header.Len = 0;

            resSize += Header.Encode( dataQ );
            return resSize;
        }
		#endregion

	}

	/// <summary>
	/// Single-I1 response with command 0x0008, the TERMRQU code without the 0x8000 bit.
	/// </summary>
	public class TscDeviceMsg_TERMRSP :TscDeviceMsg{
		#region Props
        public I1 response = new I1();
        #endregion

		#region Constructor
		public TscDeviceMsg_TERMRSP() {
		}
		
		public TscDeviceMsg_TERMRSP( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            resSize += response.Decode( dataQ );

            return resSize;
        }
        #endregion

        #region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;

            Header = new tscp_header();

            Header.Command = 0x0008;
            Header.Magic   = 0x4E4B;

            size+=I1.Size();

            Header.Len = size;

            resSize += Header.Encode( dataQ );

            resSize += response.Encode( dataQ );

            return resSize;
        }
        #endregion

	}

	/// <summary>
	/// Header-only request with the same shape as TscDeviceMsg_TERMRQU, command 0x8009.
	/// </summary>
	public class TscDeviceMsg_NETSTATRQU :TscDeviceMsg{
        #region Constructor
        public TscDeviceMsg_NETSTATRQU() {
		}
		
		public TscDeviceMsg_NETSTATRQU( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;

            Header = new tscp_header();

            Header.Command = 0x8009;
            Header.Magic   = 0x4E4B;
            Header.Len = 0;

            resSize += Header.Encode( dataQ );
            return resSize;
        }
		#endregion

    }

	/// <summary>
	/// Response whose lac and ci are I4 here, while TscDeviceMsg_DEVINFORSP declares its lac and ci
	/// as I2, so the two layouts differ.
	/// </summary>
	public class TscDeviceMsg_NETSTATRSP :TscDeviceMsg{
		#region Props
		public I4 lac = new I4();
		public I4 ci = new I4();
		public I1 rssi = new I1();
	    #endregion

		#region Constructor
		public TscDeviceMsg_NETSTATRSP() {
		}
		
		public TscDeviceMsg_NETSTATRSP( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            // Reads lac, ci, rssi in the same order Encode writes them.
            resSize += lac.Decode( dataQ );
            resSize += ci.Decode( dataQ );
            resSize += rssi.Decode( dataQ );

            return resSize;
        }
        #endregion

        #region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;
            Header = new tscp_header();

            Header.Command = 0x0009;
            Header.Magic   =0x4E4B;

            // Len sums the wrapper sizes in the same order the fields are written.
            size+=I4.Size();
            size+=I4.Size();
            size+=I1.Size();

            Header.Len = size;

            resSize += Header.Encode( dataQ );

            resSize += lac.Encode( dataQ );
            resSize += ci.Encode( dataQ );
            resSize += rssi.Encode( dataQ );

            return resSize;
        }
        #endregion

    }

	/// <summary>
	/// Header-only request, command 0x800A.
	/// </summary>
	public class TscDeviceMsg_PVERRQU :TscDeviceMsg{
        #region Constructor
        public TscDeviceMsg_PVERRQU() {
		}
		
		public TscDeviceMsg_PVERRQU( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

             return resSize;
        }
        #endregion

        #region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            Header = new tscp_header();

            Header.Command = 0x800A;
            Header.Magic   = 0x4E4B;
            Header.Len = 0;

            resSize += Header.Encode( dataQ );
            return resSize;
        }
        #endregion

    }

	/// <summary>
	/// Single-I1 response with command 0x000A.
	/// </summary>
	public class TscDeviceMsg_PVERRSP :TscDeviceMsg{
        #region Props
        public I1 version = new I1();
        #endregion

		#region Constructor
		public TscDeviceMsg_PVERRSP() {
		}
		
		public TscDeviceMsg_PVERRSP( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            resSize+=version.Decode( dataQ );

            return resSize;
        }
        #endregion

        #region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;

            Header = new tscp_header();

            Header.Command = 0x000A;
            Header.Magic   = 0x4E4B;

            size+=I1.Size();

            Header.Len = size;

            resSize += Header.Encode( dataQ );

            resSize+=version.Encode( dataQ );

            return resSize;
        }
        #endregion

    }

	/// <summary>
	/// Header-only request, command 0x800B.
	/// </summary>
	public class TscDeviceMsg_FWVERRQU :TscDeviceMsg{
        #region Constructor
        public TscDeviceMsg_FWVERRQU() {
		}
		
		public TscDeviceMsg_FWVERRQU( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;

            Header = new tscp_header();

            Header.Command = 0x800B;
            Header.Magic   = 0x4E4B;
            Header.Len = 0;

            resSize += Header.Encode( dataQ );
            return resSize;
        }
		#endregion

	}

	/// <summary>
	/// Response carrying one string, version.
	/// </summary>
	public class TscDeviceMsg_FWVERRSP :TscDeviceMsg{
        #region Props
		/// <summary>
		/// No initial value, so it stays null until decoded or assigned; Encode passes it as it is
		/// to StringSize and EncodeString.
		/// </summary>
		public string version;
        #endregion

		#region Constructor
		public TscDeviceMsg_FWVERRSP() {
		}
		
		public TscDeviceMsg_FWVERRSP( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            // Read with limit 20 and flag false.
            resSize += ExtractString( dataQ,ref version, 20, false );

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;

            Header = new tscp_header();

            Header.Command = 0x000B;
            Header.Magic   = 0x4E4B;

            size+=StringSize( version );

            Header.Len = size;

            resSize += Header.Encode( dataQ );

            resSize+=EncodeString( dataQ, version );

            return resSize;
        }
		#endregion

	}

	/// <summary>
	/// Header-only request, command 0x800C.
	/// </summary>
	public class TscDeviceMsg_DEVINFORQU :TscDeviceMsg{
        #region Constructor
        public TscDeviceMsg_DEVINFORQU() {
		}
		
		public TscDeviceMsg_DEVINFORQU( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            Header = new tscp_header();

            Header.Command = 0x800C;
            Header.Magic   = 0x4E4B;
            Header.Len = 0;

            resSize += Header.Encode( dataQ );
            return resSize;
        }
		#endregion

	}

	/// <summary>
	/// Response with six fields mixing I1, I2, I4 and a string.
	/// </summary>
	public class TscDeviceMsg_DEVINFORSP :TscDeviceMsg{
        #region Props
		public I1 device_type = new I1();
		/// <summary>
		/// No initial value, so null until decoded or assigned.
		/// </summary>
		public string provider;
		public I2 lac = new I2();
		public I2 ci = new I2();
		public I1 rssi = new I1();
		public I4 rack_nr = new I4();
        #endregion

		#region Constructor
		public TscDeviceMsg_DEVINFORSP() {
		}
		
		public TscDeviceMsg_DEVINFORSP( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        /// <summary>
        /// Wire order is device_type, provider (limit 20), lac, ci, rssi, rack_nr; Encode and its
        /// Len sum follow the same order, and any change must be made in all three places.
        /// </summary>
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            resSize+=device_type.Decode( dataQ );
            resSize+=ExtractString( dataQ,ref provider, 20,false );
            resSize+=lac.Decode( dataQ );
            resSize+=ci.Decode( dataQ );
            resSize+=rssi.Decode( dataQ );
            resSize+=rack_nr.Decode( dataQ );

		    return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;

            Header = new tscp_header();

            Header.Command = 0x000C;
            Header.Magic   = 0x4E4B;

            size+=I1.Size();
            size+=StringSize(provider);
            size+=I2.Size();
            size+=I2.Size();
            size+=I1.Size();
            size+=I4.Size();

            Header.Len = size;

            resSize += Header.Encode( dataQ );

            resSize+=device_type.Encode( dataQ );
            resSize+=EncodeString(dataQ,provider);
            resSize+=lac.Encode( dataQ );
            resSize+=ci.Encode( dataQ );
            resSize+=rssi.Encode( dataQ );
            resSize+=rack_nr.Encode( dataQ );

            return resSize;
        }
		#endregion

	}

	/// <summary>
	/// Header-only request, command 0x8014.
	/// </summary>
	public class TscDeviceMsg_DEVIDRQU :TscDeviceMsg{
        #region Constructor
        public TscDeviceMsg_DEVIDRQU() {
		}
		
		public TscDeviceMsg_DEVIDRQU( tscp_header header ) : base( header ) {
		}
        #endregion

        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            return resSize;
        }

		public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;

            Header = new tscp_header();

            Header.Command = 0x8014;
            Header.Magic   = 0x4E4B;
            Header.Len = 0;

            resSize += Header.Encode( dataQ );
            return resSize;
        }

	}

	/// <summary>
	/// Response carrying one string, DeviceID, with command 0x0014.
	/// </summary>
	public class TscDeviceMsg_DEVIDRSP :TscDeviceMsg{
        #region Props
		public String DeviceID;
        #endregion

		#region Constructor
		public TscDeviceMsg_DEVIDRSP() {
		}
		
		public TscDeviceMsg_DEVIDRSP( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            // Read with limit 20 and flag false; DeviceID is null until decoded or assigned.
            resSize+=ExtractString( dataQ, ref DeviceID, 20, false );

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;
            int size = 0;

            Header = new tscp_header();

            Header.Command = 0x0014;
            Header.Magic   = 0x4E4B;

            size+=StringSize(DeviceID);

            Header.Len = size;
            resSize += Header.Encode( dataQ );

            resSize+=EncodeString(dataQ, DeviceID);

            return resSize;
        }
		#endregion

	}


	/// <summary>
	/// Header-only request, command 0x8016.
	/// </summary>
	public class TscDeviceMsg_IPSTATRQU :TscDeviceMsg{
		#region Constructor
		public TscDeviceMsg_IPSTATRQU() {
		}

		public TscDeviceMsg_IPSTATRQU( tscp_header header ) : base( header ) {
		}
        #endregion

        #region Decode
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            return resSize;
        }
		#endregion

		#region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;

            Header = new tscp_header();

            Header.Command = 0x8016;
            Header.Magic   = 0x4E4B;
            Header.Len = 0;

            resSize += Header.Encode( dataQ );
            return resSize;
        }
		#endregion

    }

    /// <summary>
    /// Response with four I4 counters and command 0x0016.
    /// </summary>
    public class TscDeviceMsg_IPSTATRSP : TscDeviceMsg {
        #region Props
        public I4 IP_RX_HB = new I4(); // "higher bytes" received
        public I4 IP_RX_LB = new I4(); // "lower bytes" received
        public I4 IP_TX_HB = new I4(); // "higher bytes" sent
        public I4 IP_TX_LB = new I4(); // "lower bytes" sent
        #endregion

        #region Constructor
        public TscDeviceMsg_IPSTATRSP() {
        }

        public TscDeviceMsg_IPSTATRSP( tscp_header header ) : base( header ) {
        }
        #endregion


        #region Decode
        /// <summary>
        /// Reads RX high, RX low, TX high, TX low, the same order Encode writes them.
        /// </summary>
        public override int Decode( Queue<byte> dataQ ) {
            int resSize = 0;

            resSize += IP_RX_HB.Decode( dataQ );
            resSize += IP_RX_LB.Decode( dataQ );
            resSize += IP_TX_HB.Decode( dataQ );
            resSize += IP_TX_LB.Decode( dataQ );

            return resSize;
        }
        #endregion

        #region Encode
        public override int Encode( Queue<byte> dataQ ) {
            int resSize = 0;

            Header = new tscp_header();

            Header.Command = 0x0016;
            Header.Magic   = 0x4E4B;
            // Literal 16 for the four I4 counters, not summed from I4.Size().
            Header.Len = 16;

            resSize += Header.Encode( dataQ );

            resSize += IP_RX_HB.Encode( dataQ );
            resSize += IP_RX_LB.Encode( dataQ );
            resSize += IP_TX_HB.Encode( dataQ );
            resSize += IP_TX_LB.Encode( dataQ );

            return resSize;
        }
        #endregion
    }
}
