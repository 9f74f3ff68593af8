/*
 * Converts hex-encoded telegram text to and from AES-128 CBC ciphertext, and defines a driver base
 * class with three transports (TCP socket, IPT client, serial port) that carry bytes between the
 * device and the shared parser. Main.connection.Driver holds the active driver. Connect sets the
 * configuration name and calls the overridden StartDriver, which reads its parameters from that
 * configuration, stops any previous link and opens a new one. Socket, timer and callback events
 * are posted to Main.ui or the parser's SerialUI with BeginInvoke, so form controls and
 * Main.parser1107 are touched on the UI thread. Send logs outgoing bytes before writing them, the
 * TCP driver logs received bytes the same way, and a one-shot read timer reports silence to the
 * parser as a timeout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using LibExtensions;
using System.Threading;
using System.Windows.Forms;

namespace ObdeVik
{
    class cAES
    {
        /// <summary>
        /// Key and IV are converted from hex on every Encode and Decode call. With the 128-bit
        /// setting used here, each must convert to 16 bytes.
        /// </summary>
        static string aeskey = "REPLACE_WITH_AES_KEY_HEX";
        static string aesiv = "REPLACE_WITH_AES_IV_HEX";

        /// <summary>
        /// das empfang. Telegramm wird entschlüsselt und retourniert
        /// </summary>
        private static byte[] DecodeAES(byte[] input, byte[] key, byte[] iv, int keySize,
                                        System.Security.Cryptography.PaddingMode padding, System.Security.Cryptography.CipherMode mode)
        {
            // BlockSize and KeySize are both set from keySize, so only 128 works, since that is
            // the sole AES block size. Decode always passes 128.
            var symmetricKey = new System.Security.Cryptography.AesCryptoServiceProvider();
            symmetricKey.BlockSize = keySize;
            symmetricKey.KeySize = keySize;
            symmetricKey.Mode = mode;
            symmetricKey.Padding = padding;

            // On any failure the error is shown in a modal message box and this empty array is
            // returned, so the caller gets empty data instead of an exception.
            var result = new byte[0];
            try
            {
                using (var decryptor = symmetricKey.CreateDecryptor(key, iv))
                {
                    // TransformFinalBlock decrypts the whole input at once and strips the PKCS7
                    // padding. A wrong key, IV or input length makes it throw into the catch
                    // below.
                    result = decryptor.TransformFinalBlock(input, 0, input.Length);
                }
            }
            catch (System.Exception ex)
            {
                var retValue = System.Windows.Forms.MessageBox.Show(ex.Message, "HelperCrypt - DecodeAES Error",
                                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// das empfang. Telegramm wird entschlüsselt und retourniert
        /// </summary>
        public static string Decode(string inputHex)
        {
            // Null or empty input is returned unchanged, without converting the key.
            if (string.IsNullOrEmpty(inputHex)) return inputHex;
            var key = ExtString.HexStringToBytes(aeskey);
            var iv = ExtString.HexStringToBytes(aesiv);
            // Example: a 32-character hex string gives 16 cipher bytes, which is one block. It
            // decrypts to at most 15 plain bytes once the padding is removed, and those bytes are
            // read back as code page 1252 text.
            var input = ExtString.HexStringToBytes(inputHex);
            int keySize = 128;
            System.Security.Cryptography.PaddingMode padding = System.Security.Cryptography.PaddingMode.PKCS7;
            System.Security.Cryptography.CipherMode mode = System.Security.Cryptography.CipherMode.CBC;
            return DecodeAES(input, key, iv, keySize, padding, mode).AsString1252();
        }

        /// <summary>
        /// das Sendetelegramm wird verschlüsselt und retourniert.
        /// </summary>
        public static string Encode(string inputPlain)
        {
            // Encrypts with the same key, IV, CBC mode and PKCS7 padding that Decode expects, and
            // returns the ciphertext as hex.
            byte[] encrypted;
            var iv = ExtString.HexStringToBytes(aesiv);
            var key = ExtString.HexStringToBytes(aeskey);

            // Erzuege ein Aes-Object, um uns die Parameter (Key, IV, Blockmodis, Paddingmodus) zu erstellen
            using (System.Security.Cryptography.Aes aesAlg = System.Security.Cryptography.Aes.Create())
            {
                aesAlg.Key = key;
                aesAlg.IV = iv;
                aesAlg.Mode = System.Security.Cryptography.CipherMode.CBC;
                aesAlg.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                // Create an encryptor to perform the stream transform.
                var encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for encryption.
                using (var msEncrypt = new MemoryStream())
                {
                    using (var csEncrypt = new System.Security.Cryptography.CryptoStream(msEncrypt, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        // Disposing the StreamWriter closes the CryptoStream, which writes the
                        // final padded block. The array is therefore taken only after this block
                        // ends, or the last block would be missing.
                        using (var swEncrypt = new StreamWriter(csEncrypt))
                        {
                            //Write all data to the stream.
                            swEncrypt.Write(inputPlain);
                        }
                        // MemoryStream.ToArray still works after the writer has closed the stream
                        // chain, so the finished ciphertext can be read here.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }
            // Because of PKCS7 the ciphertext is always a whole number of 16-byte blocks. For
            // example, 5 plain bytes become one block and 16 plain bytes become two.
            return encrypted.AsHex(true);
        }
    }

    /// <summary>
    /// Base driver. It holds the connection state, the WinForms timers and the static helpers that
    /// move callbacks onto the UI thread. The transports override Send, StartDriver and StopDriver,
    /// and the IPT driver also overrides TrySecondConnection.
    /// </summary>
    public class cDriver
    {
        /// <summary>
        /// One-shot read timer. StartTimer arms it, and if Interval passes without StopTimer it
        /// stops itself and reports a timeout to the parser. The 200 ms default is replaced by the
        /// "timeoutread" parameter in each StartDriver.
        /// </summary>
        public System.Windows.Forms.Timer timerRead;

        public int TimeoutFWUpdate { get { return 60000; } }

        /// <summary>
        /// Set to 3000 ms in the constructor and overwritten from the "timeout" parameter when a
        /// driver starts. The IP driver also uses it as the socket's ReceiveTimeout.
        /// </summary>
        public int TimeoutNoResponse { get; set; }

        public string Configname { get; private set; }

        /// <summary>
        /// Countdown timer started by StartConnectionTimer. It ticks every 100 ms and shows the
        /// remaining count in the status bar.
        /// </summary>
        public System.Windows.Forms.Timer timerNoConnection;
        private Button bConnect;

        private bool connected;
        private int m_Baudrate;
        private int timeoutNoConnection;

        /// <summary>
        /// Reads the values stored under Configname for the given table. Configname is only set by
        /// Connect, so StartDriver has to run after it.
        /// </summary>
        public Dictionary<string, string> CurrentConfig(tables tableType)
        {
            return Setting.GetConfigValues(tableType, Configname);
        }

        public virtual int Maxbaudrate { get; set; }

        public virtual int Startbaudrate { get; set; }

        /// <summary>
        /// The setter blocks the calling thread for one second after storing the value. The IP and
        /// IPT StartDriver methods set it once per start, so each start waits that second.
        /// </summary>
        public virtual int Baudrate
        {
            get { return m_Baudrate; }
            set
            {
                m_Baudrate = value;
                System.Threading.Thread.Sleep(1000);
            }
        }

        public virtual ConnectionType ConnectionType { get; }

        public string DeviceID { get; set; }

        public string Password { get; set; }

        public string PasswordLeitstelle { get; set; }

        /// <summary>
        /// The setter changes the connect button text and the debug button colour, so it belongs on
        /// the UI thread. Asynchronous socket code changes it through OnConnectChanged. While
        /// Main.lang is null the button text is left as it is.
        /// </summary>
        public bool IsConnected
        {
            get { return connected; }
            set
            {
                connected = value;
                if (bConnect != null)
                    bConnect.Text = (Main.lang == null) ? bConnect.Text : ((value) ? Main.Get(Language.Label.BU_DISCONNECT) : Main.Get(Language.Label.BU_CONNECT));
                if (Main.ui.B_Debug != null)
                    Main.ui.B_Debug.BackColor = (value) ? Color.DodgerBlue : Color.Gray;
            }
        }

        public cDriver()
        {
            if (timerRead == null)
            {
                timerRead = new System.Windows.Forms.Timer();
                timerRead.Tick += new EventHandler(timerRead_Tick);
            }
            if (timerNoConnection == null)
            {
                timerNoConnection = new System.Windows.Forms.Timer();
                timerNoConnection.Tick += new EventHandler(timerNoConnection_Tick);
            }
            // These are defaults. Each StartDriver replaces the read interval and
            // TimeoutNoResponse with values from its configuration.
            timerNoConnection.Interval = 100;
            timerRead.Interval = 200;
            TimeoutNoResponse = 3000;
        }

        private void timerRead_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer one-shot. OnTimeout then posts the parser's timeout
            // handling to the UI thread.
            timerRead.Stop();
            OnTimeout();
        }

        private void timerNoConnection_Tick(object sender, EventArgs e)
        {
            timerNoConnection.Stop();
            // Each 100 ms tick lowers the count by one and shows it, so a start value of 30 runs
            // for about 3 seconds. The timer restarts only while the active driver is not
            // connected and the count is above zero, and the status text is cleared when it ends.
            timeoutNoConnection--;
            Status(timeoutNoConnection.ToString());
            if (Main.connection.Driver.IsConnected || timeoutNoConnection <= 0)
            {
                Status("");
                return;
            }
            timerNoConnection.Start();
        }

        public void StartConnectionTimer()
        {
            // Loads the countdown from Main.TIMEOUT_CONNECT. It has to be called after StopDriver,
            // because StopDriver stops this timer.
            timeoutNoConnection = Main.TIMEOUT_CONNECT;
            if (timerNoConnection != null) timerNoConnection.Start();
        }

        public void StopConnectionTimer()
        {
            if (timerNoConnection != null) timerNoConnection.Stop();
        }

        public void StartTimer()
        {
            if (timerRead != null) timerRead.Start();
        }

        public void StopTimer()
        {
            if (timerRead != null) timerRead.Stop();
            // A driver stop therefore ends both the read timer and the connection countdown.
            StopConnectionTimer();
        }

        private delegate void OnConfirmLoginDelegate();
        private delegate void OnConnectChangedFormDelegate(bool con);
        private delegate void OnJobDelegate(string text);
        private delegate void OnReceivedFormDelegate(byte[] data);
        private delegate void OnSendFormDelegate(byte[] data);
        private delegate void OnStatusDelegate(string text);
        private delegate void OnTimeoutFormDelegate();

        /// <summary>
        /// The Method functions run on the UI thread after BeginInvoke. They work on Main.ui,
        /// Main.parser1107 and the active driver, not on a particular instance.
        /// </summary>
        private static void OnConfirmLoginMethod()
        {
            // Starts the parser's confirm-login sequence with the PasswordLeitstelle of the active
            // driver, which Connect stores after StartDriver returns.
            Main.parser1107.RealStartSequence(Parser1107.Sequences.CONFIRMLOGIN, Main.connection.Driver.PasswordLeitstelle);
        }
        private static void OnConnectChangedMethod(bool con)
        {
            Main.connection.Driver.IsConnected = con;
            if (con) Main.ui.Job = Main.Get(Language.Label.CONNECTED);
        }
        private static void OnReceivedMethod(byte[] data)
        {
            Main.parser1107.SerialUI.AddOrAppendRecv(data);
        }
        private static void OnSendMethod(byte[] data)
        {
            Main.parser1107.SerialUI.AddOrAppendSend(data);
        }
        private static void OnStatusMethod(string s)
        {
            Main.ui.Status = s;
            Main.ui.toolTip1.SetToolTip(Main.ui.TB_Status, s);
        }
        private static void OnJobMethod(string s)
        {
            Main.ui.Job = s;
        }
        private static void OnTimeoutMethod()
        {
            Main.parser1107.OnTimeout();
        }

        public static void OnConfirmLogin()
        {
            // Returns silently if the form, parser, connection or driver is not there yet. Any
            // exception from BeginInvoke, such as a form without a window handle, is swallowed as
            // well.
            if (Main.ui == null) return;
            if (Main.parser1107 == null) return;
            if (Main.connection == null) return;
            if (Main.connection.Driver == null) return;
            try { Main.ui.BeginInvoke(new OnConfirmLoginDelegate(OnConfirmLoginMethod)); }
            catch { }
        }
        /// <summary>
        /// Called from socket callback threads. It posts the change so that IsConnected and its
        /// button updates run on the UI thread, and it shows the connected message only when con is
        /// true.
        /// </summary>
        public static void OnConnectChanged(bool con)
        {
            if (Main.ui == null) return;
            try { Main.ui.BeginInvoke(new OnConnectChangedFormDelegate(OnConnectChangedMethod), new object[] { con }); }
            catch { }
        }
        public static void OnReceived(byte[] data)
        {
            // No exception is caught in OnReceived, OnSend or OnTimeout. In the TCP paths, the
            // calling method's catch reports such an error in the status bar.
            Main.parser1107.SerialUI.BeginInvoke(new OnReceivedFormDelegate(OnReceivedMethod), new object[] { data });
        }
        public static void OnSend(byte[] data)
        {
            Main.parser1107.SerialUI.BeginInvoke(new OnSendFormDelegate(OnSendMethod), new object[] { data });
        }
        public static void OnTimeout()
        {
            Main.ui.BeginInvoke(new OnTimeoutFormDelegate(OnTimeoutMethod));
        }
        public static void Status(string x)
        {
            // Status and Job swallow any exception, including the one raised when Main.ui is still
            // null, so they can be called from any thread at any time.
            try { Main.ui.BeginInvoke(new OnStatusDelegate(OnStatusMethod), new object[] { x }); }
            catch { }
        }
        public static void Job(string x)
        {
            try { Main.ui.BeginInvoke(new OnJobDelegate(OnJobMethod), new object[] { x }); }
            catch { }
        }
        //virtuelle Methodne die von InheriedClasses überschrieben werden
        public virtual void Send(byte[] data)
        {
        }
        /// <summary>
        /// The base returns false. Connect stores the result in IsConnected; asynchronous
        /// transports return false here and report the real state later through OnConnectChanged.
        /// </summary>
        public virtual bool StartDriver()
        {
            return false;
        }
        public virtual void StopDriver()
        {
            // Each derived StopDriver calls this first. It stops both timers and ends a running
            // parser sequence with false before the driver closes its own link.
            StopTimer();
            if (Main.parser1107 != null && Main.parser1107.IsSequenceRunning)
                Main.parser1107.EndSequence(false);
        }
        public virtual void TrySecondConnection()
        {
        }

        internal void Connect(string configname, string deviceId, string pass, string passOptional, Button b)
        {
            // Configname must be set before StartDriver, because StartDriver reads its parameters
            // from it. DeviceID and the passwords are stored only after StartDriver returns.
            Configname = configname;
            bConnect = b;
            Cursor.Current = Cursors.WaitCursor;

            IsConnected = StartDriver();
            //Besonderheit
            DeviceID = deviceId;

            Password = pass;
            PasswordLeitstelle = passOptional;
        }
    }

    /// <summary>
    /// TCP transport. It keeps at most one asynchronous receive outstanding, starts a reconnect on
    /// the UI thread after a receive error, and runs a 10-second alive timer that checks whether
    /// the peer has closed the socket.
    /// </summary>
    public class cDriverIP : cDriver
    {
        /// <summary>
        /// Shared receive buffer. Each receive fills it from offset 0 and only the first cnt bytes
        /// are used, which relies on a single pending receive.
        /// </summary>
        private byte[] buffer = new byte[2048];
        /// <summary>
        /// These static flags are shared by every instance. bOnReconnect stops a second reconnect
        /// from being queued until a connect succeeds. bHasTriedLeitstellenpasswort limits
        /// confirm-login to once per alive-timer period. bReconnectNotAllowed makes the next
        /// receive error skip the reconnect.
        /// </summary>
        private static bool bOnReconnect;
        private static bool bHasTriedLeitstellenpasswort;
        private System.Net.Sockets.Socket client;
        public static bool bReconnectNotAllowed;
        private System.Windows.Forms.Timer timerAlive;

        public override ConnectionType ConnectionType { get { return ConnectionType.IP; } }

        public cDriverIP()
        {
            timerAlive = new System.Windows.Forms.Timer();
            timerAlive.Tick += new EventHandler(timerAlive_Tick);
            timerAlive.Interval = 10000;
        }

        ~cDriverIP()
        {
            try
            {
                if (client != null)
                    client.Close();
            }
            catch { }
        }

        private void timerAlive_Tick(object sender, EventArgs e)
        {
            // Resetting the confirm-login flag lets the next successful connect send it again. The
            // timer restarts only while connected, so after a disconnect it stays off until
            // StartDriver starts it.
            timerAlive.Stop();
            bHasTriedLeitstellenpasswort = false;
            CheckConnection();
            if (IsConnected) timerAlive.Start();
        }

        private void CheckConnection()
        {
            if (Main.connection != null)
            {
                // Only the active driver is checked, and only while its socket still reports
                // Connected; otherwise IsConnected is left unchanged.
                if (Main.connection.Driver == this)
                    if (client != null && client.Connected)
                        IsConnected = IsReallyConnected(client);
            }
        }
        /// <summary>
        /// Poll with a 1-microsecond wait reports SelectRead when data is waiting or the peer has
        /// closed. With nothing available the peer is taken as closed and false is returned. A null
        /// socket or a SocketException also gives false and sets bReconnectNotAllowed.
        /// </summary>
        public static bool IsReallyConnected(System.Net.Sockets.Socket socket)
        {
            try
            {
                if (socket == null)
                {
                    bReconnectNotAllowed = true;
                    return false;
                }
                return !(socket.Poll(1, System.Net.Sockets.SelectMode.SelectRead) && socket.Available == 0);
            }
            catch (System.Net.Sockets.SocketException)
            {
                bReconnectNotAllowed = true;
                return false;
            }
        }

        private AsyncCallback asyncCallback;
        private int receivePending;
        
        private void BeginReceive()
        {
            // Only one BeginReceive may be outstanding. The flag goes from 0 to 1 here and back to
            // 0 in the callback or on failure, so calls from Send and from the receive path never
            // overlap.
            if (Interlocked.CompareExchange(ref receivePending, 1, 0) != 0) return;
            try
            {
                client.BeginReceive(buffer, 0, buffer.Length, System.Net.Sockets.SocketFlags.None, new AsyncCallback(OnReceiveCallback), this);
            }
            catch (Exception ex)
            {
                Interlocked.Exchange(ref receivePending, 0);
                Status(Main.Get(Language.Label.ERROR) + " " + ex.Message);
            }
        }
        /// <summary>
        /// Runs on the socket callback thread. It takes cnt bytes from the buffer and reduces each
        /// to 7 bits; for example, 0xB1 (177) becomes 0x31 (49).
        /// </summary>
        public void OnReceiveInvoker(byte[] buf, int cnt)
        {
            try
            {
                var b = buf.SubBytes(0, cnt);
                if (b.IsNullOrEmpty() == false)
                    b = b.Select(bt => (byte)(bt % 128)).ToArray();
                OnReceived(b);
                // Receiving continues only while HasValidData accepts the bytes; otherwise the
                // next Send starts it again. A count of zero, as when the peer closes, yields no
                // data and ends the loop.
                if (HasValidData(b)) BeginReceive();
            }
            catch (Exception ex)
            {
                Status(Main.Get(Language.Label.ERROR) + " " + ex.Message);
            }
        }
        /// <summary>
        /// Accepts non-empty data only while a parser sequence runs. During CONFIRMLOGIN, a reply
        /// containing five NUL characters in a row is refused.
        /// </summary>
        private bool HasValidData(byte[] data)
        {
            if (data.IsNullOrEmpty() == false && Main.parser1107.IsSequenceRunning)
            {
                if (Main.parser1107.LastSequence == Parser1107.Sequences.CONFIRMLOGIN)
                    if (data.AsString1252().Contains("\0\0\0\0\0"))
                        return false;
                return true;
            }
            return false;
        }
        private static void OnReceiveCallback(IAsyncResult ar)
        {
            // Static callback, so the driver comes from AsyncState. A null client means StopDriver
            // has already run, and the result is ignored.
            cDriverIP driver = (cDriverIP)ar.AsyncState;
            if (driver == null || driver.client == null) return;
            try
            {
                int cnt = driver.client.EndReceive(ar);
                // The pending flag is cleared before the bytes are handled so that
                // OnReceiveInvoker can arm the next receive.
                Interlocked.Exchange(ref driver.receivePending, 0);
                driver.OnReceiveInvoker(driver.buffer, cnt);
            }
            catch
            {
                // EndReceive failed. If IsReallyConnected set bReconnectNotAllowed, the flag is
                // consumed and nothing else happens. Otherwise a single ReconnectMethod is posted
                // to the UI thread, and later failures are ignored until BeginConnectResponse
                // clears bOnReconnect.
                Interlocked.Exchange(ref driver.receivePending, 0);
                try
                {
                    if (bReconnectNotAllowed)
                    {
                        bReconnectNotAllowed = false;
                        return;
                    }
                    if (bOnReconnect == false)
                    {
                        bOnReconnect = true;
                        Main.ui.BeginInvoke(new ReconnectDelegate(ReconnectMethod));
                    }
                }
                catch { }
            }
        }

        public override void Send(byte[] data)
        {
            // A missing or disconnected socket only marks the driver disconnected. Otherwise the
            // bytes are logged before the blocking Send, and a receive is then armed for the
            // reply.
            if (client == null || client.Connected == false)
            {
                IsConnected = false;
                return;
            }
            try
            {
                OnSend(data);
                client.Send(data);
                BeginReceive();
            }
            catch (Exception ex)
            {
                Status(Main.Get(Language.Label.ERROR) + " " + ex.Message);
            }
        }

        public override bool StartDriver()
        {
            var dic = CurrentConfig(tables.TableIP);
            var dicParam = new Dictionary<string, string>();
            // The parameters are kept as one string in the table's parameter column and are split
            // into key/value pairs here.
            dicParam.FromParameterString(dic.GetValue(Setting.ColumnName(TableIP.parameter)));

            Baudrate = 19200; Startbaudrate = 19200; Maxbaudrate = 115200;
            timerRead.Interval = dicParam.GetValue("timeoutread").AsInt();
            TimeoutNoResponse = dicParam.GetValue("timeout").AsInt();
            asyncCallback = null;
            // Closes any earlier socket and stops both timers. The countdown and alive timer start
            // only after this call, or they would be stopped at once.
            StopDriver(); //Einmal sicherheitshalber
            try
            {
                StartConnectionTimer();
                timerAlive.Start();
                client = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                client.ReceiveTimeout = TimeoutNoResponse;
                // "ipcontimeout" is given in seconds, so a value of 5 gives a 5000 ms send
                // timeout.
                client.SendTimeout = dicParam.GetValue("ipcontimeout").AsInt() * 1000;
                asyncCallback = new AsyncCallback(BeginConnectResponse);
                var strip = dicParam.GetValue("ipaddr");
                var strport = dicParam.GetValue("ipport").AsInt();
                // IPAddress.Parse accepts only a numeric address; a host name throws and is shown
                // in the status bar. The result of the connect arrives in BeginConnectResponse.
                client.BeginConnect(System.Net.IPAddress.Parse(strip), strport, asyncCallback, this);
            }
            catch (System.Exception ex)
            {
                Status(Main.Get(Language.Label.ERROR) + " " + ex.Message);
            }
            // Always false, so Connect sets IsConnected to false, and OnConnectChanged sets the
            // real state when the connect completes.
            return false;
        }

        public override void StopDriver()
        {
            base.StopDriver();
            if (client != null)
            {
                try
                {
                    if (client.Connected)
                        client.Disconnect(true);
                    client.Close();
                }
                catch { }
                // With client set to null, any callback that still runs sees a stopped driver and
                // returns. Clearing receivePending lets the next socket start its own receive.
                asyncCallback = null;
                client = null;
                Interlocked.Exchange(ref receivePending, 0);
            }
            IsConnected = false;
        }

        private void BeginConnectResponse(IAsyncResult ar)
        {
            // Runs on a callback thread. EndConnect throws if the connect failed, which leads to
            // the catch: the countdown stops, the connection is checked, and the error is shown in
            // both the status and job text.
            cDriverIP driver = (cDriverIP)ar.AsyncState;
            try
            {
                if (driver.client == null) return;
                driver.client.EndConnect(ar);
                OnConnectChanged(driver.client.Connected);
                Status(driver.client.LocalEndPoint.ToString() + " <=> " + driver.client.RemoteEndPoint.ToString());
                // The first receive is armed right away, so data sent by the device before any
                // Send is caught.
                if (driver.client.Connected)
                    driver.BeginReceive();
                // A completed connect ends the reconnect phase, so the next receive error may
                // queue another reconnect.
                bOnReconnect = false;
                // Confirm-login is sent on the first connect after each alive tick; reconnects
                // within the same period skip it.
                if (bHasTriedLeitstellenpasswort == false)
                {
                    bHasTriedLeitstellenpasswort = true;
                    OnConfirmLogin();
                }
            }
            catch (System.Exception ex)
            {
                try
                {
                    driver.StopConnectionTimer();
                    CheckConnection();
                    Status(Main.Get(Language.Label.ERROR) + " " + ex.Message);
                    Job(Main.Get(Language.Label.ERROR) + " " + ex.Message);
                }
                catch { }
            }
        }

        private delegate void ReconnectDelegate();
        private static void ReconnectMethod()
        {
            // Runs on the UI thread and restarts the active driver, which may be a different
            // instance from the one whose receive failed.
            Main.connection.Driver.StopDriver();
            Main.connection.Driver.StartDriver();
        }
    }

    /// <summary>
    /// IPT transport. It connects through IptProtClient to a primary server from the configuration
    /// and, once per start, to a secondary server through TrySecondConnection.
    /// </summary>
    public class cDriverIPT : cDriver
    {
        /// <summary>
        /// Passed unchanged to each IptProtClient this class creates.
        /// </summary>
        private const string TSC_ID = "RENVOVEL3128";

        private IptProtClient client;
        private Dictionary<string, string> paramDic;
        private bool secondConnectionTried;

        public override ConnectionType ConnectionType { get { return ConnectionType.IPT; } }

        public cDriverIPT()
        {
        }

        ~cDriverIPT()
        {
            StopDriver();
        }

        public override void Send(byte[] data)
        {
            // A missing client, or a client with no device_ref, only marks the driver
            // disconnected. Otherwise the bytes are logged and handed to the client.
            if (client == null || client.device_ref == null)
            {
                IsConnected = false;
                return;
            }
            OnSend(data);
            client.SendData(data);
        }

        public override bool StartDriver()
        {
            var dic = CurrentConfig(tables.TableIPT);
            paramDic = new Dictionary<string, string>();
            paramDic.FromParameterString(dic.GetValue(Setting.ColumnName(TableIPT.parameter)));

            Baudrate = 19200; Startbaudrate = 19200; Maxbaudrate = 115200;
            timerRead.Interval = paramDic.GetValue("timeoutread").AsInt();
            TimeoutNoResponse = paramDic.GetValue("timeout").AsInt();
            // Reset on every start so that each start allows one secondary attempt. StopDriver
            // runs before the countdown starts, because it stops that timer.
            secondConnectionTried = false;
            StopDriver(); //Einmal sicherheitshalber
            try
            {
                StartConnectionTimer();
                var ipaddr = paramDic.GetValue("primipaddr");
                // A non-empty "primurl" that resolves replaces "primipaddr" with its first
                // address; otherwise the configured address is kept.
                GetIpFromDnsHost(paramDic.GetValue("primurl"), ref ipaddr);
                client = new IptProtClient(
                    ipaddr,
                    paramDic.GetValue("primipport").AsInt(),
                    paramDic.GetValue("primuser"),
                    paramDic.GetValue("primpass"),
                    TSC_ID);
                client.opt.NumToCall = paramDic.GetValue("iptnumber");
            }
            catch (System.Exception ex)
            {
                Status(Main.Get(Language.Label.ERROR) + " " + ex.Message);
            }
            // Always false, so Connect leaves IsConnected false here.
            return false;
        }

        private void GetIpFromDnsHost(string hostname, ref string ipadresse)
        {
            // ipadresse changes only after a successful lookup. An empty name or a failed lookup
            // keeps the value the caller passed in.
            if (hostname.IsNullOrEmpty() == true) return;
            try
            {
                var iph = System.Net.Dns.GetHostEntry(hostname);
                ipadresse = iph.AddressList[0].ToString();
            }
            catch { }
        }

        public override void StopDriver()
        {
            base.StopDriver();
            if (client != null)
                client.Close();
            IsConnected = false;
        }

        public override void TrySecondConnection()
        {
            // Runs at most once per StartDriver. It builds a client from the "sec" values,
            // including a DNS lookup of "securl", and assigns it to the client field.
            if (secondConnectionTried) return;
            secondConnectionTried = true;
            try
            {
                var ipaddr = paramDic.GetValue("secipaddr");
                GetIpFromDnsHost(paramDic.GetValue("securl"), ref ipaddr);
                client = new IptProtClient(
                    ipaddr,
                    paramDic.GetValue("secport").AsInt(),
                    paramDic.GetValue("secuser"),
                    paramDic.GetValue("secpass"),
                    TSC_ID);
                client.opt.NumToCall = paramDic.GetValue("iptnumber");
            }
            catch (System.Exception ex)
            {
                Status(Main.Get(Language.Label.ERROR) + " " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Serial transport. Its baud-rate values come from the Transmission object instead of the base
    /// fields, and StartDriver returns whether the port opened.
    /// </summary>
    public class cDriverCOM : cDriver
    {
        public override int Baudrate
        {
            get
            {
                // Reads 0 before a port exists. Writing passes the value to SetBaudrate with true
                // and skips the base one-second wait.
                return (port == null) ? 0 : port.Baud;
            }
            set
            {
                port.SetBaudrate(value, true);
            }
        }
        public override ConnectionType ConnectionType { get { return ConnectionType.COM; } }
        public override int Maxbaudrate
        {
            // Maxbaudrate and Startbaudrate are read from the port, so they hold the configured
            // values only after StartDriver has created it.
            get { return port.Maxbaudrate; }
        }
        public override int Startbaudrate
        {
            get { return port.Startbaudrate; }
        }

        private Transmission port;

        public cDriverCOM()
        {
        }

        ~cDriverCOM()
        {
            StopDriver();
        }

        public override void Send(byte[] data)
        {
            if (port == null || !port.IsOpen)
            {
                IsConnected = false;
                return;
            }
            OnSend(data);
            port.Send(data);
        }

        public override bool StartDriver()
        {
            //speichere Werte ab, falls Werte durch spätere Konfigurationen geändert werden.
            var dic = CurrentConfig(tables.TableCom);
            // All parameters are read into locals first. StopDriver then closes the previous port
            // before the new Transmission is built from these values.
            var dicParam = new Dictionary<string, string>();
            dicParam.FromParameterString(dic.GetValue(Setting.ColumnName(TableCom.parameter)));

            string comport = dicParam.GetValue("comport");
            int startbaudrate = dicParam.GetValue("startbaudrate").AsInt();
            int maxbaudrate = dicParam.GetValue("maxbaudrate").AsInt();
            int databits = dicParam.GetValue("databits").AsInt();
            string parity = dicParam.GetValue("parity");
            int stopbits = dicParam.GetValue("stopbits").AsInt();
            int timeoutread = dicParam.GetValue("timeoutread").AsInt();
             int timeout = dicParam.GetValue("timeout").AsInt();
            StopDriver();
            port = new Transmission(comport, startbaudrate, maxbaudrate,
                                    databits, stopbits, parity, timeoutread, false);
            timerRead.Interval = timeoutread;
            TimeoutNoResponse = timeout;
            // Connect stores the result of OpenPort in IsConnected. No connection countdown is
            // started for serial links.
            return port.OpenPort();
        }

        public override void StopDriver()
        {
            base.StopDriver();
            if (port != null)
                port.ClosePort();
            IsConnected = false;
        }
    }
}
