/*
 * Declares the numeric codes the program shares: module identifiers, trace levels, event
 * identifiers, status results, gate protocol selectors and login response codes. Each type is a
 * plain enum with explicit values, so the numbers are fixed and do not depend on member order.
 * Several enums give two names to one value, so those members compare equal and cannot be told
 * apart once stored as a number.
 */
namespace DordaRia
{
    /// <summary>
    /// Module identifiers start at 100 and, apart from the consecutive Node and HB pair, step by
    /// ten. A number cast to this type that matches no member still keeps its value without error.
    /// </summary>
    public enum eModuleID
    {
        Node = 100,
        HB = 101,
        Web = 110,
        Device = 120,
        Database = 130,
        Data = 140
    };
    /// <summary>
    /// Each level up to DATA is a distinct power of two (1 through 1024), and Spam sits at bit 15.
    /// Levels can therefore be ORed into a mask and tested with bitwise AND; for example Error |
    /// Warning is 6. The type has no Flags attribute, so ToString on a combined value gives the
    /// number, not the names.
    /// </summary>
    public enum eTLevel
    {
        Fatal = 1,
        Error = 2,
        Warning = 4,
        Info = 8,
        Debug = 16,
        ProtCmd = 32,
        DataApp = 64,
        ProtInt = 128,
        DataInt = 256,
        IPT = 512,
        DATA = 1024,
        Spam = 0x8000,
    }
    /// <summary>
    /// Event identifiers run from 1000 to 1097 with no gaps and one value per member. Appending a
    /// new event at the end leaves all existing numbers unchanged.
    /// </summary>
    public enum eEventID
    {
        Unspecific = 1000,
        Dev_Login_Succ = 1001,
        Dev_Login_NoLic = 1002,
        Dev_Login_AlreadyLI = 1003,
        Dev_Login_NoDevice = 1004,
        Dev_Login_UknDevice = 1005,
        Dev_Login_UknNoLic = 1006,
        Dev_Login_WrPwd = 1007,
        Dev_Logout = 1008,
        Dev_Logout_Close_Done = 1009,
        Dev_Logout_Close_Fail = 1010,
        Dev_Close = 1011,
        Dev_Watchdog = 1012,
        CS_RQ = 1013,
        CS_Alert = 1014,
        CS_getAlerter = 1015,
        CS_getInfo = 1016,
        CS_Connect = 1017,
        CS_Disc = 1018,
        LL_Check = 1019,
        LL_Connect = 1020,
        LL_GateGone = 1021,
        LL_GateDisc = 1022,
        LL_Disc = 1023,
        LL_Suspend = 1024,
        DataChannel = 1025,
        DatabaseProblem = 1026,
        OwnNodeUnknown = 1027,
        NodeCleanLicenses = 1028,
        NodeInfo = 1029,
        Node_getUpNodes = 1030,
        Node_getDown = 1031,
        Node_globalOptions = 1032,
        Node_getStatus = 1033,
        GetTimingClasses = 1034,
        PushTargetRegister = 1035,
        PushTargetDeRegister = 1036,
        PushOpen = 1037,
        PushClose = 1038,
        GetPushTargetList = 1039,
        Dev_WatchdogTimeout = 1040,
        Dev_OnDEVIDRSP = 1041,
        Dev_OnDataWdtTimeout = 1042,
        Dev_Login_Redirect = 1043,
        Dev_UpdateMwEnd = 1044,
        Dev_FW_Rsp = 1045,
        Dev_PV_Rsp = 1046,
        Dev_IP_Rsp = 1047,
        Push_Constructor = 1048,
        Push_Common = 1049,
        Push_MessageIn = 1050,
        Push_DataTransfer_Request = 1051,
        IptPushDataTransferRequest = 1052,
        Push_TargetNameList_Request = 1053,
        GetPushTargetNameList = 1054,
        PushJob_NameListRequestTimeout = 1055,
        Push_ChannelOpen_Request = 1056,
        Push_ChannelClose_Response = 1057,
        Push_ChannelClose_Request = 1058,
        Push_ChannelTerminate_Request = 1059,
        DB_PushOpen = 1060,
        ChannelOpenTimeout = 1061,
        PushChannelCheck = 1062,
        DB_PushClose = 1063,
        ChannelCloseTimeout = 1064,
        PushCloseGate = 1065,
        Push_TargetRegister_Request = 1066,
        Push_TargetDeRegister_Request = 1067,
        DB_GetAllPushTargetList = 1068,
        DB_PushTargetRegister = 1069,
        DB_PushTargetDeRegister = 1070,
        PushDataTransferDictionary = 1071,
        PushDataObject = 1072,
        PushDataTransferError = 1073,
        DataTransferPSNotifyTimeout = 1074,
        DB_GetPushTargetList = 1075,
        IptPushDataTransferResponse = 1076,
        Push_DataTransfer_Response = 1077,
        Dev_EmClose_Done = 1078,
        Dev_EmClose_Fail = 1079,
        HB_Info = 1080,
        Dev_WrongDEVID = 1081,
        Dev_DEVID_TimeOut = 1082,
        CleanUpLic = 1083,
        NodeDown = 1084,
        Channel_Error = 1085,
        DataChannel_Warning = 1086,
        Dev_ProtCmd = 1087,
        Dev_ProtRsp = 1088,
        Dev_LL = 1089,
        Dev_CS = 1090,
        NodeNoLicense = 1091,
        NodeRestart = 1092,
        NodeServicePause = 1093,
        NodeServiceResume = 1094,
        NodeServiceSTOP = 1095,
        LogIptMessageIn = 1096,
        LogIptMessageOut = 1097
    }

    /// <summary>
    /// Status codes run from 0 to 22 without gaps. ownNodeUp_dstNodeDown is 0, which is also the
    /// value of default(eStatusID).
    /// </summary>
    public enum eStatusID
    {
        ownNodeUp_dstNodeDown = 0,
        ownNodeDown_dstNodeUnknow = 1,
        db_failure = 2,
        unknown_failure = 3,
        ownNodeIsUp = 4,
        ownNodeIsDown = 5,
        HB_State_WaitingForAnswerFromDB = 6,
        HB_State_GotAnswerFromDB = 7,
        HB_State_Running = 8,
        EntryUpdated = 9,
        EntryDontTouched = 10,
        EntryInserted = 11,
        UserIsNotInDB = 12,
        UserHasNoEditRight = 13,
        GateIsNotInDB = 14,
        LLNotBothGatesInDB = 15,
        GatelicenceFileExists = 16,
        GatelicenceFileAdded = 17,
        GatelicenceFileRemoved = 18,
        DifferentSysAndGateHash = 19,
        GatelicenceFileDoesNotExists = 20,
        idle = 21,
        ignoreGateAndGM = 22
    }
    public enum eGateProtocol
    {
        TSC2 = 0,
        IPT = 1,
        /// <summary>
        /// IPPLUS40 and gpTcpIpt are aliases equal to TSC2 (0) and IPT (1), so the enum still has
        /// only two distinct values. Converting 0 or 1 back to a name may return either alias.
        /// </summary>
        IPPLUS40 = TSC2,
        gpTcpIpt = IPT
    }
    /// <summary>
    /// Login response codes of IPT_Value.Login_Response, for the scrambled (scl_) and public (pl_) login.
    /// </summary>
    public enum eLoginResponse
    {
        scl_Success = 1,
        scl_Redirect = 5,
        /// <summary>
        /// The pl_ members reuse the scl_ numbers, so scl_Success == pl_Success is true. A received
        /// code alone does not show which login produced it.
        /// </summary>
        pl_Success = 1,
        pl_Redirect = 5
    }
}
