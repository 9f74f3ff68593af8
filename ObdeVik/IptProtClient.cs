/*
 * Implements an IPT protocol client on top of a TscDevice: it connects, logs in with a public or
 * scrambled login, answers the gateway's identity, firmware, statistic, maintenance and watchdog
 * requests, and then exchanges call data and push data. The constructor wires every device event
 * to a private handler and starts an asynchronous connect. From there, control moves only through
 * those callbacks and five System.Timers timers. A successful login response arms the timers and
 * sends the push-target, push-channel and call requests. The call-open and push-channel responses
 * then start the repeating data and push-data senders. All handlers share the options objects, the
 * channel and source IDs from the push channel, and device_ref, which a scrambled-login redirect
 * replaces with a new device.
 */
using System;
using System.Timers;
using System.Linq;
using BELRILIO;
using BELRILIO.Device;
using DordaRia;  /* Enums. */

using xSocket;

namespace ObdeVik
{
    /// <summary>
    /// Implements IClient. Each instance owns one device connection at a time and reports status
    /// and received data through CDriver's static calls.
    /// </summary>
    public class IptProtClient : IClient
    {
        /// <summary>
        /// Reported verbatim to the gateway whenever it sends a device firmware request.
        /// </summary>
        private const string FWversion = "1.00";            // IPT firmware version
        private const int PVersion = 0;
        // Fields:
        public TscDevice device_ref;
        /// <summary>
        /// Push channel number from the last successful push channel open response; it stays 0
        /// until that arrives and is sent with each push data block.
        /// </summary>
        private long ChnNo = 0;
        /// <summary>
        /// Data source ID from the same push channel open response; it is sent alongside ChnNo in
        /// each push data transfer request.
        /// </summary>
        private int SourceID = 0;
        /// <summary>
        /// Repeating sender for call data; it is started by a call-open request or response and
        /// stopped by logout, termination, connection close or socket close.
        /// </summary>
        private Timer DataSendTimer;        // Timer zum Senden von Daten
        /// <summary>
        /// One-shot timer: its handler disables it first, then sends a connection close request 35
        /// s after login when TerminateConnection_after_timeout is set.
        /// </summary>
        private Timer TERMRQU_Timer;        // Timer zum Senden von Verbindungs-Abbau-Auftrag
        /// <summary>
        /// One-shot timer that sends a logout response 40 s after login, 5 s after the termination
        /// timer, when Logout_after_timeout is set.
        /// </summary>
        private Timer Logout_Timer;         // Timer zum Abmelden
        /// <summary>
        /// Handler re-sends the configured call-open request; no code in this class sets its
        /// Interval or enables it, so only Close touches it otherwise.
        /// </summary>
        private Timer reCONNRQU_Timer;      // Timer zum Senden von CALL-Restart-Auftrag
        /// <summary>
        /// Drives the push data loop; it is armed once the push channel opens and re-armed after
        /// each send and each transfer response.
        /// </summary>
        private Timer pushSend_Timer;       // Timer zum Senden von Push-Daten
        /// <summary>
        /// Returned unchanged in every device identifier response.
        /// </summary>
        private String deviceID = "";
        private string ip = "";
        private string user = "";
        private string pwd = "";
        private int port = 0;
        /// <summary>
        /// Taken by OnDataSendTimer so two overlapping Elapsed callbacks on thread-pool threads
        /// cannot send data or change the counter and interval at the same time.
        /// </summary>
        private object SendLock = new object();

        /// <summary>
        /// Public and read afresh in every handler, so changing these options affects the next
        /// event without reconnecting.
        /// </summary>
        public IptOptions IptOpt = new IptOptions();
        /// <summary>
        /// Holds the call, data and watchdog settings together with the status counters that the
        /// handlers increment.
        /// </summary>
        public Options opt = new Options();

        /// <summary>
        /// Stores the connection and login values, creates all timers and a new device, then starts
        /// connecting at once. ip_ must parse as an IP address, or IPAddress.Parse throws before
        /// any connect is attempted.
        /// </summary>
        public IptProtClient(string ip_, int port_, string user_, string pwd_, string devid_)
        {
            ip = ip_;
            port = port_;
            user = user_;
            pwd = pwd_;
            deviceID = devid_;
            // Timers are created without an interval; every code path that enables one sets
            // Interval first, replacing the 100 ms default of System.Timers.Timer.
            DataSendTimer = new Timer();
            DataSendTimer.Elapsed += new ElapsedEventHandler(OnDataSendTimer);
            TERMRQU_Timer = new Timer();
            TERMRQU_Timer.Elapsed += new ElapsedEventHandler(TERMRQU_Timer_Elapsed);
            Logout_Timer = new Timer();
            Logout_Timer.Elapsed += new ElapsedEventHandler(Logout_Timer_Elapsed);
            reCONNRQU_Timer = new Timer();
            reCONNRQU_Timer.Elapsed += new ElapsedEventHandler(ReCONNRQU_Timer_Elapsed);
            pushSend_Timer = new Timer();
            pushSend_Timer.Elapsed += new ElapsedEventHandler(PushSend_Timer_Elapsed);

            // configure device
            TscDevice dev_x = new TscDevice();
            // The device is marked as speaking TCP IPT before any events or the connect, so it is
            // in that protocol state when the socket opens.
            dev_x.device_status.Protocol = eGateProtocol.gpTcpIpt;
            // device_ref is the device that later timer handlers and the public SendData and Close
            // act on; the redirect path in the scrambled login handler replaces it.
            device_ref = dev_x;

            // Every handler is attached before BeginConnect, so an early connect result or early
            // gateway request cannot arrive with no subscriber.
            dev_x.OnConnected += new TscDevice.OnConnectDelegate(Dev_OnConnected);
            dev_x.OnClosed += new TscDevice.OnCloseDelegate(Dev_OnClosed);
            dev_x.OnIptPublicLoginResponse += new TscDevice.OnIptPublicLoginResponseDelegate(Dev_OnIptPublicLoginResponse);
            dev_x.OnIptScrambledLoginResponse += new TscDevice.OnIptScrambledLoginResponseDelegate(Dev_OnIptScrambledLoginResponse);

            dev_x.OnIptDeviceIdentifierRequest += new TscDevice.OnIptDeviceIdentifierRequestDelegate(Dev_OnIptDeviceIdentifierRequest);
            dev_x.OnIptDeviceFirmwareRequest += new TscDevice.OnIptDeviceFirmwareRequestDelegate(Dev_OnIptDeviceFirmwareRequest);
            dev_x.OnIptProtocolVersionRequest += new TscDevice.OnIptProtocolVersionRequestDelegate(Dev_OnIptProtocolVersionRequest);
            dev_x.OnIptIPStatisticRequest += new TscDevice.OnIptIPStatisticRequestDelegate(Dev_OnIptIPStatisticRequest);

            dev_x.OnIptPushTargetRegisterResponse += new TscDevice.OnIptPushTargetRegisterResponseDelegate(Dev_OnIptPushTargetRegisterResponse);
            dev_x.OnIptPushChannelOpenResponse += new TscDevice.OnIptPushChannelOpenResponseDelegate(Dev_OnIptPushChannelOpenResponse);
            dev_x.OnIptPushDataTransferRequest += new TscDevice.OnIptPushDataTransferRequestDelegate(Dev_OnIptPushDataTransferRequest);
            dev_x.OnIptPushDataTransferResponse += new TscDevice.OnIptPushDataTransferResponseDelegate(Dev_OnIptPushDataTransferResponse);
            dev_x.OnIptPushTargetDeregisterResponse += new TscDevice.OnIptPushTargetDeregisterResponseDelegate(Dev_OnIptPushTargetDeregisterResponse);
            dev_x.OnIptPushChannelCloseRequest += new TscDevice.OnIptPushChannelCloseRequestDelegate(Dev_OnIptPushChannelCloseRequest);
            dev_x.OnIptPushChannelCloseResponse += new TscDevice.OnIptPushChannelCloseResponseDelegate(Dev_OnIptPushChannelCloseResponse);

            dev_x.OnIptConnectionOpenResponse += new TscDevice.OnIptConnectionOpenResponse_Delegate(Dev_OnIptConnectionOpenResponse);
            dev_x.OnIptConnectionOpenRequest += new TscDevice.OnIptConnectionOpenRequest_Delegate(Dev_OnIptConnectionOpenRequest);
            dev_x.OnIptConnectionCloseRequest += new TscDevice.OnIptConnectionCloseRequest_Delegate(Dev_OnIptConnectionCloseRequest);
            dev_x.OnIptConnectionCloseResponse += new TscDevice.OnIptConnectionCloseResponse_Delegate(Dev_OnIptConnectionCloseResponse);
            dev_x.OnIptMaintenanceRequest += new TscDevice.OnIptMaintenanceRequestDelegate(Dev_OnIptMaintenanceRequest);

            dev_x.OnData += new TscDevice.OnDataDelegate(Dev_OnData);
            dev_x.OnWatchdogTimeout += new TscDevice.OnWatchdogTimeoutDelegate(Dev_OnWatchdogTimeout);

            // set login values:
            dev_x.device_properties.devicename = user;
            // The user name is also stored as devicename, which is the name shown in every status
            // line.
            dev_x.device_properties.devicepwd = pwd;

            // Connect
            dev_x.device_status.LL.connected = false;
            // The link-layer flags are cleared so the device starts in the not-connected,
            // not-in-progress state expected by the call-open request handler.
            dev_x.device_status.LL.connect_inProgress = false;
            dev_x.BeginConnect(System.Net.IPAddress.Parse(ip), port);
        }

        /// <summary>
        /// Sends a logout response about 40 s after a successful login.
        /// </summary>
        private void Logout_Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabling the timer makes it fire once, because AutoReset defaults to true.
            Logout_Timer.Enabled = false;
            // The data timer is stopped before logging out so no data tick is sent after the
            // logout message.
            DataSendTimer.Enabled = false; // must be stopped 

            CDriver.Status("send IptLogoutResponse from " + device_ref.device_properties.devicename);
            TscDeviceMsg_IptLogoutResponse devMsg = new TscDeviceMsg_IptLogoutResponse();
            // 1 is the success code in this logout response.
            devMsg.response.val = 1;                             // IPT_LOGOUT_SUCCESS = 1;
            device_ref.SendMsg(devMsg);
        }
        /// <summary>
        /// Tick handler for the repeating call-data sender. It converts opt.Data to bytes, sends
        /// them, counts the send and restarts the device watchdog timer. The next interval depends
        /// on whether the send queue reports that it is waiting for an acknowledgement.
        /// </summary>
        private void OnDataSendTimer(System.Object source, ElapsedEventArgs e)
        {
            xClientTCP.QueueState rc;

            lock (SendLock)
            {
                // Precedence is (limit on AND count within limit) OR no limit. With
                // StopData_after_X_times true and D_X = 3, sends happen while Data_count is 0, 1,
                // 2 and 3, which makes four sends, including the one made when the call opens.
                // After that, ticks still fire but send nothing.
                if (opt.StopData_after_X_times == true && (opt.status.Data_count <= opt.D_X) || opt.StopData_after_X_times == false)
                {
                    byte[] buff = new byte[opt.Data.Length];
                    // Each character of opt.Data is cast to a byte, which keeps only its low 8
                    // bits, so 'A' (65) stays 65 and any character above 255 is truncated.
                    for (int i = 0; i < opt.Data.Length; i++) buff[i] = (byte)opt.Data[i];
                    rc = device_ref.SendData(buff, opt.Data.Length);
                    opt.status.Data_count++;
                    device_ref.startWDT_Timer();
                    // If the queue is still waiting for an acknowledgement, the next tick is
                    // delayed fourfold: with DataSendInterval 250 ms, the next send comes after
                    // 1000 ms. Otherwise the normal interval is restored.
                    if (rc == xClientTCP.QueueState.WaitForAck)
                    {
                        DataSendTimer.Interval = opt.DataSendInterval * 4;
                        DataSendTimer.Enabled = true;
                    }
                    else
                    {
                        DataSendTimer.Interval = opt.DataSendInterval;
                        DataSendTimer.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sends one fixed 100-byte test block on the open push channel, then re-arms itself.
        /// Together with the transfer-response handler, this forms the push data loop.
        /// </summary>
        private void PushSend_Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is stopped first, so it fires once per arming; it is re-enabled only if a
            // block is actually sent.
            pushSend_Timer.Enabled = false;
            // Both the push channel option and a non-empty target name are required here, the same
            // condition used when the channel was opened.
            if (IptOpt.open_pushchannel)
                if (IptOpt.PT_Name != "")
                {
                    // Each request takes the device's next sequence number, which is also logged
                    // for matching against the response.
                    TscDeviceMsg_IptPushDataTransferRequest devMsg = new TscDeviceMsg_IptPushDataTransferRequest(device_ref.getNextSeqNo());

                    CDriver.Status("  PS  send IptPushDataTransferRequest    for " + device_ref.device_properties.devicename + " SEQ=" + devMsg.Header.Sequence);
                    byte[] buff = new byte[100];
                    // The text "Hallo test " plus the device name is copied into the zero-filled
                    // 100-byte buffer. The 11-character prefix leaves room for names of up to 89
                    // characters. Convert.ToByte throws for characters above 255.
                    char[] SendeDaten = ("Hallo test " + device_ref.device_properties.devicename).ToCharArray();
                    for (int kk = 0; kk < SendeDaten.Length; kk++)
                    {
                        buff[kk] = Convert.ToByte(SendeDaten[kk]);
                    }
                    // The full 100-byte length is sent even when the text is shorter, so the
                    // trailing bytes go out as zeros.
                    devMsg.ArraySize.val = buff.Length;     // Länge 100 Bytes müssen mit Länge 100 gesendet werden
                    devMsg.blockNumber.val = 1;
                    devMsg.dataSourceId.val = SourceID;
                    // The long channel number from the open response is narrowed to int for this
                    // field.
                    devMsg.channelNumber.val = (int)ChnNo;
                    devMsg.dataBlock = buff;
                    device_ref.SendMsg(devMsg);
                    // push_data_delay is in seconds: a value of 5 gives a 5000 ms interval.
                    pushSend_Timer.Interval = IptOpt.push_data_delay * 1000;
                    pushSend_Timer.Enabled = true;
                }
        }

        /// <summary>
        /// Sends a call-open request to NumToCall once per firing, only when StartCScall is set and
        /// the number is not empty.
        /// </summary>
        private void ReCONNRQU_Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            reCONNRQU_Timer.Enabled = false;
            if (opt.StartCScall == true && opt.NumToCall != "")
            {
                CDriver.Status("send IptConnectionOpenRequest with PhoneNumber=" + opt.NumToCall + " for " + device_ref.device_properties.devicename);
                TscDeviceMsg_IptConnectionOpenRequest devMsg = new TscDeviceMsg_IptConnectionOpenRequest(device_ref.getNextSeqNo());
                devMsg.number = opt.NumToCall;
                device_ref.SendMsg(devMsg);
            }
        }
        /// <summary>
        /// Ends the active call about 35 s after login: it stops data sending, marks the link as
        /// not connected and sends a connection close request with a new sequence number.
        /// </summary>
        private void TERMRQU_Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TERMRQU_Timer.Enabled = false;
            DataSendTimer.Enabled = false; // must be stopped 
            // The connected flag is cleared before the request is sent, so a later incoming
            // call-open request is accepted instead of being logged as already connected.
            device_ref.device_status.LL.connected = false;
            TscDeviceMsg_IptConnectionCloseRequest devMsg = new TscDeviceMsg_IptConnectionCloseRequest(device_ref.getNextSeqNo());
            CDriver.Status("send IptConnectionCloseRequest from " + device_ref.device_properties.devicename + " SEQ=" + devMsg.Header.Sequence);
            device_ref.SendMsg(devMsg);
        }

        // ------------------------  EVENTS  ---------------------------
        private void Dev_OnClosed(TscDevice device)
        {
            CDriver.Status("connection closed for " + device.device_properties.devicename);
            CDriver.Status("");
            DataSendTimer.Enabled = false; // must be stopped 
            // Stops the device watchdog timer so no watchdog response is attempted after the
            // close.
            device_ref.stopWDT_Timer();

            // Without this option, nothing further happens after a close; CDriver is not told here
            // that the connection is gone.
            if (opt.Reconnect_onLoginError == true)
            {
                if (IptOpt.useScrambledLogin)
                {
                    CDriver.Status("Reconnect -> send Login " + device.device_properties.devicename);
                    // connected is false and connect_inProgress is true while the login request is
                    // outstanding.
                    device.device_status.LL.connected = false;
                    device.device_status.LL.connect_inProgress = true;
                    TscDeviceMsg_IptScrambledLoginRequest devMsg = new TscDeviceMsg_IptScrambledLoginRequest();
                    devMsg.User = user;
                    devMsg.Password = pwd;
                    device.SendLoginRequestMsg(devMsg);
                }
                else
                {
                    CDriver.Status("Reconnect -> send Login " + device.device_properties.devicename);
                    device.device_status.LL.connected = false;
                    device.device_status.LL.connect_inProgress = true;
                    TscDeviceMsg_IptPublicLoginRequest devMsg = new TscDeviceMsg_IptPublicLoginRequest();
                    devMsg.User = user;
                    devMsg.Password = pwd;
                    device.SendLoginRequestMsg(devMsg);
                }
            }
        }
        /// <summary>
        /// Result of BeginConnect. On success, it sends the login request; the scrambled or public
        /// form is chosen by IptOpt.useScrambledLogin. On failure, it reports the loss and hands
        /// over to the driver's second connection attempt.
        /// </summary>
        private void Dev_OnConnected(TscDevice device, bool success)
        {
            if (success)
            {
                CDriver.Status(Main.Get(Language.Label.TSCCONNECTED));

                if (IptOpt.useScrambledLogin)
                {
                    TscDeviceMsg_IptScrambledLoginRequest devMsg = new TscDeviceMsg_IptScrambledLoginRequest();
                    devMsg.User = user;
                    devMsg.Password = pwd;
                    CDriver.Status(Main.Get(Language.Label.TSCLOGIN_REQMSG));
                    device.SendLoginRequestMsg(devMsg);
                }
                else
                {
                    TscDeviceMsg_IptPublicLoginRequest devMsg = new TscDeviceMsg_IptPublicLoginRequest();
                    devMsg.User = user;
                    devMsg.Password = pwd;
                    CDriver.Status(Main.Get(Language.Label.TSCLOGIN_PUBREQMSG));
                    device.SendLoginRequestMsg(devMsg);
                }
            }
            else
            {
                CDriver.OnConnectChanged(false);
                CDriver.Status(String.Format(Main.Get(Language.Label.TSCLOGIN_FAILED), device.device_properties.devicename));

                // The fallback is reached through the static Main.connection, not through this
                // client.
                ObdeVik.Main.connection.Driver.TrySecondConnection();
            }
        }

        /// <summary>
        /// Answers the gateway's identifier query, reusing its sequence number so the response
        /// matches the request.
        /// </summary>
        private void Dev_OnIptDeviceIdentifierRequest(TscDevice device, byte seq)
        {
            TscDeviceMsg_IptDeviceIdentifierResponse devMsg = new TscDeviceMsg_IptDeviceIdentifierResponse(seq);
            devMsg.deviceID = deviceID;
            device.SendMsg(devMsg);
        }
        /// <summary>
        /// Handles the scrambled login result. On success, it takes over the gateway's watchdog
        /// time and starts the optional push, timeout and call requests. A redirect builds a whole
        /// new device for the address supplied; any other result counts as a login failure.
        /// </summary>
        private void Dev_OnIptScrambledLoginResponse(TscDevice device, int response, int watchdogTime, string newAddress)
        {
            CDriver.Status("received ScrambledLoginResponse  status=" + response.ToString() + " wdt=" + watchdogTime.ToString() + " for " + device.device_properties.devicename);

            if (response == (int)DordaRia.eLoginResponse.scl_Success)
            {
                // The watchdog time from the gateway is stored before startWDT_Timer, so the timer
                // runs with the value the gateway assigned.
                device.device_properties.watchdog = watchdogTime;
                device.startWDT_Timer();

                // The register, push-channel and call requests go out in that order, each with its
                // own sequence number. Each one is skipped if its option is off or its name or
                // number is empty.
                if (IptOpt.register_pushtarget == true)
                    if (IptOpt.PT_Name != "")
                    {
                        TscDeviceMsg_IptPushTargetRegisterRequest devMsg = new TscDeviceMsg_IptPushTargetRegisterRequest(device.getNextSeqNo());
                        CDriver.Status("send IptPushTargetRegisterRequest with TargetName=" + IptOpt.PT_Name + " for " + device.device_properties.devicename + " SEQ=" + devMsg.Header.Sequence);
                        devMsg.targetName = IptOpt.PT_Name;
                        // The push target is registered with the largest 16-bit packet size,
                        // 65535, and a window of one packet.
                        devMsg.maxPacketSize.val = 65535;
                        devMsg.maxWindowSize.val = 1;
                        device.SendMsg(devMsg);
                    }

                if (IptOpt.open_pushchannel == true)
                    if (IptOpt.PT_Name != "")
                    {
                        TscDeviceMsg_IptPushChannelOpenRequest devMsg = new TscDeviceMsg_IptPushChannelOpenRequest(device.getNextSeqNo());
                        CDriver.Status("send IptPushChannelOpenRequest with TargetName=" + IptOpt.PT_Name + " for " + device.device_properties.devicename + " SEQ=" + devMsg.Header.Sequence);
                        // The push channel requests a 30-unit acknowledgement timeout and
                        // addresses the target only by name; the other target fields are left
                        // empty.
                        devMsg.ackTimeout.val = 30;
                        devMsg.target.targetName = IptOpt.PT_Name;
                        devMsg.target.account = "";
                        devMsg.target.deviceId = "";
                        devMsg.target.number = "";
                        devMsg.target.version = "";
                        device.SendMsg(devMsg);
                    }
                if (opt.TerminateConnection_after_timeout == true)
                {
                    // Termination at 35 s comes before logout at 40 s, so with both options set
                    // the call is closed before the logout response goes out.
                    TERMRQU_Timer.Interval = 35000;
                    TERMRQU_Timer.Enabled = true;
                }
                if (opt.Logout_after_timeout == true)
                {
                    Logout_Timer.Interval = 40000;
                    Logout_Timer.Enabled = true;
                }
                if (opt.StartCScall == true)
                    if (opt.NumToCall != "")
                    {
                        TscDeviceMsg_IptConnectionOpenRequest devMsg = new TscDeviceMsg_IptConnectionOpenRequest(device.getNextSeqNo());
                        CDriver.Status("send: IPT connection open request with PhoneNumber=" + opt.NumToCall + " for " + device.device_properties.devicename);
                        devMsg.number = opt.NumToCall;
                        device.SendMsg(devMsg);
                    }
            }
            else
            {
                // On failure, the response code is logged a second time, before the redirect
                // check.
                CDriver.Status("recv: scrambled login response  status=" + response.ToString() + " wdt=" + watchdogTime.ToString() + " for " + device.device_properties.devicename);

                if (response == (int)DordaRia.eLoginResponse.scl_Redirect) // redirect
                {
                    CDriver.Status("redirect to " + newAddress + " for " + device.device_properties.devicename);

                    // The old device is closed before it is replaced. Dev_OnClosed may then run
                    // for it and, if reconnecting is enabled, send it a login request.
                    device.Close();

                    // neue Verbindung
                    TscDevice dev_x = new TscDevice();
                    dev_x.device_status.Protocol = eGateProtocol.gpTcpIpt;
                    device_ref = dev_x;

                    dev_x.OnConnected += new TscDevice.OnConnectDelegate(Dev_OnConnected);
                    dev_x.OnClosed += new TscDevice.OnCloseDelegate(Dev_OnClosed);
                    dev_x.OnIptPublicLoginResponse += new TscDevice.OnIptPublicLoginResponseDelegate(Dev_OnIptPublicLoginResponse);
                    dev_x.OnIptScrambledLoginResponse += new TscDevice.OnIptScrambledLoginResponseDelegate(Dev_OnIptScrambledLoginResponse);

                    dev_x.OnIptDeviceIdentifierRequest += new TscDevice.OnIptDeviceIdentifierRequestDelegate(Dev_OnIptDeviceIdentifierRequest);
                    dev_x.OnIptDeviceFirmwareRequest += new TscDevice.OnIptDeviceFirmwareRequestDelegate(Dev_OnIptDeviceFirmwareRequest);
                    dev_x.OnIptProtocolVersionRequest += new TscDevice.OnIptProtocolVersionRequestDelegate(Dev_OnIptProtocolVersionRequest);
                    dev_x.OnIptIPStatisticRequest += new TscDevice.OnIptIPStatisticRequestDelegate(Dev_OnIptIPStatisticRequest);

                    dev_x.OnIptPushTargetRegisterResponse += new TscDevice.OnIptPushTargetRegisterResponseDelegate(Dev_OnIptPushTargetRegisterResponse);
                    dev_x.OnIptPushChannelOpenResponse += new TscDevice.OnIptPushChannelOpenResponseDelegate(Dev_OnIptPushChannelOpenResponse);
                    dev_x.OnIptPushDataTransferRequest += new TscDevice.OnIptPushDataTransferRequestDelegate(Dev_OnIptPushDataTransferRequest);
                    dev_x.OnIptPushDataTransferResponse += new TscDevice.OnIptPushDataTransferResponseDelegate(Dev_OnIptPushDataTransferResponse);
                    dev_x.OnIptPushTargetDeregisterResponse += new TscDevice.OnIptPushTargetDeregisterResponseDelegate(Dev_OnIptPushTargetDeregisterResponse);
                    dev_x.OnIptPushChannelCloseRequest += new TscDevice.OnIptPushChannelCloseRequestDelegate(Dev_OnIptPushChannelCloseRequest);
                    dev_x.OnIptPushChannelCloseResponse += new TscDevice.OnIptPushChannelCloseResponseDelegate(Dev_OnIptPushChannelCloseResponse);

                    dev_x.OnIptConnectionOpenResponse += new TscDevice.OnIptConnectionOpenResponse_Delegate(Dev_OnIptConnectionOpenResponse);
                    dev_x.OnIptConnectionOpenRequest += new TscDevice.OnIptConnectionOpenRequest_Delegate(Dev_OnIptConnectionOpenRequest);
                    dev_x.OnIptConnectionCloseRequest += new TscDevice.OnIptConnectionCloseRequest_Delegate(Dev_OnIptConnectionCloseRequest);
                    dev_x.OnIptConnectionCloseResponse += new TscDevice.OnIptConnectionCloseResponse_Delegate(Dev_OnIptConnectionCloseResponse);
                    dev_x.OnIptMaintenanceRequest += new TscDevice.OnIptMaintenanceRequestDelegate(Dev_OnIptMaintenanceRequest);

                    dev_x.OnData += new TscDevice.OnDataDelegate(Dev_OnData);
                    dev_x.OnWatchdogTimeout += new TscDevice.OnWatchdogTimeoutDelegate(Dev_OnWatchdogTimeout);

                    // configure device
                    dev_x.device_properties.devicename = user;
                    dev_x.device_properties.devicepwd = pwd;
                    dev_x.device_status.LL.connected = false;
                    dev_x.device_status.LL.connect_inProgress = false;
                    // newAddress must be a parseable IP address; the port stays the original one.
                    dev_x.BeginConnect(System.Net.IPAddress.Parse(newAddress), port);
                }
                else
                {
                    // Any non-success, non-redirect result is treated like a failed connect and
                    // triggers the driver's second connection attempt.
                    CDriver.OnConnectChanged(false);
                    CDriver.Status(String.Format(Main.Get(Language.Label.TSCLOGIN_FAILED), device.device_properties.devicename));

                    ObdeVik.Main.connection.Driver.TrySecondConnection();
                }

            }
        }
        /// <summary>
        /// Reports the fixed firmware string under the request's sequence number.
        /// </summary>
        private void Dev_OnIptDeviceFirmwareRequest(TscDevice device, byte seq)
        {
            TscDeviceMsg_IptDeviceFirmwareResponse devMsg = new TscDeviceMsg_IptDeviceFirmwareResponse(seq);
            devMsg.version = FWversion;
            device.SendMsg(devMsg);
        }
        /// <summary>
        /// Answers statistic requests with fixed receive and transmit counters, whatever the cmd
        /// value; they are not measured traffic.
        /// </summary>
        private void Dev_OnIptIPStatisticRequest(TscDevice device, int cmd, byte seq)
        {
            TscDeviceMsg_IptIPStatisticResponse devMsg = new TscDeviceMsg_IptIPStatisticResponse(seq);
            devMsg.IP_RX.val = 654321;
            devMsg.IP_TX.val = 123456;
            devMsg.response.val = 1;    // IPT_DEFAULT_RESPONSE   = 1;  IPT_MAX_RESPONSE       = 9999;
            device.SendMsg(devMsg);
        }
        /// <summary>
        /// Always answers a protocol version request with response 0, echoing the sequence number.
        /// </summary>
        private void Dev_OnIptProtocolVersionRequest(TscDevice device, byte seq)
        {
            TscDeviceMsg_IptProtocolVersionResponse devMsg = new TscDeviceMsg_IptProtocolVersionResponse(seq);
            devMsg.response.val = 0;
            device.SendMsg(devMsg);
        }
        /// <summary>
        /// Public-login counterpart of the scrambled handler, with the same success sequence. A
        /// redirect reconnects the same device object, and any other failure is left unhandled.
        /// </summary>
        private void Dev_OnIptPublicLoginResponse(TscDevice device, int response, int watchdogTime, string newAddress)
        {
            CDriver.Status("received PublicLoginResponse  status=" + response.ToString() + " wdt=" + watchdogTime.ToString() + " for " + device.device_properties.devicename);

            if (response == (int)DordaRia.eLoginResponse.pl_Success)
            {
                device.device_properties.watchdog = watchdogTime;
                device.startWDT_Timer();

                if (IptOpt.register_pushtarget == true)
                    if (IptOpt.PT_Name != "")
                    {
                        TscDeviceMsg_IptPushTargetRegisterRequest devMsg = new TscDeviceMsg_IptPushTargetRegisterRequest(device.getNextSeqNo());
                        CDriver.Status("send IptPushTargetRegisterRequest with TargetName=" + IptOpt.PT_Name + " for " + device.device_properties.devicename + " SEQ=" + devMsg.Header.Sequence);
                        devMsg.targetName = IptOpt.PT_Name;
                        devMsg.maxPacketSize.val = 65535;
                        devMsg.maxWindowSize.val = 1;
                        device.SendMsg(devMsg);
                    }

                if (IptOpt.open_pushchannel == true)
                    if (IptOpt.PT_Name != "")
                    {
                        TscDeviceMsg_IptPushChannelOpenRequest devMsg = new TscDeviceMsg_IptPushChannelOpenRequest(device.getNextSeqNo());
                        CDriver.Status("send IptPushChannelOpenRequest with TargetName=" + IptOpt.PT_Name + " for " + device.device_properties.devicename + " SEQ=" + devMsg.Header.Sequence);
                        devMsg.ackTimeout.val = 30;
                        devMsg.target.targetName = IptOpt.PT_Name;
                        devMsg.target.account = "";
                        devMsg.target.deviceId = "";
                        devMsg.target.number = "";
                        devMsg.target.version = "";
                        device.SendMsg(devMsg);
                    }
                if (opt.TerminateConnection_after_timeout == true)
                {
                    TERMRQU_Timer.Interval = 35000;
                    TERMRQU_Timer.Enabled = true;
                }
                if (opt.Logout_after_timeout == true)
                {
                    Logout_Timer.Interval = 40000;
                    Logout_Timer.Enabled = true;
                }
                if (opt.StartCScall == true)
                    if (opt.NumToCall != "")
                    {
                        // Sends the same call-open request as the scrambled path, but without a
                        // status line.
                        TscDeviceMsg_IptConnectionOpenRequest devMsg = new TscDeviceMsg_IptConnectionOpenRequest(device.getNextSeqNo());
                        devMsg.number = opt.NumToCall;
                        device.SendMsg(devMsg);
                    }
            }
            else
            {
                if (response == (int)DordaRia.eLoginResponse.pl_Redirect) // redirect
                {
                    CDriver.Status("redirect to " + newAddress + " for " + device.device_properties.devicename);
                    // The same device instance is closed and reconnected, so its existing handlers
                    // stay attached and device_ref is unchanged.
                    device.Close();
                    device.BeginConnect(System.Net.IPAddress.Parse(newAddress), port);
                }
            }
        }

        /// <summary>
        /// Runs when the device watchdog expires. If enabled, it sends a watchdog response and
        /// restarts the device watchdog timer, so responses repeat for as long as the count rule
        /// allows.
        /// </summary>
        private void Dev_OnWatchdogTimeout(TscDevice device)
        {
            if (opt.WDT_enabled == true)
            {
                // Same counting rule as for data: with StopWDT_after_X_times true and W_X = 2,
                // responses go out for counts 0, 1 and 2. After that the timer is not restarted,
                // so watchdog responses stop.
                if (opt.StopWDT_after_X_times == true && (opt.status.WDT_count <= opt.W_X) || opt.StopWDT_after_X_times == false)
                {
                    // Wenn Wtgs mit der gleichen Sequenznummer gesendet werden, dann kommt zum 
                    // Gateway die Error-Meldung Seq-Error daher hier immer mit der Seq Nr 0 senden
                    TscDeviceMsg_IptWtgResponse devMsg = new TscDeviceMsg_IptWtgResponse((byte)0);
                    device.SendMsg(devMsg);
                    opt.status.WDT_count++;
                    device.startWDT_Timer();
                }
            }
        }

        /// <summary>
        /// Gateway-initiated call. If no call is active, it accepts with response 1, marks the link
        /// connected and enables echoing of returned data. If DataSender is set, it sends one data
        /// block at once and starts the repeating sender.
        /// </summary>
        private void Dev_OnIptConnectionOpenRequest(TscDevice device, string number, byte seq)
        {
            // A second open request while connected is only logged; no response is sent.
            if (device.device_status.LL.connected == false)
            {
                device.device_status.LL.connect_inProgress = true;
                TscDeviceMsg_IptConnectionOpenResponse devMsg = new TscDeviceMsg_IptConnectionOpenResponse(seq);
                devMsg.response.val = 1;              // 1 = E_IPT_CONNECTION_ESTAB
                device.SendMsg(devMsg);
                device.device_status.LL.connected = true;
                device.device_status.LL.connect_inProgress = false;

                // Only this incoming-call path sets DataReturner.
                opt.DataReturner = true;

                if (opt.DataSender == true)
                {
                    // The timer is started before the immediate send, so its first tick comes one
                    // interval after the call opens.
                    DataSendTimer.Interval = opt.DataSendInterval;
                    DataSendTimer.Enabled = true;

                    // This first send checks only Data_count against D_X, without looking at
                    // StopData_after_X_times.
                    if (opt.status.Data_count <= opt.D_X)
                    {
                        byte[] buff = new byte[opt.Data.Length];
                        // Same character-to-byte conversion as OnDataSendTimer.
                        for (int i = 0; i < opt.Data.Length; i++) buff[i] = (byte)opt.Data[i];
                        device.SendData(buff, opt.Data.Length);
                        opt.status.Data_count++;
                        device.startWDT_Timer();
                    }
                }
            }
            else
            {
                CDriver.Status("recv: IPT connection open request, but is CONNECTED    from " + device.device_properties.devicename + " SEQ=" + seq.ToString());
            }
        }
        /// <summary>
        /// Result of a call this client opened. It tells CDriver that the connection changed, marks
        /// the link connected and reports "not online" for response 4 or "busy" for other non-1
        /// codes. It starts data sending when StartCScall and DataSender are set, and confirms the
        /// login only for response 1.
        /// </summary>
        private void Dev_OnIptConnectionOpenResponse(TscDevice device, int response, byte seq)
        {
            CDriver.OnConnectChanged(true);

            CDriver.Status("IPT connection opened for " + device.device_properties.devicename);

            // The link flags are set for every response code, so a busy or offline result also
            // leaves connected set to true.
            device.device_status.LL.connected = true;
            device.device_status.LL.connect_inProgress = false;
            if (response != 1)
                if (response == 4) CDriver.Job(Main.Get(Language.Label.NOTONLINE));
                else CDriver.Job(Main.Get(Language.Label.BUSY));

            if (opt.StartCScall == true)
            {
                if (opt.DataSender == true)
                {
                    CDriver.Status("starting to send DATA...    for " + device.device_properties.devicename);
                    DataSendTimer.Interval = opt.DataSendInterval;
                    DataSendTimer.Enabled = true;

                    // As in the incoming-call path, the immediate first send is gated only by
                    // Data_count against D_X.
                    if (opt.status.Data_count <= opt.D_X)
                    {
                        byte[] buff = new byte[opt.Data.Length];
                        for (int i = 0; i < opt.Data.Length; i++) buff[i] = (byte)opt.Data[i];
                        device.SendData(buff, opt.Data.Length);
                        opt.status.Data_count++;
                        device.startWDT_Timer();
                    }
                }
            }

            if (response == 1)
                CDriver.OnConfirmLogin();
        }

        /// <summary>
        /// Gateway ended the call. It stops data sending and clears the connected flag on
        /// device_ref. When answer_to_CallTermination is set, it also confirms the close and
        /// reports the disconnect to CDriver.
        /// </summary>
        private void Dev_OnIptConnectionCloseRequest(TscDevice device, byte seq)
        {
            CDriver.Status("IPT connection closed for " + device.device_properties.devicename);
            CDriver.Status("");

            DataSendTimer.Enabled = false; // must be stopped 
            device_ref.device_status.LL.connected = false;
            // With the option off, no close response is sent and CDriver is not told the
            // connection changed.
            if (opt.answer_to_CallTermination == true)
            {
                TscDeviceMsg_IptConnectionCloseResponse devMsg = new TscDeviceMsg_IptConnectionCloseResponse(seq);
                devMsg.response.val = 1;   // IPT_CONNECTION_CLSD=1;  IPT_FATAL_ERROR=2;
                device.SendMsg(devMsg);
                CDriver.OnConnectChanged(false);
            }
        }
        /// <summary>
        /// Acknowledgement of this client's own close request; it only stops the data timer.
        /// </summary>
        private void Dev_OnIptConnectionCloseResponse(TscDevice device, int response, byte seq)
        {
            CDriver.Status("recv: IPT connection close response for " + device.device_properties.devicename);
            DataSendTimer.Enabled = false; // must be stopped 
        }

        /// <summary>
        /// Public send path. It sends the caller's bytes on the current device_ref, so after a
        /// scrambled redirect data goes to the new device. It then restarts the watchdog timer; a
        /// null array throws on data.Length.
        /// </summary>
        public void SendData(byte[] data)
        {
            device_ref.SendData(data, data.Length);
            device_ref.startWDT_Timer();

        }
        /// <summary>
        /// Handles incoming call data. It takes the bytes up to count, reduces each to its low
        /// seven bits, passes them to CDriver.OnReceived, counts the block and restarts the
        /// watchdog timer.
        /// </summary>
        private void Dev_OnData(TscDevice device, byte[] buff, int count)
        {
            byte[] bts = buff.SubBytes(0, count);
            if (!bts.IsNullOrEmpty())
                bts = bts.Select(bt => (byte)(bt % 128)).ToArray();
            CDriver.OnReceived(bts);
            opt.status.DataReturn_count++;
            device.startWDT_Timer();
        }

        /// <summary>
        /// Push channel close requests are only logged; no response is sent.
        /// </summary>
        private void Dev_OnIptPushChannelCloseRequest(TscDevice device, long PushChannelNumber, byte Seq)
        {
            CDriver.Status("received IptPushChannelCloseRequest    for " + device.device_properties.devicename + " SEQ=" + Seq);
        }


        /// <summary>
        /// Logs the close response only; ChnNo and SourceID keep their previous values.
        /// </summary>
        private void Dev_OnIptPushChannelCloseResponse(TscDevice device, int response, long PushChannelNumber, byte Seq)
        {
            CDriver.Status("received IptPushChannelCloseResponse    for " + device.device_properties.devicename + " SEQ=" + Seq);
        }

        /// <summary>
        /// Response 1 means the channel opened. The channel number and source ID are stored for
        /// later push sends, and the first push send is scheduled after push_data_delay seconds.
        /// Any other response is only logged.
        /// </summary>
        private void Dev_OnIptPushChannelOpenResponse(TscDevice device, int response, int targetCount, int status, int maxPacketSize, int maxWindowSize, int dataSourceId, long channelNumber, byte Seq)
        {
            if (response == 1)
            {
                CDriver.Status(DateTime.Now.ToString() + "received for " + device.device_properties.devicename + " IptPushChannelOpenResponse OK resp=" + response.ToString());
                ChnNo = channelNumber;
                SourceID = dataSourceId;
                if (IptOpt.open_pushchannel == true)
                    if (IptOpt.PT_Name != "")
                    {
                        pushSend_Timer.Interval = IptOpt.push_data_delay * 1000;
                        pushSend_Timer.Enabled = true;
                    }

            }
            else  // problem beim Öffnen des Push-Channels
            {
                CDriver.Status("received for " + device.device_properties.devicename + " IptPushChannelOpenResponse FAIL resp=" + response.ToString());
            }

        }

        /// <summary>
        /// Incoming push data. It logs the block as text and always acknowledges it with accepted
        /// (1), echoing the block number, channel number and source ID so the sender can match the
        /// acknowledgement.
        /// </summary>
        private void Dev_OnIptPushDataTransferRequest(TscDevice device, int status, int blockNumber, long channelNumber, int dataSourceId, int ArraySize, byte[] dataBlock, byte Seq)
        {
            CDriver.Status("  PT  received IptPushDataTransferRequest    for " + device.device_properties.devicename + " SEQ=" + Seq);

            // empfangene Daten werden konvertiert und ausgegeben
            string Kette = "";
            // Each byte becomes the char with the same code, so 0x48 becomes 'H'; zero bytes, such
            // as the padding in the 100-byte test block, end up in the logged string too.
            for (int kk = 0; kk < dataBlock.Length; kk++)
            {
                Kette = Kette + (((char)(dataBlock[kk])).ToString());
            }
            CDriver.Status("  PT  rec DATA: " + Kette);

            CDriver.Status("  PT  send IptPushDataTransferResponse    for " + device.device_properties.devicename + " SEQ=" + Seq);
            TscDeviceMsg_IptPushDataTransferResponse devMsg = new TscDeviceMsg_IptPushDataTransferResponse(Seq);
            devMsg.response.val = 1;        // IPT_PUSH_DATA_ACCEPTED = 1;
            devMsg.blockNumber.val = blockNumber;
            // The long channel number is narrowed to int, as in the send path.
            devMsg.channelNumber.val = (int)channelNumber;
            devMsg.dataSourceId.val = dataSourceId;
            device.SendMsg(devMsg);

        }

        /// <summary>
        /// Acknowledgement of a block this client pushed. It restarts the push timer so the next
        /// block goes out push_data_delay seconds later, keeping the loop going while the channel
        /// option and target name stay set.
        /// </summary>
        private void Dev_OnIptPushDataTransferResponse(TscDevice device, int response, int status, int blockNumber, long channelNumber, int dataSourceId, byte Seq)
        {
            CDriver.Status(DateTime.Now.ToString() + "  PS  received IptPushDataTransferResponse    for " + device.device_properties.devicename + " SEQ=" + Seq);
            if (IptOpt.open_pushchannel == true)
                if (IptOpt.PT_Name != "")
                {
                    // The response code is not checked, so a rejected block still schedules the
                    // next one.
                    pushSend_Timer.Interval = IptOpt.push_data_delay * 1000;
                    pushSend_Timer.Enabled = true;
                }
        }

        /// <summary>
        /// Deregister responses are only logged; nothing in this class sends a deregister request.
        /// </summary>
        private void Dev_OnIptPushTargetDeregisterResponse(TscDevice device, int response, string targetName, byte Seq)
        {
            CDriver.Status("received IptPushTargetDeregisterResponse    for " + device.device_properties.devicename + " SEQ=" + Seq);
        }

        /// <summary>
        /// Registration responses are only logged; the channel number they carry is not stored.
        /// </summary>
        private void Dev_OnIptPushTargetRegisterResponse(TscDevice device, int response, long channelNumber, byte Seq)
        {
            CDriver.Status("received IptPushTargetRegisterResponse    for " + device.device_properties.devicename + " SEQ=" + Seq);
        }

        /// <summary>
        /// Always accepts maintenance requests with response 1; the idle time and new address are
        /// ignored.
        /// </summary>
        private void Dev_OnIptMaintenanceRequest(TscDevice device, int idleTime, string newAddress, byte seq)
        {
            CDriver.Status("received IptMaintenanceRequest    for " + device.device_properties.devicename + " SEQ=" + seq);
            CDriver.Status("send IptMaintenanceResponse    from " + device.device_properties.devicename + " SEQ=" + seq);
            TscDeviceMsg_IptMaintenanceResponse devMsg = new TscDeviceMsg_IptMaintenanceResponse(seq);
            devMsg.response.val = 1;   // IPT_SUCCESSFUL = 1;    IPT_REMOTE_BUSY = 2;    IPT_VALUES_MISSING = 5;
            device.SendMsg(devMsg);
        }

        /// <summary>
        /// Public shutdown. It reports the disconnect, stops all five timers and then closes the
        /// current device. Stopping the timers first means no pending tick can send on the device
        /// after it is closed.
        /// </summary>
        public void Close()
        {
            CDriver.OnConnectChanged(false);
            DataSendTimer.Stop();
            TERMRQU_Timer.Stop();
            Logout_Timer.Stop();
            reCONNRQU_Timer.Stop();
            pushSend_Timer.Stop();
            // Only device_ref is closed, so after a scrambled redirect this is the newest device.
            device_ref.Close();
        }
    }
}
