namespace ObdeVik {
      /// <summary>
      /// Login and push settings; these are plain fields with defaults, so every new instance
      /// starts from the values shown.
      /// </summary>
      public class IptOptions
      {
            /* Function used to open a push channel, using a pre-configured push target */
            public bool useScrambledLogin = true;         /* Boolean value to determined if available scramble method should be used to login to appnode, or just use plain text (not recommended!) */
            /// <summary>
            /// Push registration and channel opening are both off by default, so a push channel is
            /// only used when a caller sets them.
            /// </summary>
            public bool register_pushtarget = false;      /* Boolean value to determined if a new push service should be provided                                                              */
            public bool open_pushchannel = false;         /* Sets "USE_SYSTEM_DEF" in channelProp of pushOpenRequest, so no value overrides the default setting                                */
            public string PT_Name = "";                     /* Name of the pre-configured push service / push target                                                                             */
            /// <summary>
            /// Seconds to wait before closing, e.g. the default 10 keeps the connection open ten
            /// seconds for pushed data to arrive.
            /// </summary>
            public int push_data_delay = 10;                /* Number of seconds until push data should arrive. Just used to wait some seconds until closing the connections                     */

            public IptOptions () {}
      }

      /// <summary>
      /// Settings for one client session; the related counters live in status so they can be
      /// tracked separately from the configured limits.
      /// </summary>
      public class Options
      {
            public bool Reconnect_onLoginError = false;     /* Boolean value to determine if a reconnection shoud be done, when a login failed; uses wait_0xF902_F904_t time                     */
            public bool WDT_enabled = true;                 /* Boolean value to determine if watchdog test frames should be used or not at all (only used in GPRS mode)                          */
            /// <summary>
            /// When this is true, W_X is the frame limit; with the default W_X of 0 the limit
            /// itself would be zero frames.
            /// </summary>
            public bool StopWDT_after_X_times = false;      /* Boolean value to determine if sending watchdog frames should terminated after a fixed and defined amount (default = 5) of frames */
            public int W_X = 0;                             /* Number of watchdog frames to be send                                                                                              */

            public bool DataSender = false;                 /* Boolean value to determine if the client should be a DATA_SEND server or not at all                                               */
            /// <summary>
            /// In milliseconds; values below 1000 are not allowed, e.g. 1000 sends one 4012 frame
            /// per second.
            /// </summary>
            public int DataSendInterval = 1000;             /* The time the client should wait before sending the next 4012 frame. Note: has to be >= 1000ms                                     */
            public string Data = "";                        /* The data used to send with 4012. Values: ASCII, HEX, User Defined                                                                 */
            public bool DataReturner = false;               /* Boolean value to determine if the client should act as a DATA_SEND client, too, sending return data frames (4001) to each 4012  */
            public bool StopData_after_X_times = false;     /* Boolean value to determine if sending 4012 frames should be stopped or repeated                                                   */
            /// <summary>
            /// Only used when StopData_after_X_times is set; otherwise 4012 frames keep repeating.
            /// </summary>
            public int D_X = 0;                             /* Number of 4012 frames to be send                                                                                                  */

            public bool StopReturnData_after_X_times = false; /* Boolean value to determine if returning 4001 data frames should be stopped or repeated                                         */
            /// <summary>
            /// Only used when StopReturnData_after_X_times is set; compared against
            /// DataReturn_count in status.
            /// </summary>
            public int DR_X = 0;                              /* Number of 4001 frames to be send */

            /// <summary>
            /// Defaults to true, so when two clients talk to each other one of them must have it
            /// switched off.
            /// </summary>
            public bool StartCScall = true;                  /* Boolean value to determine if the IClient should start a CSC (e.g. only _one_ client should do that!) */
            public string NumToCall = "";                    /* Telephone number of another IClient                                                                     */
            public bool answer_to_CallRequest = true;        /* Boolean value to determine if the IClient should accept a CSC or not                                    */
            public bool answer_to_CallTermination = true;    /* Boolean value to determine if the IClient should accept or reject a termination of the CSC frame        */

            public bool Logout_after_timeout = false;               /* Boolean value to determine if the client should logout after inactivity, after a given timeout          */
            /// <summary>
            /// Only relevant together with a logout after timeout, since the connection is closed
            /// after that logout.
            /// </summary>
            public bool TerminateConnection_after_timeout = false;  /* Boolean value to determine if the client should close the connection after logout and inactivity */

            /// <summary>
            /// Created with the options, so each Options instance has its own counters starting at
            /// zero.
            /// </summary>
            public OptStat status = new OptStat();
      }

      /// <summary>
      /// Running counts of sent watchdog, 4012 and 4001 frames, meant to be checked against W_X,
      /// D_X and DR_X.
      /// </summary>
      public class OptStat
      {
            public int WDT_count = 0;
            public int Data_count = 0;
            public int DataReturn_count = 0;
      }
      
      public class IClient
      {
            public IClient()
            {
            }
      }
}
