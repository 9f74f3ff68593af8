// Defines all necessary DordaRia. 
// Status is defined in a seperate file.
using System;
using System.Collections.Generic;
using System.Text;

namespace DordaRia
{

    /// <summary>
    /// This class contains information about a TSC GW Node
    /// </summary>
    public class gwnode
    {
        public int nodeID;				// the ID of the node
        public string name;				// the name of the node
        public string host;				// the ip address of the node
        public int ctrl_port;			// the ctrl port of the TSC gateway
        public int data_port;			// the data port of the TSC gateway
        public int web_port;			// the web port of the TSC gateway
        public int max_numofclients;	// the max. number of devices served by this node
        public int status;				// the status of the node (-1: inactive; 1 active;)
        public string memo;				// memo of this node
        public int connected;			// number of connected devices
        public int deactivated;			// number of deactivated devices
    } // class gwnode

    /// <summary>
    /// This class contains information about a connection between two GWs (LL_... structure in TSC) 
    /// </summary>
    public class LL_CS_Info
    {
        public int status;          // the status of the connection
        public long ChnNo;          // the channel number of the connection
        public long ConnectionID;   // the ID of the connection
        public string Source_Node = "";    // the source node of the connection
        public string Destination_Node = "";// the destination node of the connection
        public string Source_GateName = ""; // the name of the source device
        public string Destination_GateName = "";// the name of the destination device
        public string CallingID = "";       // the calling ID of the calling GW
    } // class LL_CS_Info

    /// <summary>
    /// This class is used to contain data for the datamsg queue in DeviceCore
    /// </summary>
    public class datamsg
    {
        public long ChnNo;			// the channel number
        public byte[] buff;			// byte array containing data
        public int count;			// length of the data message stored within buff
        public string SrcGateName = ""; // name of the source device
    } // class datamsg

    //ClassPushDataResponseMsg
    /// <summary>
    /// Push channel response message parameter.
    /// </summary>
    public class PushDataResponseMsg
    {
        /// <summary>
        /// Paramters for push channel.
        /// </summary>
        public PushDataParameter PDataPara = new PushDataParameter();
        /// <summary>
        /// Response message parameter.
        /// </summary>
        public PushDevDataRespMsg PDevDataRespPara = new PushDevDataRespMsg();
    }

    //ClassPushDataRequestMsg
    /// <summary>
    /// Push data request message.
    /// </summary>
    public class PushDataRequestMsg
    {
        /// <summary>
        /// Push channel parameter.
        /// </summary>
        public PushDataParameter PDataPara = new PushDataParameter();
        /// <summary>
        /// Push data message.
        /// </summary>
        public PushDevDataMsg PDevDataPara = new PushDevDataMsg();
    }

    //ClassPushDataParameter
    /// <summary>
    /// Push channel parameter.
    /// </summary>
    public class PushDataParameter
    {
        /// <summary>
        /// Job ID of a used push source.
        /// </summary>
        public int iPushSourceJobID;
        /// <summary>
        /// Channel number of push channel.
        /// </summary>
        public int iChannelNumber;
        /// <summary>
        /// handshake mode number.
        /// </summary>
        public int iSourceID;
        /// <summary>
        /// Maximum transferable packetsize.
        /// </summary>
        public int imaxPacketSize;
        /// <summary>
        /// Maximal number of unconfirmed packets.
        /// </summary>
        public int maxWindowSize;
        /// <summary>
        /// Object of the TSC device.
        /// </summary>
        public object TscDeviceObj;
        /// <summary>
        /// Time to wait for response from a device.
        /// </summary>
        public int ackTimeout;
        /// <summary>
        /// Name of target gateway.
        /// </summary>
        public string sTargetGateName = "";
        /// <summary>
        /// Name of the target node.
        /// </summary>
        public string sTargetNoteName = "";
        /// <summary>
        /// The name of the target for the push channel.
        /// </summary>
        public string sTargetName = "";
        /// <summary>
        /// The name of the gateway which pushes the channel.
        /// </summary>
        public string sPushSourceGateName = "";
        /// <summary>
        /// The name of the node on which the push sorce serves.
        /// </summary>
        public string sPushSourceNoteName = "";
        public string account = "";
        public string number = "";
        public string version = "";
        public string deviceID = "";
    }

    //PushDevDataMsg
    /// <summary>
    /// Pus data response message.
    /// </summary>
    public class PushDevDataMsg
    {
        /// <summary>
        /// Channel number of the push channel.
        /// </summary>
        public int iChannelNumber;
        /// <summary>
        /// The data source ID of the push data.
        /// </summary>
        public int iDataSourceId;
        /// <summary>
        /// Commandstatus of the pushed data. 
        /// </summary>
        public int iStatus;
        /// <summary>
        /// The blocknumber of the pushed data.
        /// </summary>
        public int iBlockNumber;
        /// <summary>
        /// Pushed data.
        /// </summary>
        public byte[] bDataBuffer;
        /// <summary>
        /// The data length of the pushed data.
        /// </summary>
        public int iDataLen;
        /// <summary>
        /// The gateway which has to low data in the network.
        /// </summary>
        public string sGateName = "";
    }

    //PushDevDataRespMsg
    /// <summary>
    /// Response message parameters.
    /// </summary>
    public class PushDevDataRespMsg
    {
        /// <summary>
        /// Channel number of the push channel.
        /// </summary>
        public int iChannelNumber;
        /// <summary>
        /// The data source Id of the pushed data.
        /// </summary>
        public int iDataSourceId;
        /// <summary>
        /// The status of the pushed data.
        /// </summary>
        public int iStatus;
        /// <summary>
        /// Blocknumber of the pushed data.
        /// </summary>
        public int iBlockNumber;
        /// <summary>
        /// Responsevalue.
        /// </summary>
        public int iResponse;
        /// <summary>
        /// The node in which the gateway which has to respond. 
        /// </summary>
        public string sGateName = "";
    }

    //PushDataTerminateParameter
    /// <summary>
    /// The push channel terminate parameter.
    /// </summary>
    public class PushDataTerminateParameter
    {
        /// <summary>
        /// The number of the push channel, which should be terminate.
        /// </summary>
        public int iPushSourceChn;
        /// <summary>
        /// The target name of the push channel, which should be terminate.
        /// </summary>
        public string sPushTargetName = "";
        /// <summary>
        /// The push channel targeten gateway name.
        /// </summary>
        public string sPushTargetGateName = "";
        /// <summary>
        /// The name of the push channel source gateway.
        /// </summary>
        public string sPushSourceGateName = "";
        /// <summary>
        /// The node name, in which the source gateway serves.
        /// </summary>
        public string sPushSourceNodeName = "";
    }

    /// <summary>
    /// This structure is used to store information about connections between two GWs. 
    /// </summary>
    public class connection_info
    {
        public int status;					        // the status of the new connection
        public long conid;                          // the ID of the new connection
        public DeviceInformation device1;	        // info about the 1st device (caller)
        public DeviceInformation device2;	        // info about the 2nd device
    } // class connection_info

    /// <summary>
    /// This class contains information about the current TSC implementation e.g. version, build...
    /// </summary>
    public class TSC_Version
    {
        public string getProductName()
        {
            return "DNT3177 BELRILIO";
        }
        public string getProductDate()
        {
            return "25.06.2009";
        }
        public string getProductVersion()
        {
            return "3.009";
        }
    }


    // Web Reference Classes

    /// <summary>
    /// This class contains information about all GWs which need to be cutted from the data connection.
    /// </summary>
    public class CutDeviceParam
    {
        public int NumOfGates;				// number of devices to be cutted
        public List<string> GateList = null;	// a list of devices to be cutted
        public object web_reference;		// a reference to a void object containing database information
    } // class CutDeviceParam

    /// <summary>
    /// This return class contains information about the success of the cut operation.
    /// </summary>
    public class CutDeviceRspParam
    {
        public int NumOfGates;   // number of devices whos data connections have been cutted
        public object web_reference; // a reference to a void object containing database information
    } // class CutDeviceRspParam

    /// <summary>
    /// This class contains information about all GWs which need to be cutted from the data connection and from the node.
    /// </summary>
    public class CutDeviceByNodeParam
    {
        public string SrcNodeName = ""; // the name of the node, on which the GW, that serves this client needs to be cutted
        public string GateName = "";    // the name of the client to be cutted
    } // class CutDeviceByNodeParam

    /// <summary>
    /// This return class contains information about the success of the cut by node operation.
    /// </summary>
    public class CutDeviceByNodeRspParam
    {
        public string GateName = ""; // the name of the device, whose data connections has been cutted
    } // class CutDeviceByNodeRspParam

    /// <summary>
    /// This class contains information about all control connections which need to be cutted.
    /// </summary>
    public class CutCSParam
    {
        public int NumOfGates;				// number of devices to be cutted
        public List<string> GateList = null;	// a list of devices to be cutted
        public object web_reference;		// a reference to a void object containing database information
    } // class CutCSParam

    /// <summary>
    /// This result class contains information about the success of the cut operation.
    /// </summary>
    public class CutCSRspParam
    {
        public int NumOfGates;   // number of devices whos control connections have been cutted
        public object web_reference; // a reference to a void object containing database information
    } // class CutCSRspParam

    /// <summary>
    /// This class contains information about all data connections whos receive window needs to be adjusted.
    /// </summary>
    public class SetMWindowParam
    {
        public int NumOfGates;				// number of devices to be modified
        public List<string> GateList = null;	// a list of devices to be modified
        public int window;					// new receive window size in bytes use >-1 to ignore
        public object web_reference;		// a reference to a void object containing database information
        public string newAddress = "";
    } // class SetMWindowParam

    /// <summary>
    /// This result class contains information about the success of the modify window size operation.
    /// </summary>
    public class SetMWindowRspParam
    {
        public int NumOfGates;   // number of devices whos window parameters have been modified
        public object web_reference; // a reference to a void object containing database information
    } // class SetMWindowRspParam

    /// <summary>
    /// This structure is used to store result information about connections between two GWs. 
    /// </summary>
    public class result
    {
        public int status;					        // result status value
        public object obj;					        // result object
        public object obj2;					        // result object
        public Object device_ref;			        // device information
        public byte sequence;				        // sequence number of cmd
    } // class result

    /// <summary>
    /// This structure is used to store result information about connections between two GWs. 
    /// </summary>
    public class conresult
    {
        public int status;					        // the status of the control link
        public object obj;							// the object of this connection (DeviceInformation)
        public long conid;                          // the ID of this connection
        public int type;                            // result type
    } // class conresult

    /// <summary>
    /// Log type class 
    /// </summary>
    public class LogEntry
    {
        public int TraceLevel;
        public int Module;
        public string Text;						

        public int EventID = (int)eEventID.Unspecific;						
        public string GateName = "";                
        public int GateStatus = -1;					
        public int ConnectionStatus = -1;			
        public int GatewayStatus = -1;				
    } // class log

    /// <summary>
    /// This structure is used to store all device configuration data. 
    /// </summary>
    public class DeviceInformation
    {
        public int deviceID;						// ID of this device
        public string devicename;					// name of this device
        public string devicepwd;					// password of this device
        public string ServingNode;					// node which serves this device
        public string deviceIP;						// actual (ethernet) IP address of this device
        public int response_code;					// response code of this device
        public int status;							// actual GW status of this device (LG_x)
        public string type;							// type of application TCP or UDP
        public int mode;							// mode of application server or client
        public bool active;							// whether this device is activated in the NMS or not
        public int watchdog;						// the watchdog value of the control connection
        public int TimingClass;						// ID of the timing class of this device
        public int trace;							// trace level for this device
        public int Protocol;						// protocol class for SCCS
        public string newAddress = "";
    } // class DeviceInformation

	/// <summary>
	/// Global gateway configuration options
	/// </summary>
	public class globaloptions
	{
        public UInt32 PortTSC;					// port used for the socket connection to the OAM module
		public int PasswordStrength;		    // Minimum length of passwords used to secure devices and web server. 
		public int HeartbeatInterval;			// Interval for Heartbeat messages (LVL_xxx) 
		public int MaxMissingHeartbeats;		// Abort GW in case we don't receive this number of responses 
		public int DeviceIDTimeout;			    // timeout in msec for wating for a response to the deviceIDrequest
		public int DefaultWebPort;			    // default IP port for web access
		public int TraceLevel;				    // Requested system trace level (LVL_XXX)
		public int WatchdogWindow;			    // received window size in percent of the send window size
		public int AllowRoundRobin;			    // this value can be 0: disable RoundRobin, 1: enable RoundRobin
        public bool AcceptUnknown;              // Unknown devices are allowed to log in
	} // class globaloptions

    /// <summary>
    /// This class represents all existing connections and must be syncronized with those shown in the display 
    /// of the OAM System!
    /// </summary>
    public class ConnectionList
    {
        public class Channel
        {
            public long ChnNo;
            public string GateName1 = "";
            public string GateName2 = "";
            public string NodeName1 = "";
            public string NodeName2 = "";
        }

        public Dictionary<long, Channel> Channels = new Dictionary<long, Channel>();
        // Contains target name and configuration parameters for all push channels.
        public Dictionary<int, PushDataParameter> PushChnList = new Dictionary<int, PushDataParameter>();
    } // class connection list

    /// <summary>
    /// This class is used to store a TSC timing class. 
    /// </summary>
    public class TimingClass
    {
        public long TC_ID;					// ID for timing class
        public int TC_DefaultWatchdog;		// watchdog value in case the current link is lost
        public int TC_WatchdogWindow;		// window value in percent of the send window size
        public string TC_Name = "";         // name of timing class
    } // class TimingClass

    /**************************
     * Protocol defines start *
     **************************/
    /*
     * status defines for registration command and response
     */
    public class PT_RegCmd_Param
    {
        public Object device_ref;			// device identifier
        public string GateName;				// gatename (devicename)
        public int maxPacketSize;			// maximum packetsize this device accepts
        public int maxWindowSize;			// maximum number of unacknowedged packets
        public string targetName = ""; // name of the target push channel the initiator of this channel want to connect to.
    } // class PT_RegCmd_Param

    public class PT_RegRsp_Param
    {
        public Object device_ref;			// device identifier
        public int status;					// status of PT_Register command
        public long ChnNo;					// the ID of the control link
    } // class PT_RegRsp_Param

    public class PT_DeRegCmd_Param
    {
        public Object device_ref;			// device identifier
        public string GateName;				// gatename (devicename)
        public string targetName = ""; // name of the target push channel the initiator of this channel want to connect to.
    } // class PT_DeRegCmd_Param

    public class PT_DeRegRsp_Param
    {
        public Object device_ref;			// device identifier
        public int status;					// status of PT_Reset command
        public string targetName = ""; // name of the target push channel the initiator of this channel want to connect to.
    } // class PT_DeRegRsp_Param

    public class PS_OpenCmd_Param
    {
        public Object device_ref;
        public string GateName = "";
        public string targetName = "";
        public string account = "";
        public string number = "";
        public string version = "";
        public string deviceID = "";
        public int ackTimeout;
    }

    public class PS_OpenRsp_Param
    {
        public Object device_ref;
        public int dbresult;
        public int status;
        public long ChnNo;
        public int SrcId;
        public int maxPacketSize;			// maximum packetsize this device accepts
        public int maxWindowSize;			// maximum number of unacknowedged packets
        public string tnode;
        public string targetdevice;
    }

    public class PS_CloseCmd_Param
    {
        public Object device_ref;
        public long ChnNo;
        public string GateName = "";
    }

    public class PS_CloseRsp_Param
    {
        public Object device_ref;
        public int dbresult;
        public int status;
        public long ChnNo;
    }

    public class PS_CloseGateCmd_Param
    {
        public Object device_ref;
        public string GateName = "";
    }

    public class PS_CloseGateRsp_Param
    {
        public Object device_ref;
        public int dbresult;
        public int status;
    }

    // Classes for push source.
    /// <summary>
    /// Contains target name and pushsources for this target.
    /// Every configuration record saves informations for one push source on a gatename.
    /// </summary>
    public class PushTargetEntry
    {
        /// <summary>
        /// Name of the target for the push channel.
        /// </summary>
        public string PushTargetName = "";
        /// <summary>
        /// The name of the gatename which is responsible for this target.
        /// </summary>
        public string PushTargetGateName = "";
        /// <summary>
        /// A list of push sources with all needed parameters to request a push channel.
        /// </summary>
        public List<PushSourceEntry> PushSources = new List<PushSourceEntry>();
    }

    /// <summary>
    /// Contains push source information for a push source target name configuration.
    /// </summary>
    public class PushSourceEntry
    {
        /// <summary>
        /// Channel number which responds to a push source initialize message.
        /// </summary>
        public int PushSourceChn;
        /// <summary>
        /// The name of the gatename which uses this entry to reqeust a channel.
        /// </summary>
        public string PushSourceGateName = "";
        /// <summary>
        /// The name of the node on which this entry serves.
        /// </summary>
        public string PushSourceNodeName = "";
    }

    /*
     * Push source/target error values.
     */
    public class Push_Error_Codes
    {
        /// <summary>
        /// Error value can be set in Termination command, if the channel number is incorrect/not
        /// exists.
        /// </summary>
        public const int Invalid_Channel_Number = 1;
        /// <summary>
        /// Error value for registration. If a source does not accept the criterias (maxPacketLength)
        /// witch the target device proposed, it retruns this value and chnNo = 0.
        /// </summary>
        public const int Max_Paket_Size_Exceeded = 2;
        /// <summary>
        /// Error value for registration. Is set if something fatal for TSC happens so that the registration 
        /// does not terminate well defined.
        /// </summary>
        public const int Fatal_Error = 255;
    }

    //
    // Classes/Hashtables for Management Console
    //
    /// <summary>
    /// This class contains information about a push target.
    /// </summary>
    public class PushTargetNameList
    {
        /// <summary>
        /// 1: transfer in progress
        /// 0: idle
        /// </summary>
        public byte btransferStatus;
        /// <summary>
        /// Name of the active or registered push target.
        /// </summary>
        public string targetName = "";
        public string account = "";
        public string number = "";
        public string version = "";
        public string deviceId = "";
    }
    /// <summary>
    /// This class stores information about push targets which can serve on a selected node.
    /// This infomation can be used to generate configuration files.
    /// </summary>
    public class PushGateListFromNode
    {
        /// <summary>
        /// Node which is selected by the user.
        /// </summary>
        public string sNodeName = "";
        /// <summary>
        /// A list of push targets that exists on the selected node.
        /// </summary>
        public List<string> PushGateList = new List<string>();
    }

    /// <summary>
    /// This class can be used in future to set the debug state of the system.
    /// </summary>
    public class debug_info
    {
        public enum eDebug
        {
            DebugOff = 0,
            DebugOn = 1
        }

        public eDebug DebugState = eDebug.DebugOn;
    }

    //
    // CSV File manager class (Management Console)
    //
    public class CSV
    {
        public static bool isANumber(string str)
        {
            try
            {
                Convert.ToInt64(str);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool isANumberOrEmpty(string str)
        {
            if (str.Length > 0)
            {
                try
                {
                    Convert.ToInt64(str);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else return true;
        }

        public static void getCSVFormat(ref string str)
        {
            bool addSignOutside = false;

            if (str.Contains("\""))
            {
                str = str.Replace("\"", "\"\"");
                addSignOutside = true;
            }
            if (str.Contains(";") || addSignOutside)
            {
                str = "\"" + str + "\"";
                return;
            }
            bool bIsDTReplaced = false;
            if (str.Length==19)
            {
                try
                {
                    DateTime tmpDT = DateTime.Parse(str);
                    str = tmpDT.ToString("yyyy.MM.dd HH:mm:ss"); 
                    bIsDTReplaced = true;
                }
                catch
                {}
            }

            if (!bIsDTReplaced)
            {
                if (str.Length > 1 && str[0] == '0' && isANumber(str))
                    bIsDTReplaced = true;
            }
            if (bIsDTReplaced)
                str = "=\"" + str + "\"";
        }

        public static string[] getCSVParts(string str)
        {
            StringBuilder tmpStr = new StringBuilder();
            List<string> tmpList = new List<string>();
            int cntOfSigns = 0;
            char checkChr;

            int count = str.Length;
            int i = 0;
            int start = 0;
            int addAbsolute = 0;

            if (count == 0)
                return tmpList.ToArray();

            str = str.Replace(";=\"\";", ";;");
            count = str.Length;

            i = str.IndexOf(";=\"\"", 0, count - i);
            if (i + 4 == count && i != -1)
            {
                start = 0;
                str = str.Substring(start, count - 3);
                count = str.Length;
            }
            i = 0;
            start = 0;

            if (str[0] == '=' && str[1] == '"')
            {
                i = 2;
                for (; i < count; i++)
                {
                    if (str[i] == ';')
                    {
                        tmpList.Add(str.Substring(2, i - 3));
                        str = str.Substring(i + 1, count - (i + 1));
                        count = str.Length;
                        i = 0;
                        break;
                    }
                }
                if (i == count)
                {
                    tmpList.Add(str.Substring(2, i - 3));
                }
                addAbsolute = i;
            }

            while (i < count)
            {
                i = str.IndexOf(";=\"", i, count - i);
                if (i <= -1)
                    break;

                i = i + 3;
                if( i < count)
                    if (str[i] == '"')
                    {
                        if (i + 1 < count)
                            tmpStr.Append(str.Substring(start, i - start));
                        else
                            tmpStr.Append(str.Substring(start, i - start - 3) + ";");
                    }
                    else
                    {
                        tmpStr.Append(str.Substring(start, i - start - 3) + ";\"");
                    }

                start = i;
            }
            if (tmpStr.ToString().Length > 0)
            {
                if (start < count - 1)
                    tmpStr.Append(str.Substring(start, count - start));
                str = tmpStr.ToString();

                tmpStr = new StringBuilder();
            }
            if (addAbsolute < count)
            {
                str = str.Replace("\"\"", "\"");
                count = str.Length;
                for (; addAbsolute < count; addAbsolute++)
                {
                    checkChr = str[addAbsolute];

                    if (checkChr == '"')
                        cntOfSigns++;

                    if (checkChr != ';')
                    {
                        tmpStr.Append(checkChr);
                        continue;
                    }

                    if (addAbsolute == 0)
                    {
                        tmpList.Add(tmpStr.ToString());
                        continue;
                    }
                    if (addAbsolute + 1 < count)
                    {
                        if (str[addAbsolute - 1] == '"')
                        {
                            if (str[addAbsolute + 1] == '"' && cntOfSigns <= 1)
                            {
                                tmpStr.Append(checkChr);
                            }
                            else
                                if (cntOfSigns >= 2)
                            {
                                tmpList.Add(tmpStr.ToString().Substring(1, tmpStr.ToString().Length - 2));
                                tmpStr = new StringBuilder();
                                cntOfSigns = 0;
                            }
                            else
                            {
                                tmpStr.Append(checkChr);
                            }
                        }
                        else
                            if (cntOfSigns == 0)
                        {
                            tmpList.Add(tmpStr.ToString());
                            tmpStr = new StringBuilder();
                        }
                        else
                            tmpStr.Append(checkChr);

                    }
                    else
                        if (cntOfSigns == 0)
                        {
                            tmpList.Add(tmpStr.ToString());
                            tmpStr = new StringBuilder();
                        }
                        else
                            if (cntOfSigns >= 2 && str[addAbsolute - 1] == '"')
                            {
                                tmpList.Add(tmpStr.ToString().Substring(1, tmpStr.ToString().Length - 2));
                                tmpStr = new StringBuilder();
                            }
                            else
                            {
                                tmpStr.Append(checkChr);
                            }
                }
                if (cntOfSigns > 0)
                {
                    if (tmpStr.ToString().Length >= 3)
                        tmpList.Add(tmpStr.ToString().Substring(1, tmpStr.ToString().Length - 2));
                    else
                        tmpList.Add(tmpStr.ToString());
                }
                else
                    tmpList.Add(tmpStr.ToString());
            }
            return tmpList.ToArray();
        }

    }

    /// <summary>
    /// Base class for global TSC tables of the management console.
    /// </summary>
    public class TSCTableTypes
    {
        public const string CountAllWI = ("COUNT(*)");

        #region Implementation Methods

        public virtual bool checkCSVSyntax(string line) { return false; }

        public virtual void getInsertSQLCmdStr(ref StringBuilder sb) {}

        public virtual void getInsertSQLValueStr(ref StringBuilder sb, string line) {}

        public virtual string creatTableStructure() { return null; }

        public virtual string truncateTable() { return null; }

        public virtual string getTableName() { return null; }

        #endregion

        #region Static Methods

        private static string[] MySQLSpecialSigns = { "?@" };

        public static string addMySQLEscapeSequence(string rowStr)
        {
            StringBuilder sb = new StringBuilder();
            char charToTest;
            char escSign = '\\';

            for (int i = 0; i < rowStr.Length; i++)
            {
                charToTest = rowStr[i];
                if (charToTest == '_' || charToTest == '?' || charToTest == '\\') sb.Append(escSign);
                sb.Append(charToTest);
            }
            return sb.ToString();
        }

        #endregion

        #region Object Methods

        public bool isANumber(string str)
        {
            return CSV.isANumber(str);
        }

        public bool isANumberOrEmpty(string str)
        {
            return CSV.isANumberOrEmpty(str);
        }

        #endregion

        #region Properties

        string username;
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        int overwriteEntry = 0;
        public int OverwriteEntry
        {
            get { return overwriteEntry; }
            set { overwriteEntry = value; }
        }

        int replaceGroups = 0;
        public int ReplaceGroups
        {
            get { return replaceGroups; }
            set { replaceGroups = value; }
        }

        bool alreadySendToDB = false;
        public bool AlreadySendToDB
        {
            get { return alreadySendToDB; }
            set { alreadySendToDB = value; }
        }

        #endregion

        #region Static Methods
        
        public static bool CheckSpecialMySQLSigns(string str)
        {
            for (int i = 0; i < MySQLSpecialSigns.Length; i++)
            {
                if (str.Contains(MySQLSpecialSigns[i])) return false;
            }
            return true;
        }

        public static string GetCountQueryWI(string CountnameWI, string TableName)
        {
            return "SELECT " + CountnameWI + " FROM `" + TableName + "` ";
        }

        public static string GetColumQueryWI(string CountnameWI, string TableName)
        {
            return "SELECT " + CountnameWI + " FROM `" + TableName + "` ";
        }

        public static string GetCondQuery(string columID, string columIDValue, bool first)
        {
            string value = MySql.Data.MySqlClient.MySqlHelper.EscapeString(columIDValue ?? "");
            if (first)
                return "WHERE " + columID + "='" + value + "' ";
            else
                return " AND " + columID + "='" + value + "' ";
        }

        public static string GetCondQueryUnequalWI(string columID, string columIDValue, bool first)
        {
            string value = MySql.Data.MySqlClient.MySqlHelper.EscapeString(columIDValue ?? "");
            if (first)
                return "WHERE " + columID + "!='" + value + "' ";
            else
                return " AND " + columID + "!='" + value + "' ";
        }


        public static bool GetDBResponseWI(MySql.Data.MySqlClient.MySqlDataReader myReader, string columID_, ref StringBuilder jsArray)
        {
            // serach for all found entries
            bool TargetFound = false;
            int cnt = 0;

            if (myReader != null)
            {
                jsArray.Append("[");
                while (myReader.Read())
                {
                    TargetFound = true;
                    string myGN;
                    try
                    {
                        myGN = myReader.GetString(columID_);
                    }
                    catch
                    {
                        myGN = "";
                    }

                    if (cnt++ == 0) jsArray.Append("\"" + JsString(myGN) + "\"");
                    else jsArray.Append(",\"" + JsString(myGN) + "\"");
                }
                jsArray.Append("]");
            }
            return TargetFound;
        }


        public static int GetDBResponseWI(MySql.Data.MySqlClient.MySqlDataReader myReader, string[] columID_, ref StringBuilder jsArray)
        {
            // serach for all found entries
            int TargetFound = 0;

            if (myReader != null)
            {
                jsArray.Append("[");
                while (myReader.Read())
                {
                    TargetFound++;
                    try
                    {
                        if (TargetFound > 1) jsArray.Append(",");
                        string myGN;
                        try
                        {
                            myGN = myReader.GetString(columID_[0]);
                        }
                        catch
                        {
                            myGN = "";
                        }

                        jsArray.Append("[\"" + JsString(myGN) + "\"");

                        for (int i = 1; i < columID_.Length; i++)
                        {
                            try
                            {
                                myGN = myReader.GetString(columID_[i]);
                            }
                            catch
                            {
                                myGN = "";
                            }
                            jsArray.Append(",\"" + JsString(myGN) + "\"");
                        }
                        jsArray.Append("]");
                    }
                    catch (Exception e)
                    {
                        jsArray = new StringBuilder(e.ToString());
                    }
                }
                jsArray.Append("]");
            }
            return TargetFound;
        }

        // Encodes a value for use inside a double-quoted JavaScript string literal
        protected static string JsString(string value)
        {
            if (value == null) return "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '"' || c == '\\' || c == '\'' || c == '<' || c == '>' || c == '&' || c < 0x20 || c == '\u2028' || c == '\u2029')
                    sb.Append("\\u").Append(((int)c).ToString("x4"));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        public static string GetOrderByASCQueryWI(string columID)
        {
            return " ORDER BY CONVERT (`" + columID + "` USING latin2) ASC ";
        }

        public static string GetOrderByDESCQueryWI(string columID)
        {
            return " ORDER BY CONVERT (`" + columID + "` USING latin2) DESC ";
        }

        public static string GetGROUPByQueryWI(string columID)
        {
            return " GROUP BY `" + columID + "` ";
        }

        public static string GetLimitFromToQueryWI(int from, int to)
        {
            return " LIMIT " + from + ", " + to + " ";
        }

        #endregion
    }
}
