/*
 * Plain field holders for per-device state: two classes with identical connection fields, one with
 * three information-command response timers, and one with an IPT maintenance interval and its
 * timer, all timers typed as object.
 */
using System;

namespace DordaRia
{
    public class connection_Status
    {
        public bool connect_inProgress;
        public bool disc_inProgress;
        public int phase;
        public bool connected;
        public String RemoteNodeName = "";
        public String RemoteGateName = "";
        public String RemoteCallingID = "";
        public UInt64 JobID;
        public Int64 ChnNo;
    }
    /// <summary>
    /// Same fields as connection_Status but a separate type, so a value of one cannot be assigned
    /// to the other.
    /// </summary>
    public class connection_Status_push
    {
        public bool connect_inProgress;
        public bool disc_inProgress;
        public int phase;
        public bool connected;
        public String RemoteNodeName = "";
        public String RemoteGateName = "";
        public String RemoteCallingID = "";
        public UInt64 JobID;
        public Int64 ChnNo;
    }
    public class InformationCommands
    {
        public object FW_ResponseTimer;
        public object PV_ResponseTimer;
        public object IP_ResponseTimer;
    }
    public class IptMaintenance
    {
        public Int32 interval;
        public object ResponseTimer;
    }
}
