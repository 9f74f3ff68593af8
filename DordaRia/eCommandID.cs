/*
 * Lists the numeric command and response identifiers shared by the server's modules. Members carry
 * explicit values that run from 0 to 237 without gaps or duplicates, grouped roughly by module.
 * Most commands are followed by their response at the next value, but several commands have no
 * response member and a few responses sit far from their command. Code that stores or sends these
 * numbers depends on them staying fixed, so new identifiers belong after 237.
 */
using System;

namespace DordaRia
{
    public enum eCommandID
    {
        // Diese IDs gelten für alle Module

        /* Commands and Responses available for the following modules:
         * - SC01_DB
         * - SC02_HB
         * - SC03_DEV
         * - SC04_DATA
         * - SC05_PUSH
         * - SC06_START
         */

        /* CommandID = 0 reserved, do not change this. It is used for Watchdogs, etc. */
        /* ID = 0 is used for a Ping Command. Please do not change: See Also SolvofenServer.cs "ClientConnectHbListener()" */
        Cmd_Ping = 0,
        /// <summary>
        /// Each Cmd/Rsp pair in this first run uses consecutive values, command even and response
        /// odd, from 0 up to 9.
        /// </summary>
        Rsp_Ping = 1,
        Cmd_DB_CheckLogin = 2,
        Rsp_DB_CheckLogin = 3,
        /* Startup Server and Shutdown Commands/Responses */
        Cmd_DB_DeviceBeginClose = 4,
        Rsp_DB_DeviceBeginClose = 5,
        Cmd_DB_DeviceClose = 6,
        Rsp_DB_DeviceClose = 7,
        /* CUT Device  Handling */
        Cmd_DB_CheckDeviceId = 8,
        Rsp_DB_CheckDeviceId = 9,
        /// <summary>
        /// Has no response member, so the next pairs start on odd values: 11/12, 13/14 and 15/16.
        /// </summary>
        Cmd_DB_LogWrite = 10, // UNUSED FOR NOW!
        Cmd_DB_GetNodeParameters = 11,
        Rsp_DB_GetNodeParameters = 12,
        Cmd_DB_GetGlobalParameters = 13,
        Rsp_DB_GetGlobalParameters = 14,
        /* Startup Server and Shutdown Commands/Responses */
        Cmd_DB_Start = 15,
        Rsp_DB_Start = 16,
        /// <summary>
        /// A response with no matching command; after it pairs return to even commands from 18/19.
        /// </summary>
        Rsp_DB_DataBaseIsDown = 17, // Respone only
        Cmd_DB_GatwayStartUP = 18,
        Rsp_DB_GatwayStartUP = 19,
        Cmd_DB_GetUpList = 20,
        Rsp_DB_GetUpList = 21,
        Cmd_DB_GetTimingClasses = 22,
        Rsp_DB_GetTimingClasses = 23,
        /// <summary>
        /// Has no response member; the next command follows directly at 25.
        /// </summary>
        Cmd_DB_SetTimingClasses = 24,
        Cmd_DB_SetNodeDown = 25,
        Rsp_DB_SetNodeDown = 26,
        Cmd_DB_SetNodeUP = 27,
        Rsp_DB_SetNodeUP = 28,
        Cmd_DB_UpdateMwEnd = 29,
        Rsp_DB_UpdateMwEnd = 30,
        Cmd_DB_CS_Connect = 31,
        Rsp_DB_CS_Connect = 32, // Not able to send!
        Cmd_DB_CS_Connect2 = 33,
        Rsp_DB_CS_Connect2 = 34,
        Cmd_DB_CS_getAlerter = 35,
        Rsp_DB_CS_getAlerter = 36, // Not able to send!
        Cmd_DB_CS_getInfo = 37,
        Rsp_DB_CS_getInfo = 38,
        Cmd_DB_CS_Disc = 39,
        Rsp_DB_CS_Disc = 40,
        Cmd_DB_CS_Disc_ByName = 41,
        Rsp_DB_CS_Disc_ByName = 42,
        Cmd_DB_LL_Check = 43,
        Rsp_DB_LL_Check = 44,
        Cmd_DB_LL_Connect = 45,
        Rsp_DB_LL_Connect = 46,
        Cmd_DB_LL_GateGone = 47,
        Rsp_DB_LL_GateGone = 48,
        Cmd_DB_LL_GateDisc = 49,
        Rsp_DB_LL_GateDisc = 50,
        Cmd_DB_LL_getInfo = 51,
        Rsp_DB_LL_getInfo = 52,
        Cmd_DB_LL_Close = 53,
        Rsp_DB_LL_Close = 54,
        /// <summary>
        /// LogWatchdog and CleanUpLicences have no response beside them; Rsp_DB_CleanUpLicences is
        /// 212, far from its command at 56.
        /// </summary>
        Cmd_DB_LogWatchdog = 55, //respone not available
        Cmd_DB_CleanUpLicences = 56,
        Cmd_DB_GetPushTargetList = 57,
        Rsp_DB_GetPushTargetList = 58,
        Cmd_DB_GetPushTargetNameList = 59,
        Rsp_DB_GetPushTargetNameList = 60,
        Cmd_DB_EmergencyClearGateStatus = 61,
        Rsp_DB_EmergencyClearGateStatus = 62,

        /* SC06 START Commands */
        Cmd_Start = 63,
        Rsp_Start = 64,
        Cmd_Stop = 65,
        Rsp_Stop = 66,

        /* SC02_HB Handling */
        Cmd_HB_All_Shut_Down = 67,
        Rsp_HB_All_Shut_Down = 68,

        /* SC03_DEV Handling */
        Cmd_Dev_UPDATE_TimingClasses = 69,
        Rsp_Dev_UPDATE_TimingClasses = 70,
        /// <summary>
        /// The three raw-data IDs are single messages with no response members.
        /// </summary>
        Cmd_RawDataFromMesh = 71, /* Raw Data from other Solvofen node - received by device module */
        Cmd_RawDataFromWeb = 72, /* Raw Data from Web Server - received by device module */
        Cmd_RawDataToWeb = 73, /* Raw Data to Web Server - sent by device module */
        Cmd_DeviceMaintenace = 74,
        Rsp_DeviceMaintenace = 75,
        Cmd_AllDeviceMaintenace = 76,
        Rsp_AllDeviceMaintenace = 77,
        Cmd_Dev_CUT_Device = 78,
        /// <summary>
        /// Responses in the device section often carry an _Ack suffix and still follow their
        /// command at the next value, as 78/79.
        /// </summary>
        Rsp_Dev_CUT_Device_Ack = 79,
        Cmd_Dev_CUT_CS = 80,
        Rsp_Dev_CUT_CS = 81,
        Cmd_Dev_CUT_Single_CS = 82, /* Cut Single Connection on Node */
        Cmd_Dev_Single_DeviceMaintenace = 83,
        Rsp_Dev_Single_DeviceMaintenace = 84,
        Cmd_Node_CUT_Device = 85,
        Cmd_Dev_CUT_DeviceByNode = 86,
        Rsp_Dev_CUT_DeviceByNode_Ack = 87,
        Cmd_Dev_Setup_LL = 88,
        Rsp_Dev_Setup_LL_Ack = 89,
        /* CC01 / CC02 */
        Cmd_Dev_Setup_CS = 90,
        /// <summary>
        /// Alert_CS has two responses, 92 and 93, both after the command at 91.
        /// </summary>
        Cmd_Dev_Alert_CS = 91,
        Rsp_Dev_Alert_CS_Ack = 92,
        Rsp_Dev_Alert_CS_Ack_Rsp = 93,
        Cmd_Dev_Disc_CS = 94,
        Rsp_Dev_Disc_CS_Ack = 95,
        /* CC03 */
        Cmd_Dev_OnClose_CS = 96,
        /* CC04 */
        Cmd_Dev_Cancel = 97,



        /* Device IP */
        Rsp_Dev_ConnRsp = 98,

        /// <summary>
        /// Differs from Cmd_Dev_TERMRQU (189) only in letter case; C# names are case-sensitive, so
        /// these are two distinct members with different values. Rsp_Dev_ConnRsp (98) and
        /// Cmd_Dev_CONNRSP (191) form the same kind of pair.
        /// </summary>
        Cmd_Dev_TermRqu = 99,
        Rsp_Dev_TermRsp = 100,

        Cmd_Dev_OnClose_LL = 101,
        Cmd_Dev_Disc_LL = 102,
        Rsp_Dev_Disc_LL_Ack = 103,
        /* LL05 / LL06 */
        Cmd_Dev_DeleteChannel_LL = 104,
        Rsp_Dev_DeleteChannel_LL_Ack = 105,
        /// <summary>
        /// Timeout responses 106 and 107 have no matching command members.
        /// </summary>
        Rsp_Dev_ResponseTimeout = 106,
        Rsp_Node_ResponseTimeout = 107,

        Rsp_Node_LoopBack_Est = 108,
        Cmd_Node_DeviceMaintenace = 109,

        /// <summary>
        /// Two DB pairs placed after the device block, taking the next values 110 to 113.
        /// </summary>
        Cmd_DB_SetNodeDeactiveFlag = 110,
        Rsp_DB_SetNodeDeactiveFlag = 111,
        Cmd_DB_TriggerNodeTimestamp = 112,
        Rsp_DB_TriggerNodeTimestamp = 113,

        /* SC02_HB Handling */
        Cmd_HB_NodeListChange = 114,
        /// <summary>
        /// The HB notifications from 114 to 121 are commands without response members; 122/123 is a
        /// DB pair placed in this block.
        /// </summary>
        Cmd_HB_ConnectionAdd = 115,
        Cmd_HB_ConnectionRemove = 116,
        Cmd_HB_ConnetTimeout = 117,
        Cmd_HB_BeatReceived = 118,
        Cmd_HB_Status_Unknown = 119,
        Cmd_HB_Status_Node_Is_UP = 120,
        Cmd_HB_Status_Node_Is_Down = 121,
        Cmd_DB_Status_Own_Node = 122,
        Rsp_DB_Status_Own_Node = 123,

        /* SC04_Data Handling */
        Cmd_Data_IptPushDataTransferRequest = 124,
        /// <summary>
        /// Two responses follow the transfer request at 124: a normal response at 125 and an error
        /// response at 126.
        /// </summary>
        Rsp_Data_IptPushDataTransferResponse = 125,
        Rsp_Data_PushDataTransferError = 126,
        Cmd_Data_NewChannel = 127,
        Rsp_Data_NewChannel = 128,
        Cmd_Data_SetChannel = 129,
        Rsp_Data_SetChannel = 130,
        Cmd_Data_DeleteChannel = 131,
        Rsp_Data_DeleteChannel = 132,
        Cmd_Data_SendData = 133,

        /* SC05 Push Module */
        Cmd_Log_WriteMessage = 134,
        /// <summary>
        /// The push block mixes single commands, Cmd/Rsp pairs and a run of PushJob timeout
        /// responses from 168 to 174 that have no commands.
        /// </summary>
        Cmd_PushJob_Start = 135,
        Cmd_PushJob_Stop = 136,
        Cmd_Push_TargetRegister_Request = 137,
        Rsp_Push_TargetRegister_Response = 138,
        Cmd_Push_TargetDeRegister_Request = 139,
        Rsp_Push_TargetDeRegister_Response = 140,
        Cmd_Push_ChannelOpen_Request = 141,
        Rsp_Push_ChannelOpen_Response = 142,
        Cmd_Push_ChannelClose_Request = 143,
        Rsp_Push_ChannelClose_Response = 144,
        Cmd_Push_DataTransfer_Request = 145,
        Rsp_Push_DataTransfer_Response = 146,
        Cmd_Push_ChannelOpen_SetRequest = 147,
        Cmd_Push_ChannelClose_SetRequest = 148,
        Cmd_Push_ChannelTerminate_Request = 149,
        Cmd_Push_TargetNameList_Request = 150,
        Rsp_Push_TargetNameList_Response = 151,
        Cmd_DB_PushOpen = 152,
        Rsp_DB_PushOpen = 153,
        Cmd_DB_PushClose = 154,
        Rsp_DB_PushClose = 155,
        Cmd_DB_PushTargetRegister = 156,
        Rsp_DB_PushTargetRegister = 157,
        Cmd_DB_PushTargetDeRegister = 158,
        Rsp_DB_PushTargetDeRegister = 159,
        Cmd_DB_PushCloseGate = 160,
        Rsp_DB_PushCloseGate = 161,
        Cmd_DB_GetAllPushTargetList = 162,
        Rsp_DB_GetAllPushTargetList = 163,
        Cmd_DB_PushChannelCheck = 164,
        Rsp_DB_PushChannelCheck = 165,
        Cmd_DB_PushGateListFromNode = 166,
        Rsp_DB_PushGateListFromNode = 167,
        Rsp_PushJob_RegisterTimeout = 168,
        Rsp_PushJob_DeRegisterTimeout = 169,
        Rsp_PushJob_ChannelOpenTimeout = 170,
        Rsp_PushJob_ChannelCloseTimeout = 171,
        Rsp_PushJob_DataTransferTimeout = 172,
        Rsp_PushJob_DataTransferPSNotifyTimeout = 173,
        Rsp_PushJob_NameListRequestTimeout = 174,
        /// <summary>
        /// The Dev_IptPush IDs 175 to 181 are all commands, including those whose names end in
        /// Response; each entry is only a label for its number.
        /// </summary>
        Cmd_Dev_IptPushTargetRegisterRequest = 175,
        Cmd_Dev_IptPushTargetDeregisterRequest = 176,
        Cmd_Dev_IptPushChannelCloseResponse = 177,
        Cmd_Dev_IptPushChannelCloseRequest = 178,
        Cmd_Dev_IptPushDataTransferResponse = 179,
        Cmd_Dev_IptPushDataTransferRequest = 180,
        Cmd_Dev_IptPushChannelOpenRequest = 181,

        /* Device TCP */
        Cmd_Dev_LOGOUTRQU = 182,
        /// <summary>
        /// The device TCP block from 182 to 211 holds single commands, including timer timeouts and
        /// IPT request and response messages, plus one Data pair at 207/208.
        /// </summary>
        Cmd_Dev_ResponseTimerTimeOut = 183,
        Cmd_Dev_DataWdtTimeout = 184,
        Cmd_Dev_WatchdogTimeout = 185,
        Cmd_Dev_Watchdog = 186,
        Cmd_Dev_DEVIDRSP = 187,
        Cmd_Dev_IptDeviceIdentifierResponse = 188,
        Cmd_Dev_TERMRQU = 189,
        Cmd_Dev_TERMRSP = 190,
        Cmd_Dev_CONNRSP = 191,
        Cmd_Dev_CONNRQU = 192,
        Cmd_Dev_Close = 193,
        Cmd_Dev_Login = 194,
        Cmd_Dev_IptConnectionCloseResponse = 195,
        Cmd_Dev_IptConnectionCloseRequest = 196,
        Cmd_Dev_IptConnectionOpenResponse = 197,
        Cmd_Dev_IptConnectionOpenRequest = 198,
        Cmd_Dev_IPSTATRSP = 199,
        Cmd_Dev_PVERRSP = 200,
        Cmd_Dev_FWVERRSP = 201,
        Cmd_Dev_IptIPStatisticResponse = 202,
        Cmd_Dev_IptProtocolVersionResponse = 203,
        Cmd_Dev_IptDeviceFirmwareResponse = 204,
        Cmd_Dev_CloseForce = 205,
        Cmd_Dev_NodeDown_CloseConnections = 206,
        Cmd_Data_ListConnectionsWithNode = 207,
        Rsp_Data_ListConnectionsWithNode = 208,
        Cmd_Dev_DevCutResponseTimerTimeOut = 209,
        Cmd_Clear_Connections_By_Remotenode_Down = 210,
        Cmd_Clear_Connections_By_Node_Down = 211,

        /// <summary>
        /// Response to Cmd_DB_CleanUpLicences at 56, placed at the next free value.
        /// </summary>
        Rsp_DB_CleanUpLicences = 212,

        Cmd_Dev_IptProtocolVersionRequest = 213,
        Cmd_Dev_IptWtgRequest = 214,
        Cmd_Dev_DevIdTimeout = 215,

        Cmd_HB_Send_Node_Is_UP = 216,
        Cmd_FM_IncompatibleIPAdress = 217,

        /// <summary>
        /// From here pairs again use consecutive values: 218/219, 220/221, 222/223 and 224/225.
        /// </summary>
        Cmd_DB_CleanUpLic_And_SetNodeUP = 218,
        Rsp_DB_CleanUpLic_And_SetNodeUP = 219,

        Cmd_DB_CheckLK = 220, /* Check licences */
        Rsp_DB_CheckLK = 221,

        Cmd_DB_SetGateFirmwareVersion = 222,
        Rsp_DB_SetGateFirmwareVersion = 223,

        Cmd_DB_SetGateDeviceID = 224,
        Rsp_DB_SetGateDeviceID = 225,

        /* IPT Controller Comands - Hard Coded */
        Cmd_Dev_IptIPStatisticRequest = 226,
        /// <summary>
        /// The IPT controller block from 226 to 234 holds single commands with no response members.
        /// </summary>
        Cmd_Dev_IptDeviceIdentifierRequest = 227,
        Cmd_Dev_IptDeviceTimeRequest = 228,
        Cmd_Dev_IptDeviceFirmwareRequest = 229,
        Cmd_Dev_IptTracerouteRequest = 230,
        Cmd_Dev_IptDeviceAuthenticationRequest = 231,
        Cmd_Dev_IptNetworkStatusRequest = 232,
        Cmd_Dev_IptTracerouteResponse = 233,
        /// <summary>
        /// Last of the IPT block; the remaining members 235, 236 and 237 are single commands, 237
        /// being the highest value in use.
        /// </summary>
        Cmd_Dev_IptUnknownCommandResponse = 234,

        /* JOB TRACE LEVEL */
        Cmd_SetJobTracelevel = 235,

        /* List NODE CONNECTIONS */
        Cmd_ListNodeConnections = 236,

        /* Remove a specific node and its connections */
        Cmd_RemoveNodeConnection = 237
    }

}
