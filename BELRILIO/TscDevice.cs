/*
 * Wraps one TCP connection to a gate device. It turns the incoming byte stream into typed events
 * and turns typed messages back into bytes. Received bytes enter through OnReceive, which raises
 * the raw-data event, restarts the watchdog timer once logged in and, when parsing is enabled,
 * passes them to a TscMsgDispatcher. The dispatcher's per-message callbacks are handled here: each
 * one logs the message and re-raises it as a public event. Outgoing messages are encoded according
 * to the protocol stored in device_status: plain for IPPLUS40, or scrambled through the same
 * dispatcher for IPT. The login handlers set that protocol, and every send method picks its
 * encoding branch from it.
 */
using System.Net;
using System.Net.Sockets;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Timers;
using xSocket;
using System.Runtime.CompilerServices;
using DordaRia;
using BELRILIO.Device;




namespace BELRILIO
{
	/// <summary>
	/// Subclass of the xSocket TCP client. It overrides OnInit, OnConnect, OnClose and OnReceive so
	/// that the connection life cycle and received bytes feed the protocol layer, and it writes
	/// outgoing bytes through the base WriteQueued.
	/// </summary>
	public class TscDevice : xSocket.xClientTCP
	{
		/// <summary>
		/// Callback signatures for the public events. Each one passes the sending TscDevice first,
		/// so one subscriber method can serve many device instances and tell them apart.
		/// </summary>
		public delegate void OnCloseDelegate(TscDevice device);
		public delegate void OnConnectDelegate(TscDevice device, bool success);
		public delegate void OnRawDataReceiveDelegate(TscDevice device, byte [] buff, int count);
		/// <summary>
		/// Log callback signature. Every log call in this class passes -1 as iGateStatus, 0 as
		/// iCode1 and device_properties.devicename as DeviceName, so subscribers get their variable
		/// content only from Level, EventID and sMessage.
		/// </summary>
		public delegate void OnTscDeviceLog_Delegate(TscDevice device, eTLevel Level, eEventID EventID, string sMessage, string DeviceName, int iGateStatus, int iCode1);
		/// <summary>
		/// Login callback shared by the IPPLUS40, CPS, public IPT and scrambled IPT login handlers.
		/// The IPPLUS40 and CPS handlers always pass 0 as sequence, and the two IPT handlers pass
		/// the header sequence.
		/// </summary>
		public delegate void OnLoginDelegate(TscDevice device, string user, string passwd, string ip, byte sequence);
		public delegate void OnLoginRSPDelegate(TscDevice device, int SuccessFlag, int wdt);
		public delegate void OnDataDelegate(TscDevice device, byte [] buff, int count);
		public delegate void OnLOGOUTRQUDelegate(TscDevice device, int Reason);
		public delegate void OnCONNRQU_Delegate(TscDevice device, string PhoneNumber);
		public delegate void OnCONNRSP_Delegate(TscDevice device, int response);
		public delegate void OnTERMRQU_Delegate(TscDevice device);
		public delegate void OnTERMRSP_Delegate(TscDevice device, int response);
		public delegate void OnDEVIDRQU_Delegate(TscDevice device);
		public delegate void OnDEVIDRSP_Delegate(TscDevice device, string DeviceID);
		public delegate void OnFWVERRQU_Delegate(TscDevice device);
		public delegate void OnFWVERRSP_Delegate(TscDevice device, string version);
		public delegate void OnPVERRQU_Delegate(TscDevice device);
		public delegate void OnPVERRSP_Delegate(TscDevice device, int version);
		public delegate void OnIPSTATRQU_Delegate(TscDevice device);
		/// <summary>
		/// The legacy statistics response passes four ints named IP_RX_HB, IP_RX_LB, IP_TX_HB and
		/// IP_TX_LB unchanged, while the IPT statistics delegate further down carries two long
		/// counters.
		/// </summary>
		public delegate void OnIPSTATRSP_Delegate(TscDevice device, int IP_RX_HB, int IP_RX_LB, int IP_TX_HB, int IP_TX_LB);
		public delegate void OnWatchdogDelegate(TscDevice device);
		public delegate void OnWatchdogTimeoutDelegate(TscDevice device);
		public delegate void OnDataWdtTimeoutDelegate(TscDevice device);
		public delegate void OnDevIdTimeoutDelegate(TscDevice device);
		/// <summary>
		/// The two IPT login response delegates give the result flag, the watchdog time and an
		/// address string, but, unlike most Ipt delegates, no sequence number.
		/// </summary>
		public delegate void OnIptPublicLoginResponseDelegate(TscDevice device, int response, int watchdogTime, string newAddress);
		public delegate void OnIptScrambledLoginResponseDelegate(TscDevice device, int response, int watchdogTime, string newAddress);
		public delegate void OnIptDeviceIdentifierRequestDelegate(TscDevice device, byte seq);
		public delegate void OnIptDeviceIdentifierResponseDelegate(TscDevice device, string deviceID, byte seq);
		public delegate void OnIptDeviceFirmwareRequestDelegate(TscDevice device, byte seq);
		public delegate void OnIptDeviceFirmwareResponseDelegate(TscDevice device, string version, byte seq);
		public delegate void OnIptProtocolVersionRequestDelegate(TscDevice device, byte seq);
		public delegate void OnIptProtocolVersionResponseDelegate(TscDevice device, int response, byte seq);
		public delegate void OnIptIPStatisticRequestDelegate(TscDevice device, int cmd, byte seq);
		public delegate void OnIptIPStatisticResponseDelegate(TscDevice device, int response, long IP_RX, long IP_TX, byte seq);
		public delegate void OnIptMaintenanceResponseDelegate(TscDevice device, int response, byte seq);
		public delegate void OnIptMaintenanceRequestDelegate(TscDevice device, int idleTime, string newAddress, byte seq);
		public delegate void OnIptConnectionOpenRequest_Delegate(TscDevice device, string number, byte seq);
		public delegate void OnIptConnectionOpenResponse_Delegate(TscDevice device, int response, byte seq);
		public delegate void OnIptConnectionCloseRequest_Delegate(TscDevice device, byte seq);
		public delegate void OnIptConnectionCloseResponse_Delegate(TscDevice device, int response, byte seq);
		public delegate void OnIptPushTargetNameListRequestDelegate(TscDevice device, string sTargetName, string sAccount, string sNumber, string sVersion, string sDeviceID, byte seq);
		/// <summary>
		/// The namelist response passes the whole decoded message object instead of unpacked
		/// fields, so subscribers read its contents themselves.
		/// </summary>
		public delegate void OnIptPushTargetNameListResponseDelegate(TscDevice device, TscDeviceMsg_IptPushTargetNamelistResponse msg, byte seq);
		/// <summary>
		/// Data transfer requests carry the raw data block array together with an ArraySize value
		/// taken from the message; both come straight from the decoded message.
		/// </summary>
		public delegate void OnIptPushDataTransferRequestDelegate(TscDevice device, int status, int blockNumber, long channelNumber, int dataSourceId, int ArraySize, byte[] dataBlock, byte seq);
		public delegate void OnIptPushDataTransferResponseDelegate(TscDevice device, int response, int status, int blockNumber, long channelNumber, int dataSourceId, byte seq);
		public delegate void OnIptPushChannelCloseRequestDelegate(TscDevice device, long PushChannelNumber, byte seq);
		public delegate void OnIptPushChannelCloseResponseDelegate(TscDevice device, int response, long PushChannelNumber, byte seq);
		public delegate void OnIptPushTargetDeregisterRequestDelegate(TscDevice device, string targetName, byte seq);
		public delegate void OnIptPushTargetDeregisterResponseDelegate(TscDevice device, int response, string targetName, byte seq);
		public delegate void OnIptPushTargetRegisterRequestDelegate(TscDevice device, string targetName, int maxPacketSize, int maxWindowSize, byte seq);
		public delegate void OnIptPushTargetRegisterResponseDelegate(TscDevice device, int response, long channelNumber, byte seq);
		public delegate void OnIptPushChannelOpenRequestDelegate(TscDevice device, PushTargetNameReq target, int ackTimeout, byte seq);
		public delegate void OnIptPushChannelOpenResponseDelegate(TscDevice device, int response, int targetCount, int status, int maxPacketSize, int maxWindowSize, int dataSourceId, long channelNumber, byte seq);
		public delegate void OnIptLogoutResponse_Delegate(TscDevice device, int response, byte seq);
		public delegate void OnIptWtgRequest_Delegate(TscDevice device, byte seq);
		public delegate void OnIptUnknownCommandResponse_Delegate(TscDevice device, int unknownRequestCommand, byte seq);
		public delegate void OnIptNetworkStatusRequest_Delegate(TscDevice device, int cmd, byte seq);
		public delegate void OnIptDeviceAuthenticationRequest_Delegate(TscDevice device, int cmd, byte seq);
		public delegate void OnIptDeviceTimeRequest_Delegate(TscDevice device, byte seq);
		public delegate void OnIptTracerouteRequest_Delegate(TscDevice device, int IPTLink, int TracerouteIndex, int HopCounter, int PushChannelNumber, byte seq);
		public delegate void OnIptTracerouteResponse_Delegate(TscDevice device, int TracerouteIndex, int HopCounter, byte seq);
		/// <summary>
		/// Backing delegates for the custom events below. They stay null until a subscriber is
		/// added, which is why every raise in this class is guarded by a null check.
		/// </summary>
		private OnCloseDelegate OnCloseQueueEvent;
		private OnConnectDelegate OnConnectQueueEvent;
		private OnRawDataReceiveDelegate OnRawDataEvent;
		private OnDataDelegate OnDataQueueEvent;
		private OnLoginDelegate OnLoginQueueEvent;
		private OnLoginRSPDelegate OnLoginRSPQueueEvent;
		private OnLOGOUTRQUDelegate OnLOGOUTRQUQueueEvent;
		private OnCONNRQU_Delegate OnCONNRQUQueueEvent;
		private OnCONNRSP_Delegate OnCONNRSPQueueEvent;
		private OnTERMRQU_Delegate OnTERMRQUQueueEvent;
		private OnTERMRSP_Delegate OnTERMRSPQueueEvent;
		private OnDEVIDRQU_Delegate OnDEVIDRQUQueueEvent;
		private OnDEVIDRSP_Delegate OnDEVIDRSPQueueEvent;
		private OnFWVERRQU_Delegate OnFWVERRQUQueueEvent;
		private OnFWVERRSP_Delegate OnFWVERRSPQueueEvent;
		private OnPVERRQU_Delegate OnPVERRQUQueueEvent;
		private OnPVERRSP_Delegate OnPVERRSPQueueEvent;
		private OnIPSTATRQU_Delegate OnIPSTATRQUQueueEvent;
		private OnIPSTATRSP_Delegate OnIPSTATRSPQueueEvent;
		private OnWatchdogDelegate OnWatchdogQueueEvent;
		private OnWatchdogTimeoutDelegate OnWatchdogTimeoutQueueEvent;
		private OnDataWdtTimeoutDelegate OnDataWdtTimeoutQueueEvent;
		private OnDevIdTimeoutDelegate OnDevIdTimeoutQueueEvent;
		private OnIptPublicLoginResponseDelegate OnIptPublicLoginResponseQueueEvent;
		private OnIptScrambledLoginResponseDelegate OnIptScrambledLoginResponseQueueEvent;
		private OnIptDeviceIdentifierRequestDelegate OnIptDeviceIdentifierRequestQueueEvent;
		private OnIptDeviceIdentifierResponseDelegate OnIptDeviceIdentifierResponseQueueEvent;
		private OnIptDeviceFirmwareRequestDelegate OnIptDeviceFirmwareRequestQueueEvent;
		private OnIptDeviceFirmwareResponseDelegate OnIptDeviceFirmwareResponseQueueEvent;
		private OnIptProtocolVersionRequestDelegate OnIptProtocolVersionRequestQueueEvent;
		private OnIptProtocolVersionResponseDelegate OnIptProtocolVersionResponseQueueEvent;
		private OnIptIPStatisticRequestDelegate OnIptIPStatisticRequestQueueEvent;
		private OnIptIPStatisticResponseDelegate OnIptIPStatisticResponseQueueEvent;
		private OnIptMaintenanceResponseDelegate OnIptMaintenanceResponseQueueEvent;
		private OnIptMaintenanceRequestDelegate OnIptMaintenanceRequestQueueEvent;
        private OnIptConnectionOpenRequest_Delegate OnIptConnectionOpenRequestQueueEvent;
        private OnIptConnectionOpenResponse_Delegate OnIptConnectionOpenResponseQueueEvent;
        private OnIptConnectionCloseRequest_Delegate OnIptConnectionCloseRequestQueueEvent;
        private OnIptConnectionCloseResponse_Delegate OnIptConnectionCloseResponseQueueEvent;
		private OnIptPushTargetNameListRequestDelegate OnIptPushTargetNameListRequestQueueEvent;
		private OnIptPushTargetNameListResponseDelegate OnIptPushTargetNameListResponseQueueEvent;
		private OnIptPushDataTransferRequestDelegate OnIptPushDataTransferRequestQueueEvent;
		private OnIptPushDataTransferResponseDelegate OnIptPushDataTransferResponseQueueEvent;
		private OnIptPushChannelCloseRequestDelegate OnIptPushChannelCloseRequestQueueEvent;
		private OnIptPushChannelCloseResponseDelegate OnIptPushChannelCloseResponseQueueEvent;
		private OnIptPushTargetDeregisterRequestDelegate OnIptPushTargetDeregisterRequestQueueEvent;
		private OnIptPushTargetDeregisterResponseDelegate OnIptPushTargetDeregisterResponseQueueEvent;
		private OnIptPushTargetRegisterRequestDelegate OnIptPushTargetRegisterRequestQueueEvent;
		private OnIptPushTargetRegisterResponseDelegate OnIptPushTargetRegisterResponseQueueEvent;
		private OnIptPushChannelOpenRequestDelegate OnIptPushChannelOpenRequestQueueEvent;
		private OnIptPushChannelOpenResponseDelegate OnIptPushChannelOpenResponseQueueEvent;
		private OnIptLogoutResponse_Delegate OnIptLogoutResponseQueueEvent;
		private OnIptWtgRequest_Delegate OnIptWtgRequestQueueEvent;
		/// <summary>
		/// Log sink. It is tested together with the trace bitmask before any log string is built,
		/// so no formatting work happens when nobody listens or tracing for that level is off.
		/// </summary>
		private OnTscDeviceLog_Delegate OnTscDeviceLogQueueEvent;
		private OnIptUnknownCommandResponse_Delegate OnIptUnknownCommandResponseQueueEvent;
		private OnIptNetworkStatusRequest_Delegate OnIptNetworkStatusRequestQueueEvent;
		private OnIptDeviceAuthenticationRequest_Delegate OnIptDeviceAuthenticationRequestQueueEvent;
		private OnIptDeviceTimeRequest_Delegate OnIptDeviceTimeRequestQueueEvent;
		private OnIptTracerouteRequest_Delegate OnIptTracerouteRequestQueueEvent;
		private OnIptTracerouteResponse_Delegate OnIptTracerouteResponseQueueEvent;
		/// <summary>
		/// Shared by all instances. Its current value is appended to "TscDevice-" to form the
		/// default device name in each constructor.
		/// </summary>
		private static int id =	0;

		/// <summary>
		/// Every event here has explicit accessors marked Synchronized, so on an instance,
		/// subscribe and unsubscribe take the lock on the TscDevice object itself and never
		/// interleave with one another.
		/// </summary>
		public event OnCloseDelegate OnClosed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnCloseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnCloseQueueEvent -= value; }
		}

		/// <summary>
		/// Raised from OnConnect with the connect result, before reading is started on success.
		/// </summary>
		public event OnConnectDelegate OnConnected
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnConnectQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnConnectQueueEvent -= value; }
		}

		/// <summary>
		/// Raised from OnReceive with the unparsed buffer and count before any decoding. It fires
		/// whether or not the parser is enabled, so it is the only receive path for a parserless
		/// device.
		/// </summary>
		public event OnRawDataReceiveDelegate OnRawDataReceive
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnRawDataEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnRawDataEvent -= value; }
		}

		/// <summary>
		/// Carries payload bytes that the dispatcher reported as data rather than as a protocol
		/// message, with the count as given by the dispatcher.
		/// </summary>
		public event OnDataDelegate OnData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnDataQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnDataQueueEvent -= value; }
		}

		/// <summary>
		/// Raised for all four login request kinds. Each handler first records the protocol in
		/// device_status, but only when this event has a subscriber.
		/// </summary>
		public event OnLoginDelegate OnLogin
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnLoginQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnLoginQueueEvent -= value; }
		}

		/// <summary>
		/// Legacy login response: success flag and watchdog value, unwrapped from the message
		/// fields.
		/// </summary>
		public event OnLoginRSPDelegate OnLoginRSP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnLoginRSPQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnLoginRSPQueueEvent -= value; }
		}

		public event OnLOGOUTRQUDelegate OnLOGOUTRQU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnLOGOUTRQUQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnLOGOUTRQUQueueEvent -= value; }
		}

		public event OnCONNRQU_Delegate OnCONNRQU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnCONNRQUQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnCONNRQUQueueEvent -= value; }
		}

		public event OnCONNRSP_Delegate OnCONNRSP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnCONNRSPQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnCONNRSPQueueEvent -= value; }
		}

		public event OnTERMRQU_Delegate OnTERMRQU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnTERMRQUQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnTERMRQUQueueEvent -= value; }
		}

		public event OnTERMRSP_Delegate OnTERMRSP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnTERMRSPQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnTERMRSPQueueEvent -= value; }
		}

		public event OnDEVIDRQU_Delegate OnDEVIDRQU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnDEVIDRQUQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnDEVIDRQUQueueEvent -= value; }
		}

		public event OnDEVIDRSP_Delegate OnDEVIDRSP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnDEVIDRSPQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnDEVIDRSPQueueEvent -= value; }
		}

		public event OnFWVERRQU_Delegate OnFWVERRQU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnFWVERRQUQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnFWVERRQUQueueEvent -= value; }
		}

		public event OnFWVERRSP_Delegate OnFWVERRSP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnFWVERRSPQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnFWVERRSPQueueEvent -= value; }
		}

		public event OnPVERRQU_Delegate OnPVERRQU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnPVERRQUQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnPVERRQUQueueEvent -= value; }
		}

		public event OnPVERRSP_Delegate OnPVERRSP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnPVERRSPQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnPVERRSPQueueEvent -= value; }
		}

		public event OnIPSTATRQU_Delegate OnIPSTATRQU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIPSTATRQUQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIPSTATRQUQueueEvent -= value; }
		}

		public event OnIPSTATRSP_Delegate OnIPSTATRSP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIPSTATRSPQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIPSTATRSPQueueEvent -= value; }
		}

		/// <summary>
		/// Raised both for the legacy watchdog message and for the IPT watchdog response, so
		/// subscribers cannot tell the two apart from the event alone.
		/// </summary>
		public event OnWatchdogDelegate OnWatchdog
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnWatchdogQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnWatchdogQueueEvent -= value; }
		}

		/// <summary>
		/// Raised when the watchdog timer expires while the base write queue is not reported as
		/// Open.
		/// </summary>
		public event OnWatchdogTimeoutDelegate OnWatchdogTimeout
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnWatchdogTimeoutQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnWatchdogTimeoutQueueEvent -= value; }
		}

		/// <summary>
		/// Raised by the data timer on expiry, and also by the watchdog timer instead of
		/// OnWatchdogTimeout when the write queue is Open.
		/// </summary>
		public event OnDataWdtTimeoutDelegate OnDataWdtTimeout
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnDataWdtTimeoutQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnDataWdtTimeoutQueueEvent -= value; }
		}

		/// <summary>
		/// Raised once per startDevIdTimer call, unless stopDevIdTimer is called before the
		/// interval runs out.
		/// </summary>
		public event OnDevIdTimeoutDelegate OnDevIdTimeout
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnDevIdTimeoutQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnDevIdTimeoutQueueEvent -= value; }
		}

		public event OnIptPublicLoginResponseDelegate OnIptPublicLoginResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPublicLoginResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPublicLoginResponseQueueEvent -= value; }
		}

		public event OnIptScrambledLoginResponseDelegate OnIptScrambledLoginResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptScrambledLoginResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptScrambledLoginResponseQueueEvent -= value; }
		}

		public event OnIptDeviceIdentifierRequestDelegate OnIptDeviceIdentifierRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptDeviceIdentifierRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptDeviceIdentifierRequestQueueEvent -= value; }
		}

		public event OnIptDeviceIdentifierResponseDelegate OnIptDeviceIdentifierResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptDeviceIdentifierResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptDeviceIdentifierResponseQueueEvent -= value; }
		}

		public event OnIptDeviceFirmwareRequestDelegate OnIptDeviceFirmwareRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptDeviceFirmwareRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptDeviceFirmwareRequestQueueEvent -= value; }
		}

		public event OnIptDeviceFirmwareResponseDelegate OnIptDeviceFirmwareResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptDeviceFirmwareResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptDeviceFirmwareResponseQueueEvent -= value; }
		}

		public event OnIptProtocolVersionRequestDelegate OnIptProtocolVersionRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptProtocolVersionRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptProtocolVersionRequestQueueEvent -= value; }
		}

		public event OnIptProtocolVersionResponseDelegate OnIptProtocolVersionResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptProtocolVersionResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptProtocolVersionResponseQueueEvent -= value; }
		}

		public event OnIptIPStatisticRequestDelegate OnIptIPStatisticRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptIPStatisticRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptIPStatisticRequestQueueEvent -= value; }
		}

		public event OnIptIPStatisticResponseDelegate OnIptIPStatisticResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptIPStatisticResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptIPStatisticResponseQueueEvent -= value; }
		}

		public event OnIptMaintenanceResponseDelegate OnIptMaintenanceResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptMaintenanceResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptMaintenanceResponseQueueEvent -= value; }
		}

		public event OnIptMaintenanceRequestDelegate OnIptMaintenanceRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptMaintenanceRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptMaintenanceRequestQueueEvent -= value; }
		}

        public event OnIptConnectionOpenRequest_Delegate OnIptConnectionOpenRequest
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnIptConnectionOpenRequestQueueEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnIptConnectionOpenRequestQueueEvent -= value; }
        }

        public event OnIptConnectionOpenResponse_Delegate OnIptConnectionOpenResponse
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnIptConnectionOpenResponseQueueEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnIptConnectionOpenResponseQueueEvent -= value; }
        }

        public event OnIptConnectionCloseRequest_Delegate OnIptConnectionCloseRequest
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnIptConnectionCloseRequestQueueEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnIptConnectionCloseRequestQueueEvent -= value; }
        }

        public event OnIptConnectionCloseResponse_Delegate OnIptConnectionCloseResponse
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { OnIptConnectionCloseResponseQueueEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { OnIptConnectionCloseResponseQueueEvent -= value; }
        }

		/// <summary>
		/// Event names here keep their declared spelling, including Requested and Responsed;
		/// subscribers must use these exact names.
		/// </summary>
		public event OnIptPushTargetNameListRequestDelegate OnIptPushTargetNameListRequested
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushTargetNameListRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushTargetNameListRequestQueueEvent -= value; }
		}

		public event OnIptPushTargetNameListResponseDelegate OnIptPushTargetNameListResponsed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushTargetNameListResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushTargetNameListResponseQueueEvent -= value; }
		}

		public event OnIptPushDataTransferRequestDelegate OnIptPushDataTransferRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushDataTransferRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushDataTransferRequestQueueEvent -= value; }
		}

		public event OnIptPushDataTransferResponseDelegate OnIptPushDataTransferResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushDataTransferResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushDataTransferResponseQueueEvent -= value; }
		}

		public event OnIptPushChannelCloseRequestDelegate OnIptPushChannelCloseRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushChannelCloseRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushChannelCloseRequestQueueEvent -= value; }
		}

		public event OnIptPushChannelCloseResponseDelegate OnIptPushChannelCloseResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushChannelCloseResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushChannelCloseResponseQueueEvent -= value; }
		}

		public event OnIptPushTargetDeregisterRequestDelegate OnIptPushTargetDeregisterRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushTargetDeregisterRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushTargetDeregisterRequestQueueEvent -= value; }
		}

		public event OnIptPushTargetDeregisterResponseDelegate OnIptPushTargetDeregisterResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushTargetDeregisterResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushTargetDeregisterResponseQueueEvent -= value; }
		}

		public event OnIptPushTargetRegisterRequestDelegate OnIptPushTargetRegisterRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushTargetRegisterRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushTargetRegisterRequestQueueEvent -= value; }
		}

		public event OnIptPushTargetRegisterResponseDelegate OnIptPushTargetRegisterResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushTargetRegisterResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushTargetRegisterResponseQueueEvent -= value; }
		}

		public event OnIptPushChannelOpenRequestDelegate OnIptPushChannelOpenRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushChannelOpenRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushChannelOpenRequestQueueEvent -= value; }
		}

		public event OnIptPushChannelOpenResponseDelegate OnIptPushChannelOpenResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptPushChannelOpenResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptPushChannelOpenResponseQueueEvent -= value; }
		}

		public event OnIptLogoutResponse_Delegate OnIptLogoutResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptLogoutResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptLogoutResponseQueueEvent -= value; }
		}

		public event OnIptWtgRequest_Delegate OnIptWtgRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptWtgRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptWtgRequestQueueEvent -= value; }
		}

		/// <summary>
		/// All message tracing in both directions goes through this event. The trace bitmask in
		/// device_properties decides whether IPT message lines, DATA count lines, or both are
		/// produced.
		/// </summary>
		public event OnTscDeviceLog_Delegate OnTscDeviceLog
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnTscDeviceLogQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnTscDeviceLogQueueEvent -= value; }
		}

		public event OnIptUnknownCommandResponse_Delegate OnIptUnknownCommandResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptUnknownCommandResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptUnknownCommandResponseQueueEvent -= value; }
		}

		public event OnIptNetworkStatusRequest_Delegate OnIptNetworkStatusRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptNetworkStatusRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptNetworkStatusRequestQueueEvent -= value; }
		}

		public event OnIptDeviceAuthenticationRequest_Delegate OnIptDeviceAuthenticationRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptDeviceAuthenticationRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptDeviceAuthenticationRequestQueueEvent -= value; }
		}

		public event OnIptDeviceTimeRequest_Delegate OnIptDeviceTimeRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptDeviceTimeRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptDeviceTimeRequestQueueEvent -= value; }
		}

		public event OnIptTracerouteRequest_Delegate OnIptTracerouteRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptTracerouteRequestQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptTracerouteRequestQueueEvent -= value; }
		}

		public event OnIptTracerouteResponse_Delegate OnIptTracerouteResponse
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { OnIptTracerouteResponseQueueEvent += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { OnIptTracerouteResponseQueueEvent -= value; }
		}

        /// <summary>
        /// Device-id reply timer. startDevIdTimer sets its interval in seconds, and its expiry
        /// raises OnDevIdTimeout.
        /// </summary>
        private System.Timers.Timer DevIdTimer;
        /// <summary>
        /// Watchdog timer. It is restarted on every receive after login, on every completed write
        /// and on IPPLUS40 SendMsg, and its expiry raises one of two timeout events.
        /// </summary>
        private System.Timers.Timer WDT_Timer;
        /// <summary>
        /// Data timer. startDataTimer starts it, and every SendData call stops it; its expiry
        /// raises OnDataWdtTimeout.
        /// </summary>
        private System.Timers.Timer LastDataReceivedTimer;
		
		/// <summary>
		/// When false, OnReceive only raises the raw-data event and never hands bytes to the
		/// dispatcher. The parameterless constructor leaves it at true.
		/// </summary>
		private bool ParserEnabled = true;
        /// <summary>
        /// Guards the IPT send sequence counter in getNextSeqNo so that concurrent senders never
        /// read and bump it in between each other.
        /// </summary>
        private object SequenceLock = new object();
        /// <summary>
        /// Serializes startWDT_Timer, so the interval computation and the enabling of the timer
        /// happen as one step for each caller.
        /// </summary>
        private object WdtLock = new object();

        /// <summary>
        /// Parses incoming bytes into typed messages and also escapes or scrambles outgoing bytes.
        /// It receives the keys in SendLoginRequestMsg, so the same instance serves both directions
        /// for the connection's lifetime.
        /// </summary>
        private TscMsgDispatcher MsgDispatcher = new TscMsgDispatcher();

		/// <summary>
		/// Configuration read by this class: devicename for logs and ToString, watchdog minutes for
		/// both timers, and the trace bitmask.
		/// </summary>
		public DeviceInformation device_properties = new DeviceInformation();
		/// <summary>
		/// Runtime state shared with callers. This class reads and writes the protocol, login flag,
		/// send sequence counter, scrambling and CPS flags, DataWdtStarted, and the watchdog
		/// fallback and window values.
		/// </summary>
		public DeviceStatus device_status = new DeviceStatus();
		
		/// <summary>
		/// Backing field for Closed. Access it only through the property so that closed_lock is
		/// always taken.
		/// </summary>
		private bool closed;
		private object closed_lock = new object();

		/// <summary>
		/// Parameterless constructor. It leaves parsing enabled through the field initializer and
		/// wires the write hook, every dispatcher callback and the three timers itself, because the
		/// other constructors do not chain to it.
		/// </summary>
		public TscDevice()
		{
			device_properties.devicename = "TscDevice-" + id.ToString();

			// The base client calls this hook after data leaves its write queue, and the handler
			// restarts the watchdog, so outgoing traffic also pushes the timeout back.
			base.OnDataSentFromWriteQueue += new OnDataSentFromWriteQueueDelegate(TscDevice_OnDataSentFromWriteQueue);

			// Ties each dispatcher callback to the handler of the same name below. That handler
			// logs the message and forwards its fields as a public event.
			MsgDispatcher.OnDATA += new TscMsgDispatcher.OnDATA_Delegate(MsgDispatcher_OnDATA);
			MsgDispatcher.OnUNKNOWN += new TscMsgDispatcher.OnUNKNOWN_Delegate(MsgDispatcher_OnUNKNOWN);
			MsgDispatcher.OnWDT += new TscMsgDispatcher.OnWDT_Delegate(MsgDispatcher_OnWDT);
			MsgDispatcher.OnLOGINRQU += new TscMsgDispatcher.OnLOGINRQU_Delegate(MsgDispatcher_OnLOGINRQU);
			MsgDispatcher.OnLOGINRQU_CPS += new TscMsgDispatcher.OnLOGINRQU_CPS_Delegate(MsgDispatcher_OnLOGINRQU_CPS);
			MsgDispatcher.OnLOGOUTRQU += new TscMsgDispatcher.OnLOGOUTRQU_Delegate(MsgDispatcher_OnLOGOUTRQU);
			MsgDispatcher.OnCONNRQU += new TscMsgDispatcher.OnCONNRQU_Delegate(MsgDispatcher_OnCONNRQU);
			MsgDispatcher.OnCONNRSP += new TscMsgDispatcher.OnCONNRSP_Delegate(MsgDispatcher_OnCONNRSP);
			MsgDispatcher.OnTERMRSP += new TscMsgDispatcher.OnTERMRSP_Delegate(MsgDispatcher_OnTERMRSP);
			MsgDispatcher.OnDEVIDRSP += new TscMsgDispatcher.OnDEVIDRSP_Delegate(MsgDispatcher_OnDEVIDRSP);
			MsgDispatcher.OnFWVERRSP += new TscMsgDispatcher.OnFWVERRSP_Delegate(MsgDispatcher_OnFWVERRSP);
			MsgDispatcher.OnPVERRSP += new TscMsgDispatcher.OnPVERRSP_Delegate(MsgDispatcher_OnPVERRSP);
			MsgDispatcher.OnIPSTATRSP += new TscMsgDispatcher.OnIPSTATRSP_Delegate(MsgDispatcher_OnIPSTATRSP);
			MsgDispatcher.OnIptPublicLoginRequest += new TscMsgDispatcher.OnIptPublicLoginRequest_Delegate(MsgDispatcher_OnIptPublicLoginRequest);
			MsgDispatcher.OnIptScrambledLoginRequest += new TscMsgDispatcher.OnIptScrambledLoginRequest_Delegate(MsgDispatcher_OnIptScrambledLoginRequest);
			MsgDispatcher.OnIptWtgResponse += new TscMsgDispatcher.OnIptWtgResponse_Delegate(MsgDispatcher_OnIptWtgResponse);
			MsgDispatcher.OnIptDeviceIdentifierResponse += new TscMsgDispatcher.OnIptDeviceIdentifierResponse_Delegate(MsgDispatcher_OnIptDeviceIdentifierResponse);
			MsgDispatcher.OnIptDeviceFirmwareResponse += new TscMsgDispatcher.OnIptDeviceFirmwareResponse_Delegate(MsgDispatcher_OnIptDeviceFirmwareResponse);
			MsgDispatcher.OnIptProtocolVersionResponse += new TscMsgDispatcher.OnIptProtocolVersionResponse_Delegate(MsgDispatcher_OnIptProtocolVersionResponse);
			MsgDispatcher.OnIptIPStatisticResponse += new TscMsgDispatcher.OnIptIPStatisticResponse_Delegate(MsgDispatcher_OnIptIPStatisticResponse);
			MsgDispatcher.OnIptPushTargetRegisterRequest += new TscMsgDispatcher.OnIptPushTargetRegisterRequest_Delegate(MsgDispatcher_OnIptPushTargetRegisterRequest);
			MsgDispatcher.OnIptPushTargetRegisterResponse += new TscMsgDispatcher.OnIptPushTargetRegisterResponse_Delegate(MsgDispatcher_OnIptPushTargetRegisterResponse);
			MsgDispatcher.OnIptPushTargetDeregisterRequest += new TscMsgDispatcher.OnIptPushTargetDeregisterRequest_Delegate(MsgDispatcher_OnIptPushTargetDeregisterRequest);
			MsgDispatcher.OnIptPushTargetDeregisterResponse += new TscMsgDispatcher.OnIptPushTargetDeregisterResponse_Delegate(MsgDispatcher_OnIptPushTargetDeregisterResponse);
			MsgDispatcher.OnIptPushChannelOpenRequest += new TscMsgDispatcher.OnIptPushChannelOpenRequest_Delegate(MsgDispatcher_OnIptPushChannelOpenRequest);
			MsgDispatcher.OnIptPushChannelOpenResponse += new TscMsgDispatcher.OnIptPushChannelOpenResponse_Delegate(MsgDispatcher_OnIptPushChannelOpenResponse);
			MsgDispatcher.OnIptPushChannelCloseRequest += new TscMsgDispatcher.OnIptPushChannelCloseRequest_Delegate(MsgDispatcher_OnIptPushChannelCloseRequest);
			MsgDispatcher.OnIptPushChannelCloseResponse += new TscMsgDispatcher.OnIptPushChannelCloseResponse_Delegate(MsgDispatcher_OnIptPushChannelCloseResponse);
			MsgDispatcher.OnIptPushDataTransferRequest += new TscMsgDispatcher.OnIptPushDataTransferRequest_Delegate(MsgDispatcher_OnIptPushDataTransferRequest);
			MsgDispatcher.OnIptPushTargetNamelistRequest += new TscMsgDispatcher.OnIptPushTargetNameListRequest_Delegate(MsgDispatcher_OnIptPushTargetNameListRequest);
			MsgDispatcher.OnIptPushTargetNamelistResponse += new TscMsgDispatcher.OnIptPushTargetNamelistResponse_Delegate(MsgDispatcher_OnIptPushTargetNameListResponse);
			MsgDispatcher.OnIptPushDataTransferResponse += new TscMsgDispatcher.OnIptPushDataTransferResponse_Delegate(MsgDispatcher_OnIptPushDataTransferResponse);
			MsgDispatcher.OnIptMaintenanceResponse += new TscMsgDispatcher.OnIptMaintenanceResponse_Delegate(MsgDispatcher_OnIptMaintenanceResponse);
			MsgDispatcher.OnIptLogoutResponse += new TscMsgDispatcher.OnIptLogoutResponse_Delegate(MsgDispatcher_OnIptLogoutResponse);
            MsgDispatcher.OnIptConnectionOpenRequest += new TscMsgDispatcher.OnIptConnectionOpenRequest_Delegate(MsgDispatcher_OnIptConnectionOpenRequest);
            MsgDispatcher.OnIptConnectionOpenResponse += new TscMsgDispatcher.OnIptConnectionOpenResponse_Delegate(MsgDispatcher_OnIptConnectionOpenResponse);
            MsgDispatcher.OnIptConnectionCloseRequest += new TscMsgDispatcher.OnIptConnectionCloseRequest_Delegate(MsgDispatcher_OnIptConnectionCloseRequest);
            MsgDispatcher.OnIptConnectionCloseResponse += new TscMsgDispatcher.OnIptConnectionCloseResponse_Delegate(MsgDispatcher_OnIptConnectionCloseResponse);
			MsgDispatcher.OnIptWtgRequest += new TscMsgDispatcher.OnIptWtgRequest_Delegate(MsgDispatcher_OnIptWtgRequest);
			MsgDispatcher.OnIptUnknownCommandResponse += new TscMsgDispatcher.OnIptUnknownCommandResponse_Delegate(MsgDispatcher_OnIptUnknownCommandResponse);
			MsgDispatcher.OnIptNetworkStatusRequest += new TscMsgDispatcher.OnIptNetworkStatusRequest_Delegate(MsgDispatcher_OnIptNetworkStatusRequest);
			MsgDispatcher.OnIptDeviceAuthenticationRequest += new TscMsgDispatcher.OnIptDeviceAuthenticationRequest_Delegate(MsgDispatcher_OnIptDeviceAuthenticationRequest);
			MsgDispatcher.OnIptDeviceTimeRequest += new TscMsgDispatcher.OnIptDeviceTimeRequest_Delegate(MsgDispatcher_OnIptDeviceTimeRequest);
			MsgDispatcher.OnIptTracerouteRequest += new TscMsgDispatcher.OnIptTracerouteRequest_Delegate(MsgDispatcher_OnIptTracerouteRequest);
			MsgDispatcher.OnIptTracerouteResponse += new TscMsgDispatcher.OnIptTracerouteResponse_Delegate(MsgDispatcher_OnIptTracerouteResponse);

			// Further dispatcher callbacks: the remaining legacy requests, the legacy login
			// response, both IPT login responses and the IPT identifier, firmware, protocol,
			// statistic and maintenance requests.
			MsgDispatcher.OnDEVIDRQU += new TscMsgDispatcher.OnDEVIDRQU_Delegate(MsgDispatcher_OnDEVIDRQU);
			MsgDispatcher.OnLOGINRSP += new TscMsgDispatcher.OnLOGINRSP_Delegate(MsgDispatcher_OnLOGINRSP);
			MsgDispatcher.OnFWVERRQU += new TscMsgDispatcher.OnFWVERRQU_Delegate(MsgDispatcher_OnFWVERRQU);
			MsgDispatcher.OnPVERRQU +=  new TscMsgDispatcher.OnPVERRQU_Delegate(MsgDispatcher_OnPVERRQU);
			MsgDispatcher.OnIPSTATRQU +=  new TscMsgDispatcher.OnIPSTATRQU_Delegate(MsgDispatcher_OnIPSTATRQU);
			MsgDispatcher.OnTERMRQU +=  new TscMsgDispatcher.OnTERMRQU_Delegate(MsgDispatcher_OnTERMRQU);
			MsgDispatcher.OnIptPublicLoginResponse += new TscMsgDispatcher.OnIptPublicLoginResponse_Delegate(MsgDispatcher_OnIptPublicLoginResponse);
			MsgDispatcher.OnIptScrambledLoginResponse += new TscMsgDispatcher.OnIptScrambledLoginResponse_Delegate(MsgDispatcher_OnIptScrambledLoginResponse);
			MsgDispatcher.OnIptDeviceIdentifierRequest += new TscMsgDispatcher.OnIptDeviceIdentifierRequest_Delegate(MsgDispatcher_OnIptDeviceIdentifierRequest);
			MsgDispatcher.OnIptDeviceFirmwareRequest += new TscMsgDispatcher.OnIptDeviceFirmwareRequest_Delegate(MsgDispatcher_OnIptDeviceFirmwareRequest);
			MsgDispatcher.OnIptProtocolVersionRequest += new TscMsgDispatcher.OnIptProtocolVersionRequest_Delegate(MsgDispatcher_OnIptProtocolVersionRequest);
			MsgDispatcher.OnIptIPStatisticRequest += new TscMsgDispatcher.OnIptIPStatisticRequest_Delegate(MsgDispatcher_OnIptIPStatisticRequest);
			MsgDispatcher.OnIptMaintenanceRequest += new TscMsgDispatcher.OnIptMaintenanceRequest_Delegate(MsgDispatcher_OnIptMaintenanceRequest);

			// New System.Timers.Timer instances start disabled, so none of the three timers runs
			// until a start method or the write hook enables it.
			DevIdTimer = new System.Timers.Timer();
			DevIdTimer.Elapsed += new ElapsedEventHandler(DevIdTimer_Elapsed);

			WDT_Timer = new System.Timers.Timer();
			WDT_Timer.Elapsed += new ElapsedEventHandler(WDT_Timer_Elapsed);

			LastDataReceivedTimer = new System.Timers.Timer();
			LastDataReceivedTimer.Elapsed += new ElapsedEventHandler(LastDataReceivedTimer_Elapsed);
		}

		/// <summary>
		/// Thread-safe flag that OnClose sets. Each get and set takes closed_lock, so readers on
		/// other threads see a consistent value.
		/// </summary>
		public bool Closed
		{
			get
			{
				// Copies the value under the lock and returns the copy after releasing it.
				bool temp;
				lock (closed_lock)
				{
					temp = closed;
				}
				return temp;
			}
			set
			{
				lock (closed_lock)
				{
					closed = value;
				}
			}
		}

		
		/// <summary>
		/// Flag with its own lock, read and written by callers through the Raised property. It is
		/// independent of Closed and its lock.
		/// </summary>
		private bool raised;
		private object raised_lock = new object();
		
		/// <summary>
		/// Each get and set takes raised_lock, in the same way as Closed.
		/// </summary>
		public bool Raised
		{
			get
			{
				bool temp;
				lock (raised_lock)
				{
					temp = raised;
				}
				return temp;
			}
			set
			{
				lock (raised_lock)
				{
					raised = value;
				}
			}
		}
		
	

		/// <summary>
		/// Constructor that lets the caller turn parsing off. It does not chain to the
		/// parameterless constructor, so all setup happens in SetupTscDevice.
		/// </summary>
		public TscDevice(bool needs_parser)
		{
			SetupTscDevice(needs_parser);
		}
		
		/// <summary>
		/// Same as the constructor above, but passes a receive buffer size to the base client.
		/// </summary>
		public TscDevice(bool needs_parser, int buffersize) : base(buffersize)
		{
			SetupTscDevice(needs_parser);
		}

		/// <summary>
		/// Shared setup for the two flag-taking constructors. It mirrors the parameterless
		/// constructor's wiring when parsing is wanted.
		/// </summary>
		private void SetupTscDevice(bool needs_parser)
		{
			// Stored first so that OnReceive knows whether to dispatch received bytes.
			ParserEnabled = needs_parser;
			// Only a parsing device gets the write hook, dispatcher callbacks and timers. Without
			// parsing, the timer fields stay null, which is why SendData checks the data timer for
			// null before stopping it.
			if (needs_parser)
			{
				device_properties.devicename = "TscDevice-" + id.ToString();

				// Same write hook as in the parameterless constructor: each completed queued write
				// restarts the watchdog.
				base.OnDataSentFromWriteQueue += new OnDataSentFromWriteQueueDelegate(TscDevice_OnDataSentFromWriteQueue);

				MsgDispatcher.OnDATA += new TscMsgDispatcher.OnDATA_Delegate(MsgDispatcher_OnDATA);
				MsgDispatcher.OnUNKNOWN += new TscMsgDispatcher.OnUNKNOWN_Delegate(MsgDispatcher_OnUNKNOWN);
				MsgDispatcher.OnWDT += new TscMsgDispatcher.OnWDT_Delegate(MsgDispatcher_OnWDT);
				MsgDispatcher.OnLOGINRQU += new TscMsgDispatcher.OnLOGINRQU_Delegate(MsgDispatcher_OnLOGINRQU);
				MsgDispatcher.OnLOGINRQU_CPS += new TscMsgDispatcher.OnLOGINRQU_CPS_Delegate(MsgDispatcher_OnLOGINRQU_CPS);
				MsgDispatcher.OnLOGOUTRQU += new TscMsgDispatcher.OnLOGOUTRQU_Delegate(MsgDispatcher_OnLOGOUTRQU);
				MsgDispatcher.OnCONNRQU += new TscMsgDispatcher.OnCONNRQU_Delegate(MsgDispatcher_OnCONNRQU);
				MsgDispatcher.OnCONNRSP += new TscMsgDispatcher.OnCONNRSP_Delegate(MsgDispatcher_OnCONNRSP);
				MsgDispatcher.OnTERMRSP += new TscMsgDispatcher.OnTERMRSP_Delegate(MsgDispatcher_OnTERMRSP);
				MsgDispatcher.OnDEVIDRSP += new TscMsgDispatcher.OnDEVIDRSP_Delegate(MsgDispatcher_OnDEVIDRSP);
				MsgDispatcher.OnFWVERRSP += new TscMsgDispatcher.OnFWVERRSP_Delegate(MsgDispatcher_OnFWVERRSP);
				MsgDispatcher.OnPVERRSP += new TscMsgDispatcher.OnPVERRSP_Delegate(MsgDispatcher_OnPVERRSP);
				MsgDispatcher.OnIPSTATRSP += new TscMsgDispatcher.OnIPSTATRSP_Delegate(MsgDispatcher_OnIPSTATRSP);
				MsgDispatcher.OnIptPublicLoginRequest += new TscMsgDispatcher.OnIptPublicLoginRequest_Delegate(MsgDispatcher_OnIptPublicLoginRequest);
				MsgDispatcher.OnIptScrambledLoginRequest += new TscMsgDispatcher.OnIptScrambledLoginRequest_Delegate(MsgDispatcher_OnIptScrambledLoginRequest);
				MsgDispatcher.OnIptWtgResponse += new TscMsgDispatcher.OnIptWtgResponse_Delegate(MsgDispatcher_OnIptWtgResponse);
				MsgDispatcher.OnIptDeviceIdentifierResponse += new TscMsgDispatcher.OnIptDeviceIdentifierResponse_Delegate(MsgDispatcher_OnIptDeviceIdentifierResponse);
				MsgDispatcher.OnIptDeviceFirmwareResponse += new TscMsgDispatcher.OnIptDeviceFirmwareResponse_Delegate(MsgDispatcher_OnIptDeviceFirmwareResponse);
				MsgDispatcher.OnIptProtocolVersionResponse += new TscMsgDispatcher.OnIptProtocolVersionResponse_Delegate(MsgDispatcher_OnIptProtocolVersionResponse);
				MsgDispatcher.OnIptIPStatisticResponse += new TscMsgDispatcher.OnIptIPStatisticResponse_Delegate(MsgDispatcher_OnIptIPStatisticResponse);
				MsgDispatcher.OnIptPushTargetRegisterRequest += new TscMsgDispatcher.OnIptPushTargetRegisterRequest_Delegate(MsgDispatcher_OnIptPushTargetRegisterRequest);
				MsgDispatcher.OnIptPushTargetRegisterResponse += new TscMsgDispatcher.OnIptPushTargetRegisterResponse_Delegate(MsgDispatcher_OnIptPushTargetRegisterResponse);
				MsgDispatcher.OnIptPushTargetDeregisterRequest += new TscMsgDispatcher.OnIptPushTargetDeregisterRequest_Delegate(MsgDispatcher_OnIptPushTargetDeregisterRequest);
				MsgDispatcher.OnIptPushTargetDeregisterResponse += new TscMsgDispatcher.OnIptPushTargetDeregisterResponse_Delegate(MsgDispatcher_OnIptPushTargetDeregisterResponse);
				MsgDispatcher.OnIptPushChannelOpenRequest += new TscMsgDispatcher.OnIptPushChannelOpenRequest_Delegate(MsgDispatcher_OnIptPushChannelOpenRequest);
				MsgDispatcher.OnIptPushChannelOpenResponse += new TscMsgDispatcher.OnIptPushChannelOpenResponse_Delegate(MsgDispatcher_OnIptPushChannelOpenResponse);
				MsgDispatcher.OnIptPushChannelCloseRequest += new TscMsgDispatcher.OnIptPushChannelCloseRequest_Delegate(MsgDispatcher_OnIptPushChannelCloseRequest);
				MsgDispatcher.OnIptPushChannelCloseResponse += new TscMsgDispatcher.OnIptPushChannelCloseResponse_Delegate(MsgDispatcher_OnIptPushChannelCloseResponse);
				MsgDispatcher.OnIptPushDataTransferRequest += new TscMsgDispatcher.OnIptPushDataTransferRequest_Delegate(MsgDispatcher_OnIptPushDataTransferRequest);
				MsgDispatcher.OnIptPushTargetNamelistRequest += new TscMsgDispatcher.OnIptPushTargetNameListRequest_Delegate(MsgDispatcher_OnIptPushTargetNameListRequest);
				MsgDispatcher.OnIptPushTargetNamelistResponse += new TscMsgDispatcher.OnIptPushTargetNamelistResponse_Delegate(MsgDispatcher_OnIptPushTargetNameListResponse);
				MsgDispatcher.OnIptPushDataTransferResponse += new TscMsgDispatcher.OnIptPushDataTransferResponse_Delegate(MsgDispatcher_OnIptPushDataTransferResponse);
				MsgDispatcher.OnIptMaintenanceResponse += new TscMsgDispatcher.OnIptMaintenanceResponse_Delegate(MsgDispatcher_OnIptMaintenanceResponse);
				MsgDispatcher.OnIptLogoutResponse += new TscMsgDispatcher.OnIptLogoutResponse_Delegate(MsgDispatcher_OnIptLogoutResponse);
                MsgDispatcher.OnIptConnectionOpenRequest += new TscMsgDispatcher.OnIptConnectionOpenRequest_Delegate(MsgDispatcher_OnIptConnectionOpenRequest);
                MsgDispatcher.OnIptConnectionOpenResponse += new TscMsgDispatcher.OnIptConnectionOpenResponse_Delegate(MsgDispatcher_OnIptConnectionOpenResponse);
                MsgDispatcher.OnIptConnectionCloseRequest += new TscMsgDispatcher.OnIptConnectionCloseRequest_Delegate(MsgDispatcher_OnIptConnectionCloseRequest);
                MsgDispatcher.OnIptConnectionCloseResponse += new TscMsgDispatcher.OnIptConnectionCloseResponse_Delegate(MsgDispatcher_OnIptConnectionCloseResponse);
				MsgDispatcher.OnIptWtgRequest += new TscMsgDispatcher.OnIptWtgRequest_Delegate(MsgDispatcher_OnIptWtgRequest);
				MsgDispatcher.OnIptUnknownCommandResponse += new TscMsgDispatcher.OnIptUnknownCommandResponse_Delegate(MsgDispatcher_OnIptUnknownCommandResponse);
				MsgDispatcher.OnIptNetworkStatusRequest += new TscMsgDispatcher.OnIptNetworkStatusRequest_Delegate(MsgDispatcher_OnIptNetworkStatusRequest);
				MsgDispatcher.OnIptDeviceAuthenticationRequest += new TscMsgDispatcher.OnIptDeviceAuthenticationRequest_Delegate(MsgDispatcher_OnIptDeviceAuthenticationRequest);
				MsgDispatcher.OnIptDeviceTimeRequest += new TscMsgDispatcher.OnIptDeviceTimeRequest_Delegate(MsgDispatcher_OnIptDeviceTimeRequest);
				MsgDispatcher.OnIptTracerouteRequest += new TscMsgDispatcher.OnIptTracerouteRequest_Delegate(MsgDispatcher_OnIptTracerouteRequest);
				MsgDispatcher.OnIptTracerouteResponse += new TscMsgDispatcher.OnIptTracerouteResponse_Delegate(MsgDispatcher_OnIptTracerouteResponse);

				MsgDispatcher.OnDEVIDRQU += new TscMsgDispatcher.OnDEVIDRQU_Delegate(MsgDispatcher_OnDEVIDRQU);
				MsgDispatcher.OnLOGINRSP += new TscMsgDispatcher.OnLOGINRSP_Delegate(MsgDispatcher_OnLOGINRSP);
				MsgDispatcher.OnFWVERRQU += new TscMsgDispatcher.OnFWVERRQU_Delegate(MsgDispatcher_OnFWVERRQU);
				MsgDispatcher.OnPVERRQU +=  new TscMsgDispatcher.OnPVERRQU_Delegate(MsgDispatcher_OnPVERRQU);
				MsgDispatcher.OnIPSTATRQU +=  new TscMsgDispatcher.OnIPSTATRQU_Delegate(MsgDispatcher_OnIPSTATRQU);
				MsgDispatcher.OnTERMRQU +=  new TscMsgDispatcher.OnTERMRQU_Delegate(MsgDispatcher_OnTERMRQU);
				MsgDispatcher.OnIptPublicLoginResponse += new TscMsgDispatcher.OnIptPublicLoginResponse_Delegate(MsgDispatcher_OnIptPublicLoginResponse);
				MsgDispatcher.OnIptScrambledLoginResponse += new TscMsgDispatcher.OnIptScrambledLoginResponse_Delegate(MsgDispatcher_OnIptScrambledLoginResponse);
				MsgDispatcher.OnIptDeviceIdentifierRequest += new TscMsgDispatcher.OnIptDeviceIdentifierRequest_Delegate(MsgDispatcher_OnIptDeviceIdentifierRequest);
				MsgDispatcher.OnIptDeviceFirmwareRequest += new TscMsgDispatcher.OnIptDeviceFirmwareRequest_Delegate(MsgDispatcher_OnIptDeviceFirmwareRequest);
				MsgDispatcher.OnIptProtocolVersionRequest += new TscMsgDispatcher.OnIptProtocolVersionRequest_Delegate(MsgDispatcher_OnIptProtocolVersionRequest);
				MsgDispatcher.OnIptIPStatisticRequest += new TscMsgDispatcher.OnIptIPStatisticRequest_Delegate(MsgDispatcher_OnIptIPStatisticRequest);
				MsgDispatcher.OnIptMaintenanceRequest += new TscMsgDispatcher.OnIptMaintenanceRequest_Delegate(MsgDispatcher_OnIptMaintenanceRequest);

				// The timers are created only on the parsing path and start disabled.
				DevIdTimer = new System.Timers.Timer();
				DevIdTimer.Elapsed += new ElapsedEventHandler(DevIdTimer_Elapsed);

				WDT_Timer = new System.Timers.Timer();
				WDT_Timer.Elapsed += new ElapsedEventHandler(WDT_Timer_Elapsed);

				LastDataReceivedTimer = new System.Timers.Timer();
				LastDataReceivedTimer.Elapsed += new ElapsedEventHandler(LastDataReceivedTimer_Elapsed);
			}
			else
			{
				// A parserless device still gets the default name, so ToString and log lines have
				// one.
				device_properties.devicename = "TscDevice-" + id.ToString();
			}
		}

		//*******************************************************************************

		void TscDevice_OnDataSentFromWriteQueue()
		{
			// Restarts the watchdog after each write the base client completes. With WDT_Window 0
			// and a watchdog of 1 minute, the deadline becomes 60000 ms after the most recent
			// send.
			startWDT_Timer();
		}

		//*******************************************************************************

		private void WDT_Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer repeats by default, so it is disabled first to make each start
            // give a single expiry.
            WDT_Timer.Enabled = false;

            // Without a watchdog-timeout subscriber nothing is raised at all, not even the
            // data-timeout event for an Open queue.
            if (OnWatchdogTimeoutQueueEvent != null)
            {
				// Reads the base client's write-queue state to decide which of the two timeout
				// events to report.
				QueueState qstate = base.getQueueState();

				// An Open queue is reported as a data timeout and the method returns, so
				// OnWatchdogTimeout is skipped in that case.
				if (qstate == QueueState.Open)
				{
					if (OnDataWdtTimeoutQueueEvent != null)
						OnDataWdtTimeoutQueueEvent(this);
					return;
				}

				// Reached for any queue state other than Open.
				OnWatchdogTimeoutQueueEvent(this);
            }
        }

		//*******************************************************************************

        private void LastDataReceivedTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // One-shot, like the watchdog: the timer is disabled before anyone is notified.
            LastDataReceivedTimer.Enabled = false;
			// Cleared before the event is raised, so subscribers already see the data timer as
			// stopped.
			device_status.DataWdtStarted = false;

            if (OnDataWdtTimeoutQueueEvent != null)
                OnDataWdtTimeoutQueueEvent(this);
        }

		//*******************************************************************************

        private void DevIdTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabled first so that the timeout fires once per start.
            DevIdTimer.Enabled = false;

            if (OnDevIdTimeoutQueueEvent != null)
                OnDevIdTimeoutQueueEvent(this);
        }

		//*******************************************************************************

        public void startDevIdTimer(int interval)
        {
            // The interval is given in seconds and converted to milliseconds, so 30 becomes 30000.
            // Setting Interval on a running timer restarts its count, so a second call moves the
            // deadline.
            DevIdTimer.Interval = interval * 1000;
            DevIdTimer.Enabled = true;
        }

		//*******************************************************************************

        public void stopDevIdTimer()
        {
            // Cancels a pending device-id timeout. Calling it on a stopped timer has no effect.
            DevIdTimer.Enabled = false;
        }

		//*******************************************************************************

        public void startWDT_Timer()
        {
            long TimerVal;

            // Taken so that two threads restarting the watchdog, for example OnReceive and the
            // write hook, do not interleave the computation and the enable.
            lock (WdtLock)
            {
            	// A configured watchdog of 0 means the value from
            	// device_status.WDT_from_TimingClass is used; otherwise the configured minutes are
            	// used.
            	if (device_properties.watchdog == 0)
				{
					// The fallback value is treated as minutes, like the configured one.
					TimerVal = device_status.WDT_from_TimingClass;
					// TimerVal is long, so the multiplication by 60000 is done in 64 bits before
					// the cast to int.
					TimerVal *= 60000;     //Umrechnung auf Minuten
					// Adds WDT_Window percent of the base interval. With 2 minutes and a window of
					// 25: 120000 + 120000*25/100 = 150000 ms. Multiplying before dividing keeps
					// the integer result exact for whole percentages.
					TimerVal += TimerVal * device_status.WDT_Window / 100;    //add window
					
					// Interval takes milliseconds. Assigning it while the timer is running resets
					// the count, so every call gives a full interval from now.
					WDT_Timer.Interval = (int)(TimerVal);
					WDT_Timer.Enabled = true;
				}
				else
				{
					// Configured watchdog path, for example 5 minutes with a window of 10: 300000
					// + 300000*10/100 = 330000 ms.
					TimerVal = device_properties.watchdog;
					TimerVal *= 60000;     //Umrechnung auf Minuten
					TimerVal += TimerVal * device_status.WDT_Window / 100;    //add window	
					
					WDT_Timer.Interval = (int)(TimerVal);
					WDT_Timer.Enabled = true;
				}
			}
        }

		//*******************************************************************************

		public void stopWDT_Timer()
		{
			// Cancels the pending watchdog expiry, so no timeout event fires until the next start.
			WDT_Timer.Enabled = false;
		}

		//*******************************************************************************

		public void startDataTimer()
		{
			// Same interval rules as startWDT_Timer, but without WdtLock and using
			// LastDataReceivedTimer.
			long TimerVal;



			// Configured watchdog 0 selects WDT_from_TimingClass, as in startWDT_Timer.
			if (device_properties.watchdog == 0)
			{
				TimerVal = device_status.WDT_from_TimingClass;
				TimerVal *= 60000;     //Umrechnung auf Minuten
				// Example: a fallback of 3 minutes with a window of 20 gives 180000 + 36000 =
				// 216000 ms.
				TimerVal += TimerVal * device_status.WDT_Window / 100;    //add window	
				
				// The Interval setter throws for a non-positive value, which happens when the
				// chosen minutes value is 0. The catch writes a console line, and the timer is
				// then not enabled by this call.
				try
				{
					LastDataReceivedTimer.Interval = (int)(TimerVal);
					LastDataReceivedTimer.Enabled = true;
				}
				catch
				{
					Console.WriteLine (" ! EXCEPTION in startDataTimer wdt=0");
				}
			}
			else
			{
				// Configured minutes path: 4 minutes with a window of 0 gives exactly 240000 ms.
				TimerVal = device_properties.watchdog;
				TimerVal *= 60000;     //Umrechnung auf Minuten
				TimerVal += TimerVal * device_status.WDT_Window / 100;    //add window	

				// Same guard as the fallback branch; only the console text differs, so the two
				// cases can be told apart.
				try
				{
					LastDataReceivedTimer.Interval = (int)(TimerVal);
					LastDataReceivedTimer.Enabled = true;
				}
				catch
				{
					Console.WriteLine (" ! EXCEPTION in startDataTimer");
				}
			}
		
        }

		//*******************************************************************************

		public void stopDataTimer()
		{
			// Cancels the pending data timeout. SendData calls this on every send.
			LastDataReceivedTimer.Enabled = false;
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptTracerouteResponse(TscDeviceMsg_IptTracerouteResponse msg)
		{
			// Logs only when a log subscriber exists and the IPT bit is set in the trace mask. The
			// text is the message's ToString with its first 25 characters dropped, and the
			// sequence number is appended only while the protocol is IPT.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				// This protocol check decides only the format of the log line; the forwarding
				// below is the same either way.
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}
			
			// Unwraps the .val fields of traceroute index and hop counter and passes them with the
			// header sequence.
			if (OnIptTracerouteResponseQueueEvent != null)
				OnIptTracerouteResponseQueueEvent (this, msg.TracerouteIndex.val, msg.HopCounter.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptTracerouteRequest(TscDeviceMsg_IptTracerouteRequest msg)
		{
			// Same log rules as the traceroute response: IPT trace bit, 25-character prefix
			// dropped, sequence appended only under IPT.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Forwards the four traceroute request fields unwrapped from .val, followed by the
			// header sequence.
			if (OnIptTracerouteRequestQueueEvent != null)
				OnIptTracerouteRequestQueueEvent (this, msg.IPTLink.val, msg.TracerouteIndex.val, msg.HopCounter.val, msg.PushChannelNumber.val, msg.Header.Sequence);   
		}

		//*******************************************************************************
		
		private void MsgDispatcher_OnIptDeviceTimeRequest(TscDeviceMsg_IptDeviceTimeRequest msg)
		{
			// Logged with the same IPT trace rules as the other incoming messages.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// A device time request has no body fields here, so only the sequence is forwarded.
			if (OnIptDeviceTimeRequestQueueEvent != null)
				OnIptDeviceTimeRequestQueueEvent (this, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptDeviceAuthenticationRequest(TscDeviceMsg_IptDeviceAuthenticationRequest msg)
		{
			// Logged with the same IPT trace rules as the other incoming messages.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// The cmd argument is the header's command code, not a body field, so one subscriber
			// can serve several request kinds.
			if (OnIptDeviceAuthenticationRequestQueueEvent != null)
				OnIptDeviceAuthenticationRequestQueueEvent (this, msg.Header.Command, msg.Header.Sequence);   
		}

		//*******************************************************************************
		
		private void MsgDispatcher_OnIptNetworkStatusRequest(TscDeviceMsg_IptNetworkStatusRequest msg)
		{
			// Logged with the same IPT trace rules as the other incoming messages.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// As with authentication, the header command is passed as cmd together with the
			// sequence.
			if (OnIptNetworkStatusRequestQueueEvent != null)
				OnIptNetworkStatusRequestQueueEvent (this, msg.Header.Command, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptUnknownCommandResponse(TscDeviceMsg_IptUnknownCommandResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				// Unlike the other handlers, this line always includes the sequence, whatever the
				// protocol, and prints the rejected command in hexadecimal, so 255 appears as FF.
				OnTscDeviceLogQueueEvent(this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " cmd:" + msg.unknownRequestCommand.val.ToString("X") + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);  
			}

			// Forwards the command code the peer did not recognize, so the subscriber can tell
			// which of its requests failed.
			if (OnIptUnknownCommandResponseQueueEvent != null)
				OnIptUnknownCommandResponseQueueEvent(this, msg.unknownRequestCommand.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptWtgRequest(TscDeviceMsg_IptWtgRequest msg)
		{
			// Logged with the same IPT trace rules as the other incoming messages.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Forwards only the sequence. This request raises neither OnWatchdog nor a timer
			// restart; that happens through OnReceive and the Wtg response.
			if (OnIptWtgRequestQueueEvent != null)
				OnIptWtgRequestQueueEvent (this, msg.Header.Sequence);   
		}

		//*******************************************************************************
		
		private void MsgDispatcher_OnIptLogoutResponse(TscDeviceMsg_IptLogoutResponse msg)
		{
			// The log line adds the response value after the sequence.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the logout result code and the sequence; the login state in device_status
			// is left for the subscriber to change.
			if (OnIptLogoutResponseQueueEvent != null)
				OnIptLogoutResponseQueueEvent (this, msg.response.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptMaintenanceRequest(TscDeviceMsg_IptMaintenanceRequest msg)
		{
			// Logged with the same IPT trace rules as the other incoming messages.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Forwards the idle time unwrapped from .val and the newAddress string exactly as
			// decoded.
			if (OnIptMaintenanceRequestQueueEvent != null)
				OnIptMaintenanceRequestQueueEvent (this, msg.idleTime.val, msg.newAddress, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptMaintenanceResponse(TscDeviceMsg_IptMaintenanceResponse msg)
		{
			// Logged with the same IPT trace rules; the response value is not printed here, unlike
			// for most responses.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Forwards the maintenance result and the sequence.
			if (OnIptMaintenanceResponseQueueEvent != null)
				OnIptMaintenanceResponseQueueEvent (this, msg.response.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

        private void MsgDispatcher_OnIptConnectionCloseRequest(TscDeviceMsg_IptConnectionCloseRequest msg)
        {
            // Logged with the same IPT trace rules as the other incoming messages.
            if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
            {
                if (device_status.Protocol == eGateProtocol.IPT)
                {
                    OnTscDeviceLogQueueEvent(this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
                }
                else
                {
                    OnTscDeviceLogQueueEvent(this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
                }
            }

            // A close request carries no body fields here; only the sequence is forwarded.
            if (OnIptConnectionCloseRequestQueueEvent != null)
                OnIptConnectionCloseRequestQueueEvent(this, msg.Header.Sequence);   
        }

		//*******************************************************************************

        private void MsgDispatcher_OnIptConnectionCloseResponse(TscDeviceMsg_IptConnectionCloseResponse msg)
        {
            if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
            {
                if (device_status.Protocol == eGateProtocol.IPT)
                {
                    // Response lines include the result code in both protocol branches; only the
                    // sequence depends on IPT.
                    OnTscDeviceLogQueueEvent(this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
                }
                else
                {
                    OnTscDeviceLogQueueEvent(this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
                }
            }

            // Forwards the close result and the sequence.
            if (OnIptConnectionCloseResponseQueueEvent != null)
                OnIptConnectionCloseResponseQueueEvent(this, msg.response.val, msg.Header.Sequence);   
        }

		//*******************************************************************************

        private void MsgDispatcher_OnIptConnectionOpenResponse(TscDeviceMsg_IptConnectionOpenResponse msg)
        {
            if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
            {
                if (device_status.Protocol == eGateProtocol.IPT)
                {
                    // The response value is logged in both branches, as for the close response.
                    OnTscDeviceLogQueueEvent(this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
                }
                else
                {
                    OnTscDeviceLogQueueEvent(this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
                }
            }

            // Forwards the open result and the sequence.
            if (OnIptConnectionOpenResponseQueueEvent != null)
                OnIptConnectionOpenResponseQueueEvent(this, msg.response.val, msg.Header.Sequence);            
        }

		//*******************************************************************************

        private void MsgDispatcher_OnIptConnectionOpenRequest(TscDeviceMsg_IptConnectionOpenRequest msg)
        {
            if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
            {
                if (device_status.Protocol == eGateProtocol.IPT)
                {
                    // The requested number appears in the log line in both branches.
                    OnTscDeviceLogQueueEvent(this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " num:" + msg.number, device_properties.devicename, -1, 0);
                }
                else
                {
                    OnTscDeviceLogQueueEvent(this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " num:" + msg.number, device_properties.devicename, -1, 0);
                }
            }

            // Forwards the number string as decoded, together with the sequence.
            if (OnIptConnectionOpenRequestQueueEvent != null)
                OnIptConnectionOpenRequestQueueEvent(this, msg.number, msg.Header.Sequence);            
        }

		//*******************************************************************************

		private void MsgDispatcher_OnTERMRQU(TscDeviceMsg_TERMRQU msg)
		{
			// Logged with the same IPT trace rules, although this is a legacy message.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// The legacy termination request forwards no fields at all, not even a sequence.
			if (OnTERMRQUQueueEvent != null)
				OnTERMRQUQueueEvent (this);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushDataTransferResponse(TscDeviceMsg_IptPushDataTransferResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the result and the channel number, so transfers on different
					// channels can be told apart in the trace.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val + " chn:" + msg.channelNumber.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val + " chn:" + msg.channelNumber.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards result, status, block number, channel number and data source id, each
			// unwrapped from .val, plus the sequence.
			if (OnIptPushDataTransferResponseQueueEvent != null)
				OnIptPushDataTransferResponseQueueEvent (this, msg.response.val, msg.status.val, msg.blockNumber.val, msg.channelNumber.val, msg.dataSourceId.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushTargetNameListResponse(TscDeviceMsg_IptPushTargetNamelistResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{		
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the result value, under the same IPT trace rules.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
			}

			// Hands over the whole message object; subscribers read its contents directly.
			if (OnIptPushTargetNameListResponseQueueEvent != null)
				OnIptPushTargetNameListResponseQueueEvent (this, msg, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushTargetNameListRequest(TscDeviceMsg_IptPushTargetNamelistRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules; the filter fields are not printed.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Unpacks the five filter strings from pushTargetNameListFilter in the delegate's
			// order: target name, account, number, version, device id.
			if (OnIptPushTargetNameListRequestQueueEvent != null)
				OnIptPushTargetNameListRequestQueueEvent (this, msg.pushTargetNameListFilter.targetName, msg.pushTargetNameListFilter.account, msg.pushTargetNameListFilter.number, msg.pushTargetNameListFilter.version, msg.pushTargetNameListFilter.deviceId, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushDataTransferRequest(TscDeviceMsg_IptPushDataTransferRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log includes the channel number but not the block contents.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " chn:" + msg.channelNumber.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " chn:" + msg.channelNumber.val, device_properties.devicename, -1, 0);
				}
			}

			// Passes the dataBlock array object itself along with ArraySize, so the subscriber
			// should use ArraySize rather than assume how much of the block is meaningful.
			if (OnIptPushDataTransferRequestQueueEvent != null)
				OnIptPushDataTransferRequestQueueEvent (this, msg.status.val, msg.blockNumber.val, msg.channelNumber.val, msg.dataSourceId.val, msg.ArraySize.val, msg.dataBlock, msg.Header.Sequence);   
		}

		//*******************************************************************************
		
		private void MsgDispatcher_OnIptPushChannelCloseResponse(TscDeviceMsg_IptPushChannelCloseResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log shows both the result and the push channel number being closed.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val + " chn:" + msg.PushChannelNumber.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val + " chn:" + msg.PushChannelNumber.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the result, the channel number and the sequence.
			if (OnIptPushChannelCloseResponseQueueEvent != null)
				OnIptPushChannelCloseResponseQueueEvent (this, msg.response.val, msg.PushChannelNumber.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushChannelCloseRequest(TscDeviceMsg_IptPushChannelCloseRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log includes the channel number the peer asks to close.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " chn:" + msg.PushChannelNumber.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " chn:" + msg.PushChannelNumber.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the push channel number and the sequence.
			if (OnIptPushChannelCloseRequestQueueEvent != null)
				OnIptPushChannelCloseRequestQueueEvent (this, msg.PushChannelNumber.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushTargetDeregisterResponse(TscDeviceMsg_IptPushTargetDeregisterResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log shows the result and the target name.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val + " tn:" + msg.targetName, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val + " tn:" + msg.targetName, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the result, the target name string and the sequence.
			if (OnIptPushTargetDeregisterResponseQueueEvent != null)
				OnIptPushTargetDeregisterResponseQueueEvent (this, msg.response.val, msg.targetName, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushTargetDeregisterRequest(TscDeviceMsg_IptPushTargetDeregisterRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log shows the target name to be deregistered.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " tn:" + msg.targetName, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " tn:" + msg.targetName, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the target name and the sequence.
			if (OnIptPushTargetDeregisterRequestQueueEvent != null)
				OnIptPushTargetDeregisterRequestQueueEvent (this, msg.targetName, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushTargetRegisterResponse(TscDeviceMsg_IptPushTargetRegisterResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log shows the result and the assigned channel number.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val + " chn:" + msg.channelNumber.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val + " chn:" + msg.channelNumber.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the result, the channel number and the sequence.
			if (OnIptPushTargetRegisterResponseQueueEvent != null)
				OnIptPushTargetRegisterResponseQueueEvent (this, msg.response.val, msg.channelNumber.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushTargetRegisterRequest(TscDeviceMsg_IptPushTargetRegisterRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log lists the target name together with the maximum packet size and
					// maximum window size.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " tn:" + msg.targetName + " mps:" + msg.maxPacketSize.val + " mws:" + msg.maxWindowSize.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " tn:" + msg.targetName + " mps:" + msg.maxPacketSize.val + " mws:" + msg.maxWindowSize.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the name and both size limits unwrapped from .val, plus the sequence.
			if (OnIptPushTargetRegisterRequestQueueEvent != null)
				OnIptPushTargetRegisterRequestQueueEvent (this, msg.targetName, msg.maxPacketSize.val, msg.maxWindowSize.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushChannelOpenResponse(TscDeviceMsg_IptPushChannelOpenResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log shows the result, the channel number and the data source id.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val + " chn:" + msg.channelNumber.val + " sid:" + msg.dataSourceId.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val + " chn:" + msg.channelNumber.val + " sid:" + msg.dataSourceId.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards seven decoded fields plus the sequence, in the delegate's order: result,
			// target count, status, packet size, window size, data source id, channel number.
			if (OnIptPushChannelOpenResponseQueueEvent != null)
				OnIptPushChannelOpenResponseQueueEvent (this, msg.response.val, msg.targetCount.val, msg.status.val, msg.maxPacketSize.val, msg.maxWindowSize.val, msg.dataSourceId.val, msg.channelNumber.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPushChannelOpenRequest(TscDeviceMsg_IptPushChannelOpenRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log reads the name from msg.target, so the target object must be present
					// when tracing is on.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " tn:" + msg.target.targetName, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " tn:" + msg.target.targetName, device_properties.devicename, -1, 0);
				}
			}

			// Passes the PushTargetNameReq object itself and the ack timeout unwrapped from .val.
			if (OnIptPushChannelOpenRequestQueueEvent != null)
				OnIptPushChannelOpenRequestQueueEvent (this, msg.target, msg.ackTimeout.val, msg.Header.Sequence);  
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptIPStatisticResponse(TscDeviceMsg_IptIPStatisticResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the result value.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the result and the two long counters for receive and transmit.
			if (OnIptIPStatisticResponseQueueEvent != null)
				OnIptIPStatisticResponseQueueEvent (this, msg.response.val, msg.IP_RX.val, msg.IP_TX.val, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptProtocolVersionResponse(TscDeviceMsg_IptProtocolVersionResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the result value.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards only the result value as the protocol version answer, plus the sequence.
			if (OnIptProtocolVersionResponseQueueEvent != null)
				OnIptProtocolVersionResponseQueueEvent (this, msg.response.val, msg.Header.Sequence);  
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptDeviceFirmwareResponse(TscDeviceMsg_IptDeviceFirmwareResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the version string.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " ver:" + msg.version, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " ver:" + msg.version, device_properties.devicename, -1, 0);
				}
			}
			
			// Forwards the firmware version string and the sequence.
			if (OnIptDeviceFirmwareResponseQueueEvent != null)
				OnIptDeviceFirmwareResponseQueueEvent (this, msg.version, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptIPStatisticRequest(TscDeviceMsg_IptIPStatisticRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}
			
			// Passes the header command as cmd, like the network status and authentication
			// requests.
			if (OnIptIPStatisticRequestQueueEvent != null)
				OnIptIPStatisticRequestQueueEvent (this, msg.Header.Command, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptProtocolVersionRequest(TscDeviceMsg_IptProtocolVersionRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}
			
			// Only the sequence is forwarded.
			if (OnIptProtocolVersionRequestQueueEvent != null)
				OnIptProtocolVersionRequestQueueEvent (this, msg.Header.Sequence);  
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptDeviceFirmwareRequest(TscDeviceMsg_IptDeviceFirmwareRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}
			
			// Only the sequence is forwarded.
			if (OnIptDeviceFirmwareRequestQueueEvent != null)
				OnIptDeviceFirmwareRequestQueueEvent (this, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptDeviceIdentifierResponse(TscDeviceMsg_IptDeviceIdentifierResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the device id string.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " id:" + msg.deviceID, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " id:" + msg.deviceID, device_properties.devicename, -1, 0);
				}
			}
			
			// Forwards the device id and the sequence.
			if (OnIptDeviceIdentifierResponseQueueEvent != null)
				OnIptDeviceIdentifierResponseQueueEvent (this, msg.deviceID, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptDeviceIdentifierRequest(TscDeviceMsg_IptDeviceIdentifierRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}
			
			// Only the sequence is forwarded.
			if (OnIptDeviceIdentifierRequestQueueEvent != null)
				OnIptDeviceIdentifierRequestQueueEvent (this, msg.Header.Sequence);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPublicLoginResponse(TscDeviceMsg_IptPublicLoginResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Forwards the success flag, the watchdog value and the new address; the header
			// sequence is not passed on.
			if (OnIptPublicLoginResponseQueueEvent != null)
				OnIptPublicLoginResponseQueueEvent (this, msg.SuccessFlag.val, msg.WDT.val, msg.newAddress);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptScrambledLoginResponse(TscDeviceMsg_IptScrambledLoginResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Same log format as the public login response.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Same fields as the public response, but delivered through its own event, so
			// subscribers can tell which login kind answered.
			if (OnIptScrambledLoginResponseQueueEvent != null)
				OnIptScrambledLoginResponseQueueEvent (this, msg.SuccessFlag.val, msg.WDT.val, msg.newAddress);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIPSTATRQU(TscDeviceMsg_IPSTATRQU msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// The legacy statistics request forwards no fields.
			if (OnIPSTATRQUQueueEvent != null)
				OnIPSTATRQUQueueEvent (this);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIPSTATRSP(TscDeviceMsg_IPSTATRSP msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Passes the four statistic ints unchanged, in receive-then-transmit order.
			if (OnIPSTATRSPQueueEvent != null)
				OnIPSTATRSPQueueEvent (this, msg.IP_RX_HB.val, msg.IP_RX_LB.val, msg.IP_TX_HB.val, msg.IP_TX_LB.val);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnPVERRSP(TscDeviceMsg_PVERRSP msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the version number unwrapped from .val.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " seq:" + msg.Header.Sequence + " ver:" + msg.version.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " ver:" + msg.version.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the version as an int.
			if (OnPVERRSPQueueEvent != null)
				OnPVERRSPQueueEvent (this, msg.version.val);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnPVERRQU(TscDeviceMsg_PVERRQU msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// The legacy protocol version request carries nothing to forward.
			if (OnPVERRQUQueueEvent != null)
				OnPVERRQUQueueEvent (this);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnFWVERRSP(TscDeviceMsg_FWVERRSP msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the version string.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " ver:" + msg.version, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " ver:" + msg.version, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the firmware version string.
			if (OnFWVERRSPQueueEvent != null)
				OnFWVERRSPQueueEvent (this, msg.version);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnFWVERRQU(TscDeviceMsg_FWVERRQU msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// The legacy firmware request carries nothing to forward.
			if (OnFWVERRQUQueueEvent != null)
				OnFWVERRQUQueueEvent (this);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnLOGINRSP(TscDeviceMsg_LOGINRSP msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Forwards the success flag and the watchdog value; the protocol is not changed here.
			if (OnLoginRSPQueueEvent != null)
				OnLoginRSPQueueEvent (this, msg.SuccessFlag.val, msg.WDT.val);   
		}

		//*******************************************************************************

		private void MsgDispatcher_OnDEVIDRQU(TscDeviceMsg_DEVIDRQU msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// The legacy device id request carries nothing to forward.
			if (OnDEVIDRQUQueueEvent != null)
				OnDEVIDRQUQueueEvent (this);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnDEVIDRSP(TscDeviceMsg_DEVIDRSP msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the device id.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " id:" + msg.DeviceID, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " id:" + msg.DeviceID, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the device id string.
			if (OnDEVIDRSPQueueEvent != null)
				OnDEVIDRSPQueueEvent (this, msg.DeviceID);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnTERMRSP(TscDeviceMsg_TERMRSP msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the response value.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the termination result.
			if (OnTERMRSPQueueEvent != null)
				OnTERMRSPQueueEvent (this, msg.response.val);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptScrambledLoginRequest(TscDeviceMsg_IptScrambledLoginRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log is written before the protocol is switched below, so its format
					// still follows the previous protocol value.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Everything in this block runs only when a login subscriber exists; without one, the
			// protocol and scrambling flags stay untouched.
			if (OnLoginQueueEvent != null)
			{
				// The remote address comes from the underlying socket at the moment the message is
				// handled, so the socket must still be connected here.
				IPEndPoint remoteIpEndPoint = (IPEndPoint)this.socket.Client.RemoteEndPoint;
				string ip = remoteIpEndPoint.Address.ToString();
				// Set before the subscriber runs, so any login response sent from inside the
				// handler takes the IPT branch of the send methods.
				device_status.Protocol = eGateProtocol.IPT;
				device_status.IPT_is_scambled = true;
				// User, password, remote address and header sequence go to the subscriber, which
				// decides whether to accept the login.
				OnLoginQueueEvent (this, msg.User, msg.Password, ip, msg.Header.Sequence);
			}
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptPublicLoginRequest(TscDeviceMsg_IptPublicLoginRequest msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// As with the scrambled request, the log uses the protocol value from before
					// this login.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			if (OnLoginQueueEvent != null)
			{
				// Takes the peer address from the socket, in the same way as the scrambled login.
				IPEndPoint remoteIpEndPoint = (IPEndPoint)this.socket.Client.RemoteEndPoint;
				string ip = remoteIpEndPoint.Address.ToString();
				device_status.Protocol = eGateProtocol.IPT;
				// Same as the scrambled path except the flag is cleared, marking a public login.
				device_status.IPT_is_scambled = false;
				OnLoginQueueEvent (this, msg.User, msg.Password, ip, msg.Header.Sequence);
			}
		}

		//*******************************************************************************

		private void MsgDispatcher_OnCONNRSP(TscDeviceMsg_CONNRSP msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the response value.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " resp:" + msg.response.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the legacy connection result.
			if (OnCONNRSPQueueEvent != null)
				OnCONNRSPQueueEvent (this, msg.response.val);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnCONNRQU(TscDeviceMsg_CONNRQU msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the phone number.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " num:" + msg.PhoneNumber, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " num:" + msg.PhoneNumber, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the phone number string as decoded.
			if (OnCONNRQUQueueEvent != null)
				OnCONNRQUQueueEvent (this, msg.PhoneNumber);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnLOGOUTRQU(TscDeviceMsg_LOGOUTRQU msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// The log adds the reason code.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " reas:" + msg.Reason.val, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25)  + " reas:" + msg.Reason.val, device_properties.devicename, -1, 0);
				}
			}

			// Forwards the logout reason; login state changes are left to the subscriber.
			if (OnLOGOUTRQUQueueEvent != null)
				OnLOGOUTRQUQueueEvent (this, msg.Reason.val);                 
		}

		//*******************************************************************************

		private void MsgDispatcher_OnUNKNOWN(TscDeviceMsg_UNKNOWN msg)
		{
			// Unknown messages are only logged, with the header command in hexadecimal; no public
			// event is raised for them.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence + " cmd:" + msg.Header.Command.ToString("X"), device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " cmd:" + msg.Header.Command.ToString("X"), device_properties.devicename, -1, 0);
				}
			}	
		}

		//*******************************************************************************
	
		private void MsgDispatcher_OnDATA(byte [] buff, int count)
		{
			// Data is traced under the DATA bit rather than the IPT bit, and only the byte count
			// is logged, never the contents.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.DATA) > 0))
			{
				OnTscDeviceLogQueueEvent (this, eTLevel.DATA, eEventID.LogIptMessageIn, "DATA rec count=" + count, device_properties.devicename, -1, 0);
			}
			
			// Forwards the buffer and count exactly as the dispatcher supplied them.
			if (OnDataQueueEvent != null)
				OnDataQueueEvent (this, buff, count);
		}

		//*******************************************************************************
	
		private void MsgDispatcher_OnLOGINRQU(TscDeviceMsg_LOGINRQU msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				// Logged with the same IPT trace rules as the other incoming messages.
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			if (OnLoginQueueEvent != null)
			{
				// The peer address is read from the socket, as in the IPT login handlers.
				IPEndPoint remoteIpEndPoint = (IPEndPoint)this.socket.Client.RemoteEndPoint;
				string ip = remoteIpEndPoint.Address.ToString();
				// Selects IPPLUS40, so later sends use plain encoding. IPT_is_scambled is not
				// touched on this path.
				device_status.Protocol = eGateProtocol.IPPLUS40;
				// The legacy login has no sequence, so 0 is passed.
				OnLoginQueueEvent (this, msg.User, msg.Password, ip, 0);
			}
		}

		//*******************************************************************************
	
		private void MsgDispatcher_OnLOGINRQU_CPS(TscDeviceMsg_LOGINRQU_CPS msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				// The CPS login log never includes a sequence, regardless of protocol.
				OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
			}

			if (OnLoginQueueEvent != null)
			{
				// Reads the peer address from the socket, as in the other login handlers.
				IPEndPoint remoteIpEndPoint = (IPEndPoint)this.socket.Client.RemoteEndPoint;
				string ip = remoteIpEndPoint.Address.ToString();
				device_status.Protocol = eGateProtocol.IPPLUS40;
				// Marks CPS mode in addition to selecting IPPLUS40. It is set only when a
				// subscriber exists, like the protocol.
				device_status.CPS_Mode = true;
				// Passes 0 as the sequence, the same as the plain legacy login.
				OnLoginQueueEvent (this, msg.User, msg.Password, ip, 0);
			}
		}

		//*******************************************************************************

		private void MsgDispatcher_OnWDT(TscDeviceMsg_WDT msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Only notifies subscribers; the watchdog timer itself was already restarted in
			// OnReceive if the device is logged in.
			if(OnWatchdogQueueEvent != null)
				OnWatchdogQueueEvent(this);
		}

		//*******************************************************************************

		private void MsgDispatcher_OnIptWtgResponse(TscDeviceMsg_IptWtgResponse msg)
		{
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					// Logged with the same IPT trace rules as the other incoming messages.
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageIn, "IN:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Shares OnWatchdog with the legacy watchdog message.
			if(OnWatchdogQueueEvent != null)
				OnWatchdogQueueEvent(this);
        }

		//*******************************************************************************

		public override string ToString()
		{
			// Returns the configured device name, so logs and string output identify the device.
			return device_properties.devicename;
		}

		//*******************************************************************************

		public override bool OnInit()
		{
			// Returns true without any setup of its own.
			return true;
		}

		//*******************************************************************************

		public override void OnConnect(bool success)
		{
			// Subscribers are notified first, for both success and failure.
			if(OnConnectQueueEvent != null)
			{
				OnConnectQueueEvent(this, success);
			}

			// Reading starts only after a successful connect, and only after the connect
			// subscribers have run.
			if (success)
			{
				BeginRead();
			}

		}

		//*******************************************************************************

		public override void OnClose()
		{
			// The base close runs first, then the flag is set, so subscribers of OnClosed already
			// see Closed as true.
			base.OnClose();
			Closed = true;

			
			if(OnCloseQueueEvent != null)
				OnCloseQueueEvent(this);
			
		}

		//*******************************************************************************

		public void SendLoginRequestMsg(TscDeviceMsg msg)
		{
			// Login requests are not preceded by EncodeESC and are not logged, unlike SendMsg.
			Queue<byte> ql = new Queue<byte>();

			// For IPPLUS40 the message must be a TscDeviceMsg_LOGINRQU; any other type makes the
			// cast below throw after the bytes were encoded but before anything is written.
			if(device_status.Protocol == eGateProtocol.IPPLUS40)
			{
				msg.Encode(ql);

				// After encoding, the dispatcher is reset and handed the key carried in the
				// request.
				MsgDispatcher.Reset();
				MsgDispatcher.SetTSC_SKey(((TscDeviceMsg_LOGINRQU)msg).SKey);
			}
			else if(device_status.Protocol == eGateProtocol.IPT)
			{
				// The request itself is encoded without scrambling, because the scrambling key is
				// set only after encoding.
				msg.Encode(ql);
				// Resets the dispatcher and switches it to IPT before the key is installed.
				MsgDispatcher.Reset_and_Set_to_IPT();

				// The header command decides the key source: the scrambled request carries its own
				// SKey.
				if(msg.Header.Command == (uint)TscMsgType.iptScrambledLoginRequestCommand)
				{
					MsgDispatcher.SetIPT_Key(((TscDeviceMsg_IptScrambledLoginRequest)msg).SKey);
				}
				else if(msg.Header.Command == (uint)TscMsgType.iptPublicLoginRequestCommand)
				{
					// A public login request brings no key, so the dispatcher gets a 32-byte array
					// filled with zeros.
					byte [] skey = new byte[32];
					for(int i=0;i<32;i++)
					{
						skey[i] = 0;
					}

					MsgDispatcher.SetIPT_Key(skey);
				}
			}

			// For any protocol other than IPPLUS40 or IPT, the queue is empty and an empty array
			// is written.
			base.WriteQueued(ql.ToArray());
		}

		//*******************************************************************************

		public void SendLoginRspMsg(TscDeviceMsg msg)
		{
			// Login responses skip EncodeESC, unlike SendMsg.
			Queue<byte> ql = new Queue<byte>();

			if(device_status.Protocol == eGateProtocol.IPPLUS40)
			{
				// IPPLUS40 responses are written as plain encoded bytes.
				msg.Encode(ql);
			}
			else if(device_status.Protocol == eGateProtocol.IPT)
			{
				// IPT responses are encoded into a separate queue first, so that ScrambleIPT sees
				// the complete message before appending the scrambled result to ql.
				Queue<byte> q = new Queue<byte>();
				
				msg.Encode(q);

				MsgDispatcher.ScrambleIPT(q.ToArray(), q.Count, ql);
			}

			// Logged as outgoing with the same IPT trace and sequence rules as incoming messages.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageOut, "OUT:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageOut, "OUT:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			// Only one write is queued for the whole response.
			base.WriteQueued(ql.ToArray());
		}

		//*******************************************************************************

		public void SendMsg(TscDeviceMsg msg)
		{
			// Builds one buffer: the escape prefix first, then the message, written in a single
			// queued write.
			Queue<byte> ql = new Queue<byte>();
			// The prefix depends on the protocol, through EncodeESC below.
			EncodeESC(ql);


			if(device_status.Protocol == eGateProtocol.IPPLUS40)
			{
				msg.Encode(ql);
				// Only the IPPLUS40 path restarts the watchdog here. For both protocols, the write
				// hook restarts it again once the data is sent.
				startWDT_Timer();
			}
			else if(device_status.Protocol == eGateProtocol.IPT)
			{
				// IPT messages are encoded into a temporary queue and scrambled into ql after the
				// prefix.
				Queue<byte> q = new Queue<byte>();
				
				msg.Encode(q);

				MsgDispatcher.ScrambleIPT(q.ToArray(), q.Count, ql);
			}

			// Tracing happens before the write is queued, so a log line does not prove the bytes
			// went out.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
			{
				if( device_status.Protocol == eGateProtocol.IPT) 
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageOut, "OUT:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
				}
				else
				{
					OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageOut, "OUT:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
				}
			}

			base.WriteQueued(ql.ToArray());
		}

		//********************************************************************

		public void SendMultipleMsg(List<TscDeviceMsg> msgList)
		{
			// All messages share one buffer and are sent with a single queued write; an empty list
			// writes an empty array.
			Queue<byte> ql = new Queue<byte>();

			foreach (TscDeviceMsg msg in msgList)
			{
				// Each message gets its own escape prefix inside the shared buffer.
				EncodeESC(ql);
				if(device_status.Protocol == eGateProtocol.IPPLUS40)
				{
					msg.Encode(ql);
				}
				else if(device_status.Protocol == eGateProtocol.IPT)
				{
					// A fresh temporary queue per message keeps each scrambled message separate
					// from the previous one.
					Queue<byte> q = new Queue<byte>();
					
					msg.Encode(q);

					MsgDispatcher.ScrambleIPT(q.ToArray(), q.Count, ql);
				}

				// Each message is traced separately as it is added to the buffer.
				if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.IPT) > 0))
				{
					if( device_status.Protocol == eGateProtocol.IPT) 
					{
						OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageOut, "OUT:" + msg.ToString().Substring(25) + " seq:" + msg.Header.Sequence, device_properties.devicename, -1, 0);
					}
					else
					{
						OnTscDeviceLogQueueEvent (this, eTLevel.IPT, eEventID.LogIptMessageOut, "OUT:" + msg.ToString().Substring(25), device_properties.devicename, -1, 0);
					}
				}
			}

			// Unlike SendMsg, no watchdog restart happens before the write; the write hook
			// restarts it after sending.
			base.WriteQueued(ql.ToArray());
		}

		//*******************************************************************************
		
		public void EncodeESC(Queue<byte> Qdata)
		{
			// IPPLUS40 uses the dispatcher's plain escape encoding, and IPT uses its scrambled
			// form. Any other protocol adds nothing.
			if(device_status.Protocol == eGateProtocol.IPPLUS40)
			{
				MsgDispatcher.EncodeESC(Qdata);
			}
			else if(device_status.Protocol == eGateProtocol.IPT)
			{
				MsgDispatcher.ScrambleIPT_ESC(Qdata);
			}
		}

		//********************************************************************

		public QueueState SendData(byte[] buff, int count)
		{
			// Raw payload is wrapped by the dispatcher, encoded plainly for IPPLUS40 or scrambled
			// for IPT.
			Queue<Byte> ql = new Queue<Byte>();

			if(device_status.Protocol == eGateProtocol.IPPLUS40)
			{
				MsgDispatcher.EncodeData(buff, count, ql);
			}
			else if(device_status.Protocol == eGateProtocol.IPT)
			{
				MsgDispatcher.ScrambleIPTData(buff, count, ql);
			}

			// Sending data clears the data-timer state and stops it; a later startDataTimer call
			// is needed to watch for data again.
			device_status.DataWdtStarted = false;
			// The null check covers parserless devices, whose timers are never created.
			if (LastDataReceivedTimer != null)
				stopDataTimer();

			// The watchdog is restarted only after login, as on receive.
			if (device_status.LoggedIn)
			{
				startWDT_Timer();
			}

			// Only the byte count is traced, under the DATA bit.
			if ((OnTscDeviceLogQueueEvent != null) && ((device_properties.trace & (int)eTLevel.DATA) > 0))
			{
				OnTscDeviceLogQueueEvent (this, eTLevel.DATA, eEventID.LogIptMessageOut, "DATA snd count=" + count, device_properties.devicename, -1, 0);
			}


			// Returns the state reported by the base write queue.
			return base.WriteQueued(ql.ToArray());
		}

		//********************************************************************

		public byte getNextSeqNo()
		{
			// Increments under SequenceLock and returns the new value: 1 gives 2, 254 gives 255,
			// and 255 wraps to 1, so 0 is skipped after a wrap.
			byte SeqNo;
			lock (SequenceLock)
			{
                // The wrap goes to 1, not 0, so a wrapped counter never returns 0.
                if (device_status.IPT_send_sequence_number == 255)
                {
                    device_status.IPT_send_sequence_number = 1;
                }
                else
                {
                    device_status.IPT_send_sequence_number += 1;
                }
                // The value is copied inside the lock, so the caller gets exactly the number it
                // incremented, even if another thread increments right after.
                SeqNo = device_status.IPT_send_sequence_number;
			}

			return SeqNo;			
		}

		//********************************************************************


		public override void OnReceive(byte [] buff, int count)
		{
			// The raw event fires before any parsing, and also when parsing is disabled.
			if (OnRawDataEvent != null)
				OnRawDataEvent(this, buff, count);

			// Every receive after login restarts the watchdog, so incoming traffic pushes the
			// timeout back.
			if (device_status.LoggedIn)
			{
				startWDT_Timer();
			}

			// Dispatch runs last, so the raw subscribers and the watchdog restart happen before
			// any typed event is raised.
			if (ParserEnabled)
			{	
				MsgDispatcher.Dispatch(buff, count);
			}
		}

  }
}
