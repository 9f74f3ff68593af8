/*
 * Groups the mutable state kept for one device connection: login and protocol flags, the device
 * identifier, two connection_Status records and a push record, watchdog values, and the
 * maintenance and information-command timer holders.
 */
using System;
using System.Collections.Generic;

namespace DordaRia
{
    public class DeviceStatus
    {
        public bool login_inProgress;
        public bool LoggedIn;
        public bool DisconectByNodeDown;
        public bool waiting_for_first_DevIdRsp;
        public eGateProtocol Protocol;
        public bool CPS_Mode;
        public bool IPT_is_scambled;
        public byte IPT_send_sequence_number;
        public String DeviceID = "";
        public int NeedsJobCancel = 2;

        /// <summary>
        /// Each DeviceStatus creates its own status objects here, so these references start out
        /// non-null.
        /// </summary>
        public connection_Status LL = new connection_Status();
        public connection_Status CS = new connection_Status();
        public connection_Status_push Push = new connection_Status_push();


        List<UInt64> JobsOfDevice = new List<UInt64>();
        public int socketNo;

        public int WDT_from_TimingClass = 1;
        public int WDT_Window;
        public bool DataWdtStarted;

        public IptMaintenance IptMaintenanceStatus = new IptMaintenance();
        public InformationCommands InfoCmdStatus = new InformationCommands();

    }
}
