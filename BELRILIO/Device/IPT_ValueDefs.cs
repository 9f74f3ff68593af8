/*
 * Defines message classes that write a tscp_header and an optional payload into a byte queue and
 * read the payload back, plus IPT_Value, which holds only integer constants. Each Encode fills in
 * the header's Command and Len, creating a header when none was supplied, and only then writes the
 * header ahead of any payload, so Len counts payload bytes alone. Decode reads no header bytes, so
 * the queue must already start at the payload when it is called.
 */
namespace BELRILIO.Device
{
	#region IPT Device Messagex
	/// <summary>
	/// classes to send and receive S1 device messages
	/// </summary>
	
	//MT_S1_CONN_LS_RSP S1==TSC7
	public class TscDeviceMsg_IptConnectionCloseResponse: TscDeviceMsg
	{
		#region members
		/// <summary>
		/// The only payload field. Its encoded size, I1.Size(), is the whole value that Encode puts
		/// in the header's Len.
		/// </summary>
		public TscDeviceMsg.I1 response = new TscDeviceMsg.I1();
		#endregion members
		
		#region Constructors
		/// <summary>
		/// None of the three constructors sets Command; Encode assigns it on every call.
		/// </summary>
		public TscDeviceMsg_IptConnectionCloseResponse(): base()
		{
		}
	
		public TscDeviceMsg_IptConnectionCloseResponse(tscp_header header): base(header)
		{
		}
	
		public TscDeviceMsg_IptConnectionCloseResponse(byte sequence): base(sequence)
		{
		}
	
		#endregion Constructors
	
		#region  ITsc3CmdProcessable Member
	
		/// <summary>
		/// Returns the number of bytes consumed, which is whatever response.Decode reports; nothing
		/// else is read from the queue.
		/// </summary>
		public override int Decode(System.Collections.Generic.Queue<byte> dataQ)
		{
			int ndx = 0;
			ndx += this.response.Decode(dataQ);
			return ndx;
		}
	
		/// <summary>
		/// When Header is null a fresh tscp_header is made, so a message built with the
		/// parameterless constructor still encodes. Command is overwritten even on a header passed
		/// in through a constructor.
		/// </summary>
		public override int Encode(System.Collections.Generic.Queue<byte> dataQ)
		{
			int ndx = 0;
			int len = 0;
			if (this.Header == null)
			{
			   this.Header = new tscp_header();
			} 
			this.Header.Command = TSC3DefCommands.IPT_CONNECTION_CLOSE_RESPONSE;
			
			// Len is the payload size only; the header's own bytes are not counted. It must be set
			// before Header.Encode runs, because the header reaches the queue first and would
			// otherwise carry whatever Len it already had.
			len += TscDeviceMsg.I1.Size();
			this.Header.Len = len;
			ndx += this.Header.Encode(dataQ);
			ndx += this.response.Encode(dataQ);
			// The returned count is header bytes plus I1 bytes, the total appended to dataQ in the
			// order header, then response.
			return ndx;
		}
		#endregion ITsc3CmdProcessable Member
		
	}
	
	//MT_S1_WTG_REQ TSC7 -> S1 
		public class TscDeviceMsg_IptWtgRequest: TscDeviceMsg
	{
	
		#region Constructors
		public TscDeviceMsg_IptWtgRequest(): base()
		{
		}
	
		public TscDeviceMsg_IptWtgRequest(tscp_header header): base(header)
		{
		}
	
		public TscDeviceMsg_IptWtgRequest(byte sequence): base(sequence)
		{
		}
	
		#endregion Constructors
	
		#region  ITsc3CmdProcessable Member
	
		/// <summary>
		/// This message has no payload, so Decode leaves dataQ untouched and reports zero bytes
		/// consumed.
		/// </summary>
		public override int Decode(System.Collections.Generic.Queue<byte> dataQ)
		{
			int ndx = 0;
			return ndx;
		}
	
		public override int Encode(System.Collections.Generic.Queue<byte> dataQ)
		{
			int ndx = 0;
			int len = 0;
			if (this.Header == null)
			{
			   this.Header = new tscp_header();
			} 
			this.Header.Command = TSC3DefCommands.IPT_WTG_REQUEST;
			// Len stays 0 because nothing follows the header, and the returned count is the
			// header's encoded size alone.
			this.Header.Len = len;
			ndx += this.Header.Encode(dataQ);
			return ndx;
		}
		#endregion ITsc3CmdProcessable Member
		
	}


		
	//MT_S1_WTG_RSP S1 --> TSC7 
		public class TscDeviceMsg_IptWtgResponse: TscDeviceMsg
	{
	
		#region Constructors
		public TscDeviceMsg_IptWtgResponse(): base()
		{
		}
	
		public TscDeviceMsg_IptWtgResponse(tscp_header header): base(header)
		{
		}
	
		public TscDeviceMsg_IptWtgResponse(byte sequence): base(sequence)
		{
		}
	
		#endregion Constructors
	
		#region  ITsc3CmdProcessable Member
	
		/// <summary>
		/// Like the request, this response carries no payload, so nothing is read and 0 is
		/// returned.
		/// </summary>
		public override int Decode(System.Collections.Generic.Queue<byte> dataQ)
		{
			int ndx = 0;
			return ndx;
		}
	
		public override int Encode(System.Collections.Generic.Queue<byte> dataQ)
		{
			int ndx = 0;
			int len = 0;
			if (this.Header == null)
			{
			   this.Header = new tscp_header();
			} 
			this.Header.Command = TSC3DefCommands.IPT_WTG_RESPONSE;
			// Zero length again; the header is the entire message and differs from the request
			// only in Command.
			this.Header.Len = len;
			ndx += this.Header.Encode(dataQ);
			return ndx;
		}
		#endregion ITsc3CmdProcessable Member
		
	}

	/// <summary>
	/// The top-level constants are distinct request codes, and the nested classes hold result
	/// values. Declaration order does not follow numeric order: IptPushChannelCloseRequest
	/// (0x009001) is declared after IptPushDataTransferRequest (0x009002). Look codes up by name,
	/// not by position.
	/// </summary>
	public class IPT_Value
	{
		#region class


		/// <summary>
		/// Default response timeout.
		/// </summary>
		public const int	 DefaultResponseTimeout					= 30;

		public const int IptPublicLogin									= 0x00c001;
		public const int IptScrambledLogin								= 0x00c002;
		public const int IptMaintenanceRequest							= 0x00c003;
		public const int IptNetworkStatusRequest						= 0x00A004;
		public const int IptProtocolVersionRequest			   			= 0x00A000;
		public const int IptDeviceFirmwareRequest 						= 0x00A001;
		public const int IptDeviceIdentifierRequest						= 0x00A003;
		public const int IptIPStatisticRequest						    = 0x00A005;
		public const int IptTracerouteRequest						    = 0x00A00A;
		public const int IptDeviceAuthenticationRequest					= 0x00A006;
		public const int IptDeviceTimeRequest							= 0x00A007;
		public const int IptPushTargetRegisterRequest					= 0x00C005;
		public const int IptPushTargetDeregisterRequest					= 0x00C006;
		public const int IptPushTargetNamelistRequest					= 0x00A008;
		public const int IptPushChannelOpenRequest						= 0x009000;
		public const int IptPushDataTransferRequest						= 0x009002;
		public const int IptPushChannelCloseRequest						= 0x009001;
		public const int IptConnectionOpenRequest						= 0x009003;
		public const int IptConnectionCloseRequest						= 0x009004;
		public const int IptWtgRequest									= 0x00c008;



		//TYPTYPE_LOGIN_RESPONSE
		public class Login_Response
		{
			/// <summary>
			/// Values are sparse: 0 to 5, then 13 and 14. A received value from 6 to 12 matches no
			/// constant here.
			/// </summary>
			public const int	 Nicht_zuzuordnender_Anmeldefehler = 0;
			public const int	 Login_erfolgreich = 1;
			public const int	 Account_unbekannt = 2;
			public const int	 Passwort_fehlerhaft = 3;
			public const int	 Login_unzulässig_Link_bereits_aktiv = 4;
			public const int	 Anmeldung_abgelehnt_newAddress = 5;
			public const int	 Account_gesperrt = 13;
			public const int	 Master_gestört = 14;
		}

		//TYPTYPE_LOGOUT_REASON
		public class Logout_Reason
		{
			public const int	 Abmeldung_aufgrund_eines_Fehlers = 0;
			public const int	 Normale_Abmeldung_des_Slaves = 1;
		}

		//TYPTYPE_PUSH_TARGET_REGISTER_RESPONE
		public class Push_Target_Register_Response
		{
			public const int	 Fehler_Registrierung_abgelehnt = 0;
			public const int	 Ok_Taget_registriert = 1;
			public const int	 Fehler_Registrierung_abgelehnt_Target_schon_definiert = 2;
		}

		//TYPTYPE_PUSH_TARGET_DEREGISTER_RESPONE
		public class Push_Target_DeRegister_Response
		{
			public const int	 Fehler_DeRegistrierung_abgelehnt = 0;
			public const int	 Ok_Taget_deregistriert = 1;
		}

		//TYPTYPE_LOGOUT_RESPONSE
		public class Logout_Response
		{
			public const int	 Fehler_bei_Abmeldung = 0;
			public const int	 Abmeldung_erfolgreich = 1;
		}

		//TYPTYPE_MAINTENANCE_RESPONSE
		public class Maintenance_Response
		{
			public const int	 Fehler = 0;
			public const int	 Abmeldung_bestätigt = 1;
		}

		//TYPTYPE_PUSH_CHANNEL_OPEN_RESPONSE
		public class Push_Channel_Open_Response
		{
			public const int	 Fehler_Push_Target_nicht_erreichbar = 0;
			public const int	 Uebertragungskanal_erfolgreich_installiert = 1;
			public const int	 Fehler_Push_Target_nicht_definiert = 2;
		}

		//TYPTYPE_PUSH_CHANNEL_CLOSE_RESPONSE
		public class Push_Channel_Close_Response
		{
			/// <summary>
			/// Values 0 and 2 carry the same names and values as in Push_Channel_Open_Response, but
			/// the classes are separate. A value must be checked against the class for the response
			/// actually received.
			/// </summary>
			public const int	 Fehler_Push_Target_nicht_erreichbar = 0;
			public const int	 Uebertragungskanal_erfolgreich_geschlossen = 1;
			public const int	 Fehler_Push_Target_nicht_definiert = 2;
			public const int	 Fehler_Verbindung_zum_Push_Target_unterbrochen = 3;
		}

		//TYPTYPE_PUSH_DATA_TRANSFER_RESPONSE
		public class Push_Data_Transfer_Response
		{
			/// <summary>
			/// Values 2 and 3 repeat names and values from Push_Channel_Close_Response as
			/// independent declarations, so editing one class does not change the other.
			/// </summary>
			public const int	 Fehler_Push_Data_Transport_nicht_möglich = 0;
			public const int	 Datentransport_erfolgreich_geschlossen = 1;
			public const int	 Fehler_Push_Target_nicht_definiert = 2;
			public const int	 Fehler_Verbindung_zum_Push_Target_unterbrochen = 3;
		}

		//TYPTYPE_CONNECTION_OPEN_RESPONSE
		public class Connection_Open_Response
		{
			public const int	 Verbindungsaufbau_fehlgeschlagen = 0;
			public const int	 Verbindungsaufbau_erfolgreich = 1;
			public const int	 Verbindungspartner_ist_besetzt = 2;
			public const int	 Keine_Verbindung_zum_Master = 3;
			public const int	 Verbindungspartner_nicht_erreichbar = 4;
		}

		//TYPTYPE_PUSH_TARGET_NAMELIST_RESPONSE
		public class Push_Target_NameList_Response
		{
			public const int	 Fehler_Ergebnisliste_kann_nicht_erzeugt_werden = 0;
			public const int	 Erfolgreich = 1;
		}

		//TYPTYPE_CONNECTION_CLOSE_RESPONSE
		public class Connection_Close_Response
		{
			public const int	 Verbindungsabbau_fehlgeschlagen = 0;
			public const int	 Verbindungsabbau_erfolgreich = 1;
		}


		public class deviceType
		{
			/// <summary>
			/// Only 0 and 1 are named; any other device value has no constant here.
			/// </summary>
			public const int GPRS_Slave 			= 0;
			public const int LAN_Slave 				= 1;
		}

		//TYPTYPE_IP_STATISTIC_RESPONSE

		public class IP_Statistic_Response
		{
			/// <summary>
			/// IP_Statistic_Response, IP_Response and IP_PT_RegisterResponse all use 0 for ERROR
			/// and 1 for OK. Only IP_PT_RegisterResponse adds a third value, 2.
			/// </summary>
			public const int ERROR 					= 0;
			public const int OK 					= 1;
		}

		public class MsgTracerouteRequest
		{
			/// <summary>
			/// Unlike the response-code classes around it, this class belongs to a request. Its
			/// values run from 0 to 2.
			/// </summary>
			public const int SlaveMasterLink 		= 0;
			public const int SlaveSlaveLink 		= 1;
			public const int SlavePushTarget 		= 2;
		}

		//TYPTYPE_IP_PT_CONNECT_RESPONSE
		public class IP_Response
		{
			public const int ERROR 					= 0;
			public const int OK 					= 1;
		}

		//TYPTYPE_IP_PT_REGISTER_RESPONSE
		public class IP_PT_RegisterResponse
		{
			public const int ERROR 					= 0;
			public const int OK 					= 1;
			public const int Registrierung_abgelehnt = 2;
		}

		#endregion
	}
	#endregion

}
