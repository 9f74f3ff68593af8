/*
 * Wraps one DeviceTCP link to a device. Connect registers the login command id with a
 * TscDeviceMessage handler, opens the link and subscribes to its events, which are raised again as
 * this object's own events with the device attached. Incoming data goes through MessageReceived to
 * that same handler.
 */
using System;
using xsocket;
using System.Net.Sockets;
using BELRILIO.Device;

namespace BELRILIO {
    public delegate void ConnectionEventDelegate(TscDevice enddevice, DeviceTCP tcp);
    public class TscDevice {
        #region Event Handling Variablen
        public event ConnectionEventDelegate OnConnected;
        public event ConnectionEventDelegate OnDisconnected;
        public event ConnectionEventDelegate OnConnectionFailed;
        #endregion Event Handling Variablen

        /// <summary>
        /// There is one handler per device: Connect sets its command responses and MessageReceived
        /// feeds it, so both calls work on the same handler state.
        /// </summary>
        private TscDeviceMessage DMManager = new TscDeviceMessage();

        public DeviceTCP tcp;
        /// <summary>
        /// tcp is null afterwards, so calling this twice, or before Connect, dereferences null.
        /// </summary>
        public void Disconnect() {
            tcp.Close();
            tcp = null;
        }
        public void Connect(string Host, int Port) {
            TscDeviceMessage.CmdIds msg = new TscDeviceMessage.CmdIds();

            msg.login = TscDeviceMessage.CMD_LOGIN_REQU_CPS;

            DMManager.SetCommandResponses(msg);

            tcp = new DeviceTCP();

            tcp.Connect(Host, Port);
            tcp.OnDataAvailable += new DataAvailableDelegate(MessageReceived);
            tcp.OnConnected += new ConnectedDelegate(tcp_OnConnected);
            tcp.OnDisconnected += new DisconnectedDelegate(tcp_OnDisconnected);
            tcp.OnConnectionFailed += new ConnectionFailedDelegate(tcp_OnConnectionFailed);
        }

        void tcp_OnConnectionFailed(DeviceTCP tcp) {

            if (OnConnectionFailed != null) {
                OnConnectionFailed(this, tcp);
            }
        }

        void tcp_OnDisconnected(DeviceTCP tcp) {

            if (OnDisconnected != null) {
                OnDisconnected(this, tcp);
            }
        }

        void tcp_OnConnected(DeviceTCP tcp) {


            // The reader and writer are requested before any OnConnected subscriber runs.
            tcp.GetReader();
            tcp.GetWriter();
            if (OnConnected != null) {

                OnConnected(this, tcp);
            }

        }


        public void MessageReceived(DeviceTCP tcp, object msg) {

            // msg must be a TscDeviceMsg, or the cast throws InvalidCastException.
            DMManager.HandleMessage(this, (TscDeviceMsg)msg, System.Guid.Empty, 0);
        }
    }
}
