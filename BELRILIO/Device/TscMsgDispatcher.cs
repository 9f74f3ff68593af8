/*
 * Turns a received byte stream into descrambled payload and decoded protocol messages, and
 * scrambles outgoing bytes with the same keys. Dispatch feeds each byte through a state machine
 * held in DispatchState. Payload bytes are XORed with a rolling key and passed to OnDATA. An ESC
 * byte either escapes a literal ESC or starts a message, whose header and body are collected in
 * MessageQ and handed to DispatchMsg or Dispatch_IPT_Msg to decode and raise a per-command event.
 * The classic mode uses SKey and the IPT mode uses IPT_SKey; each key has a receive index advanced
 * by Dispatch and a send index advanced by the encode and scramble methods. Login messages install
 * new keys and zero both indices, so sender and receiver must stay in step byte for byte.
 */
using System;
using System.Collections.Generic;

namespace BELRILIO.Device
{
    /// <summary>
    /// All parsing progress and key positions live in instance fields. An instance must therefore
    /// see the bytes of one stream in order, and its receiving side and sending side share the same
    /// key arrays.
    /// </summary>
    public class TscMsgDispatcher
    {
        /// <summary>
        /// Marker byte. In the descrambled payload, a single ESC followed by a non-ESC byte starts
        /// a message, while ESC followed by ESC stands for one literal ESC byte.
        /// </summary>
        private const byte ESC = 0x1b;

        /// <summary>
        /// The four classic states read header, body and escape bytes as received and descramble
        /// only payload with SKey. The four IPT_ states descramble every byte with IPT_SKey,
        /// including header, body and escape bytes.
        /// </summary>
        public enum eDispatchState
        {
            /// <summary>
            /// Collecting the bytes of a classic header as received, or spotting the two-byte
            /// watchdog shortcut.
            /// </summary>
            MsgHeader,
            /// <summary>
            /// Collecting the MessageHeader.Len body bytes of a classic message as received.
            /// </summary>
            MsgBody,
            /// <summary>
            /// The byte after a descrambled ESC in classic payload. It is read without XOR and
            /// without moving skey_ridx.
            /// </summary>
            Esc,
            /// <summary>
            /// Classic payload: each byte is XORed with SKey and copied to the output unless the
            /// result is ESC.
            /// </summary>
            Data,
            /// <summary>
            /// IPT header bytes, descrambled with IPT_SKey before they are queued.
            /// </summary>
            IPT_MsgHeader,
            /// <summary>
            /// IPT body bytes, descrambled with IPT_SKey before they are queued.
            /// </summary>
            IPT_MsgBody,
            /// <summary>
            /// The byte after an IPT ESC. Unlike Esc, it is descrambled and advances the IPT
            /// receive index.
            /// </summary>
            IPT_Esc,
            /// <summary>
            /// IPT payload, descrambled with IPT_SKey and copied to the output unless the result is
            /// ESC.
            /// </summary>
            IPT_Data
        }

        // events ------------------------------
        public delegate void OnDATA_Delegate(byte[] buff, int count);
        /// <summary>
        /// Handler types for the classic commands. Each is called synchronously from inside
        /// Dispatch with the message object built for the current header.
        /// </summary>
        public delegate void OnUNKNOWN_Delegate(TscDeviceMsg_UNKNOWN msg);
        public delegate void OnWDT_Delegate(TscDeviceMsg_WDT msg);
        public delegate void OnLOGINRQU_Delegate(TscDeviceMsg_LOGINRQU msg);
        public delegate void OnLOGINRQU_CPS_Delegate(TscDeviceMsg_LOGINRQU_CPS msg);
        public delegate void OnLOGINRSP_Delegate(TscDeviceMsg_LOGINRSP msg);
        public delegate void OnLOGOUTRQU_Delegate(TscDeviceMsg_LOGOUTRQU msg);
        public delegate void OnCONNRQU_Delegate(TscDeviceMsg_CONNRQU msg);
        public delegate void OnCONNRSP_Delegate(TscDeviceMsg_CONNRSP msg);
        public delegate void OnTERMRQU_Delegate(TscDeviceMsg_TERMRQU msg);
        public delegate void OnTERMRSP_Delegate(TscDeviceMsg_TERMRSP msg);
        public delegate void OnNETSTATRSP_Delegate(TscDeviceMsg_NETSTATRSP msg);
        public delegate void OnPVERRQU_Delegate(TscDeviceMsg_PVERRQU msg);
        public delegate void OnPVERRSP_Delegate(TscDeviceMsg_PVERRSP msg);
        public delegate void OnFWVERRQU_Delegate(TscDeviceMsg_FWVERRQU msg);
        public delegate void OnFWVERRSP_Delegate(TscDeviceMsg_FWVERRSP msg);
        public delegate void OnDEVINFORSP_Delegate(TscDeviceMsg_DEVINFORSP msg);
        public delegate void OnDEVIDRQU_Delegate(TscDeviceMsg_DEVIDRQU msg);
        public delegate void OnDEVIDRSP_Delegate(TscDeviceMsg_DEVIDRSP msg);
        public delegate void OnIPSTATRQU_Delegate(TscDeviceMsg_IPSTATRQU msg);
        public delegate void OnIPSTATRSP_Delegate(TscDeviceMsg_IPSTATRSP msg);

        /// <summary>
        /// Handler types for the IPT commands, raised from Dispatch_IPT_Msg while Dispatch is still
        /// walking the input buffer.
        /// </summary>
        public delegate void OnIptScrambledLoginRequest_Delegate(TscDeviceMsg_IptScrambledLoginRequest msg);
        public delegate void OnIptPublicLoginRequest_Delegate(TscDeviceMsg_IptPublicLoginRequest msg);
        public delegate void OnIptPublicLoginResponse_Delegate(TscDeviceMsg_IptPublicLoginResponse msg);
        public delegate void OnIptScrambledLoginResponse_Delegate(TscDeviceMsg_IptScrambledLoginResponse msg);
        public delegate void OnIptMaintenanceRequest_Delegate(TscDeviceMsg_IptMaintenanceRequest msg);
        public delegate void OnIptMaintenanceResponse_Delegate(TscDeviceMsg_IptMaintenanceResponse msg);
        public delegate void OnIptLogoutRequest_Delegate(TscDeviceMsg_IptLogoutRequest msg);
        public delegate void OnIptLogoutResponse_Delegate(TscDeviceMsg_IptLogoutResponse msg);
        public delegate void OnIptWtgRequest_Delegate(TscDeviceMsg_IptWtgRequest msg);
        public delegate void OnIptWtgResponse_Delegate(TscDeviceMsg_IptWtgResponse msg);
        public delegate void OnIptPushTargetRegisterRequest_Delegate(TscDeviceMsg_IptPushTargetRegisterRequest msg);
        public delegate void OnIptPushTargetRegisterResponse_Delegate(TscDeviceMsg_IptPushTargetRegisterResponse msg);
        public delegate void OnIptPushTargetDeregisterRequest_Delegate(TscDeviceMsg_IptPushTargetDeregisterRequest msg);
        public delegate void OnIptPushTargetDeregisterResponse_Delegate(TscDeviceMsg_IptPushTargetDeregisterResponse msg);
        public delegate void OnIptPushChannelOpenRequest_Delegate(TscDeviceMsg_IptPushChannelOpenRequest msg);
        public delegate void OnIptPushChannelOpenResponse_Delegate(TscDeviceMsg_IptPushChannelOpenResponse msg);
        public delegate void OnIptPushChannelCloseRequest_Delegate(TscDeviceMsg_IptPushChannelCloseRequest msg);
        public delegate void OnIptPushChannelCloseResponse_Delegate(TscDeviceMsg_IptPushChannelCloseResponse msg);
        public delegate void OnIptPushDataTransferRequest_Delegate(TscDeviceMsg_IptPushDataTransferRequest msg);
        public delegate void OnIptPushTargetNameListRequest_Delegate(TscDeviceMsg_IptPushTargetNamelistRequest msg);
        public delegate void OnIptPushDataTransferResponse_Delegate(TscDeviceMsg_IptPushDataTransferResponse msg);
        public delegate void OnIptConnectionOpenRequest_Delegate(TscDeviceMsg_IptConnectionOpenRequest msg);
        public delegate void OnIptConnectionOpenResponse_Delegate(TscDeviceMsg_IptConnectionOpenResponse msg);
        public delegate void OnIptConnectionCloseRequest_Delegate(TscDeviceMsg_IptConnectionCloseRequest msg);
        public delegate void OnIptConnectionCloseResponse_Delegate(TscDeviceMsg_IptConnectionCloseResponse msg);
        public delegate void OnIptProtocolVersionRequest_Delegate(TscDeviceMsg_IptProtocolVersionRequest msg);
        public delegate void OnIptProtocolVersionResponse_Delegate(TscDeviceMsg_IptProtocolVersionResponse msg);
        public delegate void OnIptDeviceFirmwareRequest_Delegate(TscDeviceMsg_IptDeviceFirmwareRequest msg);
        public delegate void OnIptDeviceFirmwareResponse_Delegate(TscDeviceMsg_IptDeviceFirmwareResponse msg);
        public delegate void OnIptDeviceIdentifierRequest_Delegate(TscDeviceMsg_IptDeviceIdentifierRequest msg);
        public delegate void OnIptDeviceIdentifierResponse_Delegate(TscDeviceMsg_IptDeviceIdentifierResponse msg);
        public delegate void OnIptNetworkStatusRequest_Delegate(TscDeviceMsg_IptNetworkStatusRequest msg);
        public delegate void OnIptNetworkStatusResponse_Delegate(TscDeviceMsg_IptNetworkStatusResponse msg);
        public delegate void OnIptIPStatisticRequest_Delegate(TscDeviceMsg_IptIPStatisticRequest msg);
        public delegate void OnIptIPStatisticResponse_Delegate(TscDeviceMsg_IptIPStatisticResponse msg);
        public delegate void OnIptDeviceAuthenticationRequest_Delegate(TscDeviceMsg_IptDeviceAuthenticationRequest msg);
        public delegate void OnIptDeviceAuthenticationResponse_Delegate(TscDeviceMsg_IptDeviceAuthenticationResponse msg);
        public delegate void OnIptDeviceTimeRequest_Delegate(TscDeviceMsg_IptDeviceTimeRequest msg);
        public delegate void OnIptDeviceTimeResponse_Delegate(TscDeviceMsg_IptDeviceTimeResponse msg);
        public delegate void OnIptPushTargetNamelistResponse_Delegate(TscDeviceMsg_IptPushTargetNamelistResponse msg);
        public delegate void OnIptTracerouteRequest_Delegate(TscDeviceMsg_IptTracerouteRequest msg);
        public delegate void OnIptTracerouteResponse_Delegate(TscDeviceMsg_IptTracerouteResponse msg);
        public delegate void OnIptUnknownCommandResponse_Delegate(TscDeviceMsg_IptUnknownCommandResponse msg);

        // members -----------------------------
        public eDispatchState DispatchState;
        /// <summary>
        /// Bytes of the message being collected: kept as received in the classic states and already
        /// descrambled in the IPT states. The message decoders read from it, and TrimQueue drops
        /// whatever they leave of the declared length.
        /// </summary>
        private Queue<byte> MessageQ = new Queue<byte> ();
        /// <summary>
        /// Only a staging queue for turning a header with an unrecognised magic value back into
        /// output bytes; it is drained in the same step that fills it.
        /// </summary>
        private Queue<byte> DataQ = new Queue<byte> ();
        /// <summary>
        /// Reused for every message. Decode overwrites it once a full header is queued, and each
        /// message object is built from it.
        /// </summary>
        private tscp_header MessageHeader = new tscp_header ();
        /// <summary>
        /// Classic key, 20 bytes until a classic login or SetTSC_SKey replaces it. Only the first
        /// skey_len entries are used.
        /// </summary>
        private byte[] SKey = new byte[20];
        /// <summary>
        /// Receive position in SKey, advanced only by the Data state and zeroed by Reset and the
        /// classic logins.
        /// </summary>
        private byte skey_ridx = 0;
        /// <summary>
        /// Send position in SKey, advanced by EncodeData and EncodeESC. It is kept apart from
        /// skey_ridx so that sending and receiving do not shift each other's key position.
        /// </summary>
        private byte skey_sidx = 0;
        /// <summary>
        /// Modulus for both SKey indices. It must not exceed the length of the SKey array, or the
        /// XOR steps index past its end.
        /// </summary>
        private int skey_len = 20;
        /// <summary>
        /// IPT key, 32 bytes by default. Its first 32 entries are zeroed when a public IPT login
        /// header arrives in classic MsgHeader.
        /// </summary>
        private byte[] IPT_SKey = new byte[32];
        /// <summary>
        /// Receive position in IPT_SKey. It advances on every byte read in any IPT state, including
        /// header and body bytes.
        /// </summary>
        private byte IPT_skey_ridx = 0;
        /// <summary>
        /// Send position in IPT_SKey, advanced by the three IPT scramble methods.
        /// </summary>
        private byte IPT_skey_sidx = 0;
        /// <summary>
        /// Modulus for the IPT indices. It is reset to 32 by a public login seen in MsgHeader and
        /// set to the received key length by a scrambled login.
        /// </summary>
        private int IPT_skey_len = 32;

        /// <summary>
        /// Puts the parser back to waiting for a classic header and restarts both keys at index 0
        /// for receiving and sending. Keys, key lengths and the contents of MessageQ are kept, so
        /// any bytes of a partly collected header stay queued and count toward the next header.
        /// </summary>
        public void Reset ()
        {
            DispatchState = eDispatchState.MsgHeader;
            skey_ridx = 0;
            skey_sidx = 0;
            IPT_skey_ridx = 0;
            IPT_skey_sidx = 0;
        }
        /// <summary>
        /// Same as Reset, except that the next byte is read as an IPT header, descrambled with
        /// IPT_SKey from index 0.
        /// </summary>
        public void Reset_and_Set_to_IPT ()
        {
            DispatchState = eDispatchState.IPT_MsgHeader;
            skey_ridx = 0;
            skey_sidx = 0;
            IPT_skey_ridx = 0;
            IPT_skey_sidx = 0;
        }

        /// <summary>
        /// Stores the caller's array itself, not a copy. Later key changes made by Dispatch
        /// (zeroing on a public login, CopyTo on a scrambled login) therefore write into the
        /// caller's array. It must hold at least IPT_skey_len bytes, and at least 32 for the
        /// zeroing loop. The indices are not reset here.
        /// </summary>
        public void SetIPT_Key(Byte[] key)
        {
            IPT_SKey = key;
        }

        /// <summary>
        /// Stores the caller's array itself, so a classic login's CopyTo overwrites the caller's
        /// bytes. The array must hold at least skey_len entries. Neither skey_len nor the indices
        /// change here.
        /// </summary>
        public void SetTSC_SKey(Byte[] key)
        {
            SKey = key;
        }

        /// <summary>
        /// Processes count bytes of buff in order and carries all state across calls, so a message
        /// or an escape pair may be split over any number of calls. Message events fire as the last
        /// byte of their message arrives. OnDATA fires once at the end with all payload this call
        /// produced.
        /// </summary>
        public void Dispatch (byte[] buff, int count)
        {
            // The output array is sized count because each input byte yields at most one output
            // byte; only a re-emitted header grows it. It is new on each call and not kept, so an
            // OnDATA handler that needs the bytes later must copy them.
            byte[] resultbuf = new byte[count];
            int result_idx = 0;
            for (int i = 0 ; i < count; i++)
            {
                Byte val = buff[i];

                switch (DispatchState) 
                {
                #region dispatchstate - MsgHeader
                    case eDispatchState.MsgHeader: 
                        // Peek returns the oldest queued byte. When exactly one byte is already
                        // queued, lastVal is that byte, and the watchdog test below relies on
                        // this.
                        Byte lastVal = 0;
                        if (MessageQ.Count > 0)
                        {
                            lastVal = MessageQ.Peek();
                        }
                        // Classic header bytes are queued as received, without XOR and without
                        // touching skey_ridx.
                        MessageQ.Enqueue (val);
                        
                        // Once a full header is queued it is decoded. The branch taken then
                        // depends on the command, the length and the magic value.
                        if (MessageQ.Count == tscp_header.Size ()){
                            MessageHeader.Decode (MessageQ);
                            // An IPT login request can arrive while in classic mode. Its header is
                            // read as received, but its body, if any, is read in IPT_MsgBody and
                            // so descrambled with IPT_SKey, and the stream stays in IPT mode
                            // afterwards.
                            if (MessageHeader.Command == TSC3DefCommands.IPT_PUBLIC_LOGIN_REQUEST || MessageHeader.Command == TSC3DefCommands.IPT_SCRAMBLED_LOGIN_REQUEST)
                            {
                                // A public login zeroes the IPT key, and XOR with zero leaves
                                // bytes unchanged, so its body is effectively read in the clear;
                                // for example 0x5A ^ 0x00 stays 0x5A. IPT_skey_ridx is not reset
                                // here, but with an all-zero key its position does not affect the
                                // result.
                                if (MessageHeader.Command == TSC3DefCommands.IPT_PUBLIC_LOGIN_REQUEST)
                                {
                                    IPT_skey_len = 32;
                                    for (int j = 0; j < IPT_skey_len; j++) { IPT_SKey[j] = 0; }
                                }
                                // With a body, wait for Len more bytes; with no body, decode at
                                // once.
                                if (MessageHeader.Len != 0)
                                {
                                    DispatchState = eDispatchState.IPT_MsgBody;
                                }
                                else
                                {
                                    // Len is 0 here, so TrimQueue removes nothing. The state is
                                    // set to IPT_Data only after the dispatch returns.
                                    int msglen3 = Dispatch_IPT_Msg();
                                    TrimQueue(MessageQ, MessageHeader.Len, msglen3);
                                    DispatchState = eDispatchState.IPT_Data;
                                }
                            }
                            else /* no the IP Transfer Login Request*/
                            if (MessageHeader.Len != 0){
                                // Only these two magic values open a classic body. Any other
                                // header with a nonzero length is not treated as a message: its
                                // fields are written to the output as payload, and reading
                                // continues in Data.
                                if (MessageHeader.Magic == 0x4E4B || MessageHeader.Magic == 0x4B4E){
                                    DispatchState = eDispatchState.MsgBody;
                                }else{
                                    // Eight bytes are queued, each field least significant byte
                                    // first: command (2 bytes), magic (2 bytes), then Len plus the
                                    // header size (4 bytes). For example, Command 0x1234 gives
                                    // 0x34 then 0x12.
                                    DataQ.Enqueue((byte)(MessageHeader.Command & 0xff));
                                    DataQ.Enqueue((byte)((MessageHeader.Command>>8) & 0xff));
                                    DataQ.Enqueue((byte)(MessageHeader.Magic & 0xff));
                                    DataQ.Enqueue((byte)((MessageHeader.Magic>>8) & 0xff));
                                    DataQ.Enqueue((byte)((MessageHeader.Len+tscp_header.Size())&0xff));
                                    DataQ.Enqueue((byte)(((MessageHeader.Len+tscp_header.Size())>>8)&0xff));
                                    DataQ.Enqueue((byte)(((MessageHeader.Len+tscp_header.Size())>>16)&0xff));
                                    DataQ.Enqueue((byte)(((MessageHeader.Len+tscp_header.Size())>>24)&0xff));
                                    // resultbuf was sized for one output byte per input byte, so
                                    // it grows by the eight queued bytes before they are copied in
                                    // at result_idx.
                                    Array.Resize(ref resultbuf, resultbuf.Length + DataQ.Count);
                                    while (DataQ.Count > 0) { resultbuf[result_idx] = DataQ.Dequeue(); result_idx++; }
                                    DispatchState = eDispatchState.Data;
                                }
                            }else{
                                // A bodiless classic message is decoded at once. Data is set
                                // before DispatchMsg so that a state change made during the call
                                // has the last word, whether it comes from the 0x7001 case or from
                                // an event handler.
                                DispatchState = eDispatchState.Data;
                                int msglen2 = DispatchMsg ();
                                TrimQueue (MessageQ, MessageHeader.Len, msglen2);
                            }
                       }
                        // Watchdog shortcut: the bytes 0x08 then 0x40, the low and high bytes of
                        // command 0x4008, count as a complete watchdog message without a full
                        // header being read. The test runs on every header byte but can only match
                        // while exactly two bytes are queued.
                        if (MessageQ.Count == 2 && lastVal == 0x08 && val == 0x40){
                            if (OnWDT != null)
                            {
                                // No header was decoded for these two bytes, so the message reuses
                                // MessageHeader's object and sets its command, length and magic
                                // explicitly.
                                TscDeviceMsg_WDT msgWDT = new TscDeviceMsg_WDT (MessageHeader);
                                msgWDT.Header.Command = 0x4008;
                                msgWDT.Header.Len = 0;
                                msgWDT.Header.Magic = 0x4E4B; // no need to scramble
                                OnWDT (msgWDT);
                            }

                            // Both queued bytes are removed whether or not a handler is attached.
                            // TrimQueue then gets soll and ist both equal to 2, so it removes
                            // nothing more, and the bytes that follow are read as classic payload.
                            int lost_byte_count = 2;
                            MessageQ.Dequeue ();
                            MessageQ.Dequeue ();
                            TrimQueue (MessageQ, 2, lost_byte_count);
                            DispatchState = eDispatchState.Data;
                    }
                        break;
                #endregion
                #region dispatchstate - MsgBody
                    // Body bytes are queued as received. The body counts as complete once the
                    // queue holds Len bytes.
                    case eDispatchState.MsgBody:
                        MessageQ.Enqueue (val);
                        if (MessageQ.Count == MessageHeader.Len) {
                            // As in the bodiless case, Data is set before the decode, so a logout
                            // can switch back to MsgHeader.
                            DispatchState = eDispatchState.Data;
                            int msglen = DispatchMsg ();
                            // If the decoder consumed fewer than Len bytes, the rest is discarded
                            // so it is not taken as the start of the next message. For example,
                            // Len 10 with 7 consumed drops 3 bytes.
                            TrimQueue (MessageQ, MessageHeader.Len, msglen);
                        }
                        break;
                #endregion
                #region dispatchstate - Esc
                    // Classic escape byte. It is compared as received, without XOR and without
                    // advancing skey_ridx, which matches EncodeData writing a plain ESC after a
                    // scrambled one.
                    case eDispatchState.Esc:
                        if (val == ESC) {
                            // A second ESC is one literal ESC in the payload, and payload reading
                            // resumes.
                            resultbuf [result_idx] = val;
                            result_idx++;
                            DispatchState = eDispatchState.Data;
                        } else {
                            // Any other byte is the first header byte and is queued unscrambled,
                            // so MsgHeader completes the header after one byte fewer.
                            MessageQ.Enqueue (val);
                            DispatchState = eDispatchState.MsgHeader;
                        }
                        break;
                #endregion
                #region dispatchstate - Data
                    case eDispatchState.Data:
                        // Each payload byte is XORed with the next SKey entry. With SKey[0] =
                        // 0x10, an incoming 0x0B gives 0x0B ^ 0x10 = 0x1B, which is ESC. Nothing
                        // is output for it, and the next byte decides between a literal ESC and a
                        // new message.
                        byte oval = (byte)(val ^ (SKey [skey_ridx]));
                        skey_ridx++;
                        // The index wraps at the key length: with skey_len 20 it runs 18, 19, 0.
                        // It is a byte, so a key can be walked through fully only up to 256
                        // entries.
                        skey_ridx = (byte)((skey_ridx % skey_len));

                        if (oval == ESC) {
                            DispatchState = eDispatchState.Esc;
                        } else {
                            resultbuf [result_idx] = oval;
                            result_idx++;
                        }
                        break;
                #endregion
                #region dispatchstate - IPT_MsgHeader
                    case eDispatchState.IPT_MsgHeader:
                        // IPT header bytes are descrambled first, so the IPT receive index
                        // advances over header bytes as well as payload bytes.
                        byte oval3 = (byte)(val ^ (IPT_SKey[IPT_skey_ridx]));
                        IPT_skey_ridx++;
                        IPT_skey_ridx = (byte)((IPT_skey_ridx % IPT_skey_len));

                        MessageQ.Enqueue (oval3);

                        // A full header is decoded from descrambled bytes; with no body the
                        // message is handled at once.
                        if (MessageQ.Count == tscp_header.Size ()){
                            MessageHeader.Decode (MessageQ);
                            if (MessageHeader.Len != 0)
                            {
                                DispatchState = eDispatchState.IPT_MsgBody;
                            }
                            else
                            {
                                // Unlike the classic path, the state is set to IPT_Data after
                                // Dispatch_IPT_Msg returns. Any state change made by an event
                                // handler during the call, such as calling Reset, is therefore
                                // overwritten.
                                int msglen3 = Dispatch_IPT_Msg();
                                TrimQueue(MessageQ, MessageHeader.Len, msglen3);
                                DispatchState = eDispatchState.IPT_Data;
                            }
                        }
                        break;
                #endregion
                #region dispatchstate - IPT_MsgBody
                    case eDispatchState.IPT_MsgBody:
                        // Body bytes continue the same IPT key sequence that the header used.
                        byte oval4 = (byte)(val ^ (IPT_SKey [IPT_skey_ridx]));
                        IPT_skey_ridx++;
                        IPT_skey_ridx = (byte)((IPT_skey_ridx % IPT_skey_len));

                        MessageQ.Enqueue (oval4);
                        // At Len descrambled bytes, the body is decoded, TrimQueue drops any
                        // unread rest, and the stream returns to IPT payload.
                        if (MessageQ.Count == MessageHeader.Len)
                        {
                            int msglen = Dispatch_IPT_Msg();
                            TrimQueue(MessageQ, MessageHeader.Len, msglen);
                            DispatchState = eDispatchState.IPT_Data;
                        }
                        if (MessageQ.Count > MessageHeader.Len)
                        {
                            Console.WriteLine(">>>> index to big ERROR >>>>");
                        }
                        break;
                #endregion
                #region dispatchstate - IPT_Esc
                    case eDispatchState.IPT_Esc:
                        // The IPT escape byte is descrambled and advances the IPT index. This
                        // matches ScrambleIPTData, which scrambles its extra ESC with the next key
                        // entry.
                        byte valIPTEsc = (byte)(val ^ (IPT_SKey[IPT_skey_ridx]));
                        IPT_skey_ridx++;
                        IPT_skey_ridx = (byte)((IPT_skey_ridx % IPT_skey_len));

                        // A descrambled ESC is one literal ESC, and IPT payload reading resumes.
                        if (valIPTEsc == ESC) {
                            resultbuf [result_idx] = valIPTEsc;
                            result_idx++;
                            DispatchState = eDispatchState.IPT_Data;
                        } else {
                            // Any other value is already descrambled and is queued as the first
                            // header byte. IPT_MsgHeader then continues at the next key position.
                            MessageQ.Enqueue (valIPTEsc);
                            DispatchState = eDispatchState.IPT_MsgHeader;
                        }
                        break;
                #endregion
                #region dispatchstate - IPT_Data
                    case eDispatchState.IPT_Data:
                        // IPT payload. After a public login the key is all zeros, so a received
                        // 0x1B stays ESC and switches to IPT_Esc without any XOR effect.
                        byte oval2 = (byte)(val ^ (IPT_SKey [IPT_skey_ridx]));
                        IPT_skey_ridx++;
                        IPT_skey_ridx = (byte)((IPT_skey_ridx % IPT_skey_len));

                        if (oval2 == ESC) {
                            DispatchState = eDispatchState.IPT_Esc;
                        } else {
                            resultbuf [result_idx] = oval2;
                            result_idx++;
                        }
                        break;
                #endregion
                default:
                        break;
                }
            }
            // OnDATA gets the per-call array and the count of valid bytes; the array may be longer
            // than that count. Nothing is raised when this call produced no payload, and the
            // output is dropped when no handler is attached.
            if (result_idx > 0) {
                if (OnDATA != null)
                {
                    OnDATA(resultbuf, result_idx);
                    result_idx = 0;
                }
            }
        }

        /// <summary>
        /// Removes soll minus ist bytes from dataQ, stopping early if the queue runs empty; nothing
        /// is removed when ist is at least soll. For example, soll 12 with ist 9 removes three
        /// bytes. Dispatch calls it after a decoder has read ist of soll declared bytes.
        /// </summary>
        public void TrimQueue (Queue<Byte> dataQ, long soll, long ist)
        {
            for(; dataQ.Count > 0 && soll > ist;ist++)
            {
                dataQ.Dequeue ();
            }
        }
        
        
        /// <summary>
        /// Scrambles count bytes for the classic payload, using SKey from the send index, and
        /// appends them to dataQ. A byte that is ESC before scrambling is followed by one
        /// unscrambled ESC, which does not advance the index. Returns the total queue length,
        /// including anything already in dataQ. Example: {0x41, 0x1B} into an empty queue gives
        /// 0x41^k0, 0x1B^k1, 0x1B and returns 3.
        /// </summary>
        public int EncodeData (byte[] buffer, int count, Queue<Byte> dataQ)    
        {
            for (int i = 0; i<count; i++) {
                byte val = (byte)(buffer [i] ^ (SKey [skey_sidx]));
                skey_sidx++;
                skey_sidx = (byte)((skey_sidx % skey_len));
                dataQ.Enqueue (val);
                // The test is on the plaintext byte, matching the receiver, which checks the
                // descrambled value in Data.
                if (buffer [i] == ESC) {
                    dataQ.Enqueue (ESC);
                }
            }
            return dataQ.Count;
        }

        /// <summary>
        /// Appends a single scrambled ESC with no plain ESC after it. When the byte after it is not
        /// ESC, the receiver's Esc state takes that byte as the start of a classic header read as
        /// received. Returns 1 regardless of what dataQ already holds.
        /// </summary>
        public int EncodeESC (Queue<Byte> dataQ)    
        {
            byte val = (byte)(ESC ^ (SKey [skey_sidx]));
            skey_sidx++;
            skey_sidx = (byte)((skey_sidx % skey_len));
            dataQ.Enqueue (val);
            return 1;
        }

        /// <summary>
        /// Appends one ESC scrambled with the next IPT key entry. ScrambleIPTData uses it for the
        /// second ESC of a pair; followed by a non-ESC scrambled byte, it makes the receiver's
        /// IPT_Esc state start an IPT header. Returns 1.
        /// </summary>
        public int ScrambleIPT_ESC(Queue<Byte> dataQ)
        {
            byte val = (byte)(ESC ^ (IPT_SKey[IPT_skey_sidx]));
            IPT_skey_sidx++;
            IPT_skey_sidx = (byte)((IPT_skey_sidx % IPT_skey_len));
            dataQ.Enqueue(val);
            return 1;
        }


        /// <summary>
        /// Scrambles with IPT_SKey but does not double ESC bytes. This matches IPT_MsgHeader and
        /// IPT_MsgBody, which descramble a counted number of bytes without escape handling. Returns
        /// the total queue length.
        /// </summary>
        public int ScrambleIPT (byte[] buffer, int count, Queue<Byte> dataQ)    
        {
            for (int i = 0; i<count; i++) {
                byte val = (byte)(buffer [i] ^ (IPT_SKey [IPT_skey_sidx]));
                IPT_skey_sidx++;
                IPT_skey_sidx = (byte)((IPT_skey_sidx % IPT_skey_len));
                dataQ.Enqueue (val);
            }
            return dataQ.Count;
        }

        /// <summary>
        /// IPT counterpart of EncodeData, for payload read in IPT_Data. A plaintext ESC is followed
        /// by a second ESC scrambled with the next key entry, so each ESC uses two key positions.
        /// Example with key bytes k0 and k1: {0x1B} becomes 0x1B^k0, 0x1B^k1. Returns the total
        /// queue length.
        /// </summary>
        public int ScrambleIPTData(byte[] buffer, int count, Queue<Byte> dataQ)
        {
            for (int i = 0; i < count; i++)
            {
                byte val = (byte)(buffer[i] ^ (IPT_SKey[IPT_skey_sidx]));
                IPT_skey_sidx++;
                IPT_skey_sidx = (byte)((IPT_skey_sidx % IPT_skey_len));
                dataQ.Enqueue(val);
                if (buffer[i] == ESC)
                {
                    ScrambleIPT_ESC(dataQ);
                }
            }
            return dataQ.Count;
        }

        #region Eventhandler Register (OnUNKNOWN/OnWDT/OnLOGINRQU/OnLOGINRQU_CPS/OnLOGINRSP/OnLOGOUTRQU/OnCONNRQU/OnCONNRSP/OnTERMRQU/OnTERMRSP/OnNETSTATRSP/OnPVERRQU/OnPVERRSP/OnFWVERRQU/OnFWVERRSP/OnDEVINFORSP/OnDEVIDRQU/OnDEVIDRSP/OnIPSTATRQU/OnIPSTATRSP)

        /// <summary>
        /// Descrambled payload with escape pairs reduced to one ESC and message bytes removed. It
        /// also carries the eight header bytes re-emitted for a header with an unrecognised magic
        /// value.
        /// </summary>
        public event OnDATA_Delegate OnDATA;
        /// <summary>
        /// Raised by both dispatchers for commands that neither switch lists.
        /// </summary>
        public event OnUNKNOWN_Delegate OnUNKNOWN;
        /// <summary>
        /// Raised for command 0x4008 and also by the two-byte watchdog shortcut in MsgHeader.
        /// </summary>
        public event OnWDT_Delegate OnWDT;
        /// <summary>
        /// Raised after the new SKey is installed, so anything the handler sends through EncodeData
        /// already uses the new key from index 0.
        /// </summary>
        public event OnLOGINRQU_Delegate OnLOGINRQU;
        public event OnLOGINRQU_CPS_Delegate OnLOGINRQU_CPS;
        public event OnLOGINRSP_Delegate OnLOGINRSP;
        public event OnLOGOUTRQU_Delegate OnLOGOUTRQU;
        public event OnCONNRQU_Delegate OnCONNRQU;
        public event OnCONNRSP_Delegate OnCONNRSP;
        public event OnTERMRQU_Delegate OnTERMRQU;
        public event OnTERMRSP_Delegate OnTERMRSP;
        public event OnNETSTATRSP_Delegate OnNETSTATRSP;
        public event OnPVERRQU_Delegate OnPVERRQU;
        public event OnPVERRSP_Delegate OnPVERRSP;
        public event OnFWVERRQU_Delegate OnFWVERRQU;
        public event OnFWVERRSP_Delegate OnFWVERRSP;
        public event OnDEVINFORSP_Delegate OnDEVINFORSP;
        public event OnDEVIDRQU_Delegate OnDEVIDRQU;
        public event OnDEVIDRSP_Delegate OnDEVIDRSP;
        public event OnIPSTATRQU_Delegate OnIPSTATRQU;
        public event OnIPSTATRSP_Delegate OnIPSTATRSP;

        /// <summary>
        /// Raised after the received key has been copied into IPT_SKey and both IPT indices are
        /// zeroed.
        /// </summary>
        public event OnIptScrambledLoginRequest_Delegate OnIptScrambledLoginRequest;
        /// <summary>
        /// The IPT key is zeroed only when this request's header arrives in classic MsgHeader.
        /// Received in IPT mode, the current key is kept and only the indices restart.
        /// </summary>
        public event OnIptPublicLoginRequest_Delegate OnIptPublicLoginRequest;
        public event OnIptPublicLoginResponse_Delegate OnIptPublicLoginResponse;
        public event OnIptScrambledLoginResponse_Delegate OnIptScrambledLoginResponse;
        public event OnIptMaintenanceRequest_Delegate OnIptMaintenanceRequest;
        public event OnIptMaintenanceResponse_Delegate OnIptMaintenanceResponse;
        public event OnIptLogoutRequest_Delegate OnIptLogoutRequest;
        public event OnIptLogoutResponse_Delegate OnIptLogoutResponse;
        public event OnIptWtgRequest_Delegate OnIptWtgRequest;
        public event OnIptWtgResponse_Delegate OnIptWtgResponse;
        public event OnIptPushTargetRegisterRequest_Delegate OnIptPushTargetRegisterRequest;
        public event OnIptPushTargetRegisterResponse_Delegate OnIptPushTargetRegisterResponse;
        public event OnIptPushTargetDeregisterRequest_Delegate OnIptPushTargetDeregisterRequest;
        public event OnIptPushTargetDeregisterResponse_Delegate OnIptPushTargetDeregisterResponse;
        public event OnIptPushChannelOpenRequest_Delegate OnIptPushChannelOpenRequest;
        public event OnIptPushChannelOpenResponse_Delegate OnIptPushChannelOpenResponse;
        public event OnIptPushChannelCloseRequest_Delegate OnIptPushChannelCloseRequest;
        public event OnIptPushChannelCloseResponse_Delegate OnIptPushChannelCloseResponse;
        public event OnIptPushDataTransferRequest_Delegate OnIptPushDataTransferRequest;
        public event OnIptPushTargetNameListRequest_Delegate OnIptPushTargetNamelistRequest;
        public event OnIptPushDataTransferResponse_Delegate OnIptPushDataTransferResponse;
        public event OnIptConnectionOpenRequest_Delegate OnIptConnectionOpenRequest;
        public event OnIptConnectionOpenResponse_Delegate OnIptConnectionOpenResponse;
        public event OnIptConnectionCloseRequest_Delegate OnIptConnectionCloseRequest;
        public event OnIptConnectionCloseResponse_Delegate OnIptConnectionCloseResponse;
        public event OnIptProtocolVersionRequest_Delegate OnIptProtocolVersionRequest;
        public event OnIptProtocolVersionResponse_Delegate OnIptProtocolVersionResponse;
        public event OnIptDeviceFirmwareRequest_Delegate OnIptDeviceFirmwareRequest;
        public event OnIptDeviceFirmwareResponse_Delegate OnIptDeviceFirmwareResponse;
        public event OnIptDeviceIdentifierRequest_Delegate OnIptDeviceIdentifierRequest;
        public event OnIptDeviceIdentifierResponse_Delegate OnIptDeviceIdentifierResponse;
        public event OnIptNetworkStatusRequest_Delegate OnIptNetworkStatusRequest;
        public event OnIptNetworkStatusResponse_Delegate OnIptNetworkStatusResponse;
        public event OnIptIPStatisticRequest_Delegate OnIptIPStatisticRequest;
        public event OnIptIPStatisticResponse_Delegate OnIptIPStatisticResponse;
        public event OnIptDeviceAuthenticationRequest_Delegate OnIptDeviceAuthenticationRequest;
        public event OnIptDeviceAuthenticationResponse_Delegate OnIptDeviceAuthenticationResponse;
        public event OnIptDeviceTimeRequest_Delegate OnIptDeviceTimeRequest;
        public event OnIptDeviceTimeResponse_Delegate OnIptDeviceTimeResponse;
        public event OnIptPushTargetNamelistResponse_Delegate OnIptPushTargetNamelistResponse;
        public event OnIptTracerouteRequest_Delegate OnIptTracerouteRequest;
        public event OnIptTracerouteResponse_Delegate OnIptTracerouteResponse;
        public event OnIptUnknownCommandResponse_Delegate OnIptUnknownCommandResponse;

        #endregion

        /// <summary>
        /// Decodes the classic message in MessageQ according to MessageHeader.Command and raises
        /// its event. Returns the number of bytes the decoder reported consuming, which Dispatch
        /// passes to TrimQueue as ist.
        /// </summary>
        private int DispatchMsg () 
        {
            int aktMessageLen = 0;
            switch (MessageHeader.Command) {
            case 0x4008:{  //IPT_WDT
                TscDeviceMsg_WDT msg = new TscDeviceMsg_WDT (MessageHeader);
                aktMessageLen = msg.Decode (MessageQ);
                if (OnWDT != null)
                    OnWDT (msg);
                    }
                    break;
                    
                // Both classic login requests carry a new SKey. It is copied into the existing
                // SKey array, its length becomes the modulus, and both indices restart at 0, so
                // the next payload byte in either direction uses the new key from its first entry.
                // CopyTo needs the SKey array to be at least as long as the received key.
                case 0x8001:{  //IPT_LOGINRQU_CPS
                    TscDeviceMsg_LOGINRQU_CPS msg = new TscDeviceMsg_LOGINRQU_CPS (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                    msg.SKey.CopyTo (SKey, 0);
                    skey_len = msg.SKey.Length;
                    skey_ridx = 0;
                    skey_sidx = 0;
                if (OnLOGINRQU_CPS != null)
                    OnLOGINRQU_CPS (msg);
                    }
                    break;
                // Same key installation as 0x8001, followed by the plain login event.
                case 0x8101:{  //IPT_LOGINRQU
                    TscDeviceMsg_LOGINRQU msg = new TscDeviceMsg_LOGINRQU (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                    msg.SKey.CopyTo (SKey, 0);
                    skey_len = msg.SKey.Length;
                    skey_ridx = 0;
                    skey_sidx = 0;
                if (OnLOGINRQU != null)
                    OnLOGINRQU (msg);
                    }
                    break;
                // Responses and queries from here on only decode and notify; keys, indices and
                // state are untouched.
                case 0x0001:   //IPT_LOGINRSP
                    {  
                    TscDeviceMsg_LOGINRSP msg = new TscDeviceMsg_LOGINRSP (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnLOGINRSP != null)
                    OnLOGINRSP (msg);
                    }
                             break;
                case 0x7001:   //IPT_LOGOUTRQU
                    {   
                    TscDeviceMsg_LOGOUTRQU msg = new TscDeviceMsg_LOGOUTRQU (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                    // After a logout the next bytes are read as a classic header again, not as
                    // scrambled payload. Dispatch set Data before this call, so this assignment is
                    // what remains. Keys and indices are kept.
                    DispatchState = eDispatchState.MsgHeader;
                if (OnLOGOUTRQU != null)
                    OnLOGOUTRQU (msg);
                    }
                             break;
                case 0x8007:
                    {   //IPT_CONNRQU
                    TscDeviceMsg_CONNRQU msg = new TscDeviceMsg_CONNRQU (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnCONNRQU != null)
                    OnCONNRQU (msg);
                    }
                             break;
                case 0x0007:   //IPT_CONNRSP
                    {  
                    TscDeviceMsg_CONNRSP msg = new TscDeviceMsg_CONNRSP (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnCONNRSP != null)
                    OnCONNRSP (msg);
                    }
                             break;
                case 0x8008:
                    {   //IPT_TERMRQU
                    TscDeviceMsg_TERMRQU msg = new TscDeviceMsg_TERMRQU (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnTERMRQU != null)
                    OnTERMRQU (msg);
                    }
                             break;
                case 0x800A:
                    {   //IPT_PVERRQU
                    TscDeviceMsg_PVERRQU msg = new TscDeviceMsg_PVERRQU (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnPVERRQU != null)
                    OnPVERRQU (msg);
                    }
                             break;
                case 0x800B:
                    {   //IPT_FWVERRQU
                    TscDeviceMsg_FWVERRQU msg = new TscDeviceMsg_FWVERRQU (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnFWVERRQU != null)
                    OnFWVERRQU (msg);
                    }
                             break;
                case 0x0008:   //IPT_TERMRSP
                    {  
                    TscDeviceMsg_TERMRSP msg = new TscDeviceMsg_TERMRSP (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnTERMRSP != null)
                    OnTERMRSP (msg);
                    }
                             break;
                case 0x0009:   //IPT_NETSTATRSP
                    {  
                    TscDeviceMsg_NETSTATRSP msg = new TscDeviceMsg_NETSTATRSP (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnNETSTATRSP != null)
                    OnNETSTATRSP (msg);
                    }
                             break;
                case 0x000A:   //IPT_PVERRSP
                    {  
                    TscDeviceMsg_PVERRSP msg = new TscDeviceMsg_PVERRSP (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnPVERRSP != null)
                    OnPVERRSP (msg);
                    }
                             break;
                case 0x000B:   //IPT_FWVERRSP
                    {  
                    TscDeviceMsg_FWVERRSP msg = new TscDeviceMsg_FWVERRSP (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnFWVERRSP != null)
                    OnFWVERRSP (msg);
                    }
                             break;
                case 0x000C:   //IPT_DEVINFORSP
                    {  
                    TscDeviceMsg_DEVINFORSP msg = new TscDeviceMsg_DEVINFORSP (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                    if (OnDEVINFORSP != null)
                        OnDEVINFORSP (msg);
                    }
                             break;
                case 0x8014:   //IPT_DEVIDRQU
                    {  
                    TscDeviceMsg_DEVIDRQU msg = new TscDeviceMsg_DEVIDRQU (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnDEVIDRQU != null)
                    OnDEVIDRQU (msg);
                    }
                             break;
                case 0x0014:   //IPT_DEVIDRSP
                    {  
                    TscDeviceMsg_DEVIDRSP msg = new TscDeviceMsg_DEVIDRSP (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnDEVIDRSP != null)
                    OnDEVIDRSP (msg);
                    }
                             break;
                case 0x8016:   //IPT_IPSTATRQU
                    {  
                    TscDeviceMsg_IPSTATRQU msg = new TscDeviceMsg_IPSTATRQU (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnIPSTATRQU != null)
                    OnIPSTATRQU (msg);
                    }
                             break;
                case 0x0016:   //IPT_IPSTATRSP
                    {  
                    TscDeviceMsg_IPSTATRSP msg = new TscDeviceMsg_IPSTATRSP (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnIPSTATRSP != null)
                    OnIPSTATRSP (msg);
                    }
                             break;
                // Installs the received IPT key with both IPT indices at 0 after the copy, leaving
                // the classic key untouched.
                case TSC3DefCommands.IPT_SCRAMBLED_LOGIN_REQUEST:
                {
                    TscDeviceMsg_IptScrambledLoginRequest msg = new TscDeviceMsg_IptScrambledLoginRequest(MessageHeader);
                    IPT_skey_ridx = 0;
                    IPT_skey_sidx = 0;
                    aktMessageLen = msg.Decode(MessageQ);
                    msg.SKey.CopyTo(IPT_SKey, 0);
                    IPT_skey_len = msg.SKey.Length;
                    IPT_skey_ridx = 0;
                    IPT_skey_sidx = 0;
                    if (OnIptScrambledLoginRequest != null)
                        OnIptScrambledLoginRequest(msg);
                }
                break;
                // Restarts both IPT indices without changing the IPT key.
                case TSC3DefCommands.IPT_PUBLIC_LOGIN_REQUEST:
                {
                    TscDeviceMsg_IptPublicLoginRequest msg = new TscDeviceMsg_IptPublicLoginRequest(MessageHeader);
                    IPT_skey_ridx = 0;
                    IPT_skey_sidx = 0;
                    aktMessageLen = msg.Decode(MessageQ);
                    IPT_skey_ridx = 0;
                    IPT_skey_sidx = 0;
                    if (OnIptPublicLoginRequest != null)
                        OnIptPublicLoginRequest(msg);
                }
                break;
                // Any command not listed is decoded as a generic message and reported through
                // OnUNKNOWN.
                default:
                {
                    TscDeviceMsg_UNKNOWN msg = new TscDeviceMsg_UNKNOWN (MessageHeader);
                    aktMessageLen = msg.Decode (MessageQ);
                if (OnUNKNOWN != null)
                    OnUNKNOWN (msg);
                }
                break;
            }
            // Every case assigns aktMessageLen from its Decode, so the caller trims by exactly
            // what the decoder reported.
            return aktMessageLen;
        }

        /// <summary>
        /// IPT counterpart of DispatchMsg, reached from IPT_MsgHeader, IPT_MsgBody and from a login
        /// request header seen in classic MsgHeader. Only the two login requests touch key state.
        /// No case changes DispatchState, and Dispatch sets it to IPT_Data after the call returns.
        /// </summary>
        private int Dispatch_IPT_Msg()
        {
            int aktMessageLen = 0;
            switch (MessageHeader.Command)
            {
                // Both IPT indices restart while the key stays as it is, so sending and receiving
                // resume from the first key entry.
                case TSC3DefCommands.IPT_PUBLIC_LOGIN_REQUEST:
                    {
                        TscDeviceMsg_IptPublicLoginRequest msg = new TscDeviceMsg_IptPublicLoginRequest(MessageHeader);
                        IPT_skey_ridx = 0;
                        IPT_skey_sidx = 0;
                        aktMessageLen = msg.Decode(MessageQ);
                        IPT_skey_ridx = 0;
                        IPT_skey_sidx = 0;
                        if (OnIptPublicLoginRequest != null)
                            OnIptPublicLoginRequest(msg);
                    }
                    break;
                // The received key is copied into the current IPT_SKey array, which must be at
                // least as long as that key, and its length becomes the modulus. Zeroing the
                // indices after the copy makes both directions start from the first entry of the
                // new key.
                case TSC3DefCommands.IPT_SCRAMBLED_LOGIN_REQUEST:
                    {
                        TscDeviceMsg_IptScrambledLoginRequest msg = new TscDeviceMsg_IptScrambledLoginRequest(MessageHeader);
                        IPT_skey_ridx = 0;
                        IPT_skey_sidx = 0;
                        aktMessageLen = msg.Decode(MessageQ);
                        msg.SKey.CopyTo(IPT_SKey, 0);
                        IPT_skey_len = msg.SKey.Length;
                        IPT_skey_ridx = 0;
                        IPT_skey_sidx = 0;
                        if (OnIptScrambledLoginRequest != null)
                            OnIptScrambledLoginRequest(msg);
                    }
                    break;
                // Responses and the remaining requests only decode and notify; no key, index or
                // state changes happen here.
                case TSC3DefCommands.IPT_PUBLIC_LOGIN_RESPONSE:
                    {
                        TscDeviceMsg_IptPublicLoginResponse msg = new TscDeviceMsg_IptPublicLoginResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPublicLoginResponse != null)
                            OnIptPublicLoginResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_SCRAMBLED_LOGIN_RESPONSE:
                    {
                        TscDeviceMsg_IptScrambledLoginResponse msg = new TscDeviceMsg_IptScrambledLoginResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptScrambledLoginResponse != null)
                            OnIptScrambledLoginResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_MAINTENANCE_LOGIN_REQUEST:
                    {
                        TscDeviceMsg_IptMaintenanceRequest msg = new TscDeviceMsg_IptMaintenanceRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptMaintenanceRequest != null)
                            OnIptMaintenanceRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_MAINTENANCE_LOGIN_RESPONSE:
                    {
                        TscDeviceMsg_IptMaintenanceResponse msg = new TscDeviceMsg_IptMaintenanceResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptMaintenanceResponse != null)
                            OnIptMaintenanceResponse(msg);
                    }
                    break;
                // Unlike classic 0x7001, an IPT logout leaves the stream in IPT_Data with the
                // current key and positions.
                case TSC3DefCommands.IPT_LOGOUT_REQUEST:
                    {
                        TscDeviceMsg_IptLogoutRequest msg = new TscDeviceMsg_IptLogoutRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptLogoutRequest != null)
                            OnIptLogoutRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_LOGOUT_RESPONSE:
                    {
                        TscDeviceMsg_IptLogoutResponse msg = new TscDeviceMsg_IptLogoutResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptLogoutResponse != null)
                            OnIptLogoutResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_WTG_REQUEST:
                    {
                        TscDeviceMsg_IptWtgRequest msg = new TscDeviceMsg_IptWtgRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptWtgRequest != null)
                            OnIptWtgRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_WTG_RESPONSE:
                    {
                        TscDeviceMsg_IptWtgResponse msg = new TscDeviceMsg_IptWtgResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptWtgResponse != null)
                            OnIptWtgResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_CHANNEL_OPEN_REQUEST:
                    {
                        TscDeviceMsg_IptPushChannelOpenRequest msg = new TscDeviceMsg_IptPushChannelOpenRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushChannelOpenRequest != null)
                            OnIptPushChannelOpenRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_CHANNEL_OPEN_RESPONSE:
                    {
                        TscDeviceMsg_IptPushChannelOpenResponse msg = new TscDeviceMsg_IptPushChannelOpenResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushChannelOpenResponse != null)
                            OnIptPushChannelOpenResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_CHANNEL_CLOSE_REQUEST:
                    {
                        TscDeviceMsg_IptPushChannelCloseRequest msg = new TscDeviceMsg_IptPushChannelCloseRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushChannelCloseRequest != null)
                            OnIptPushChannelCloseRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_CHANNEL_CLOSE_RESPONSE:
                    {
                        TscDeviceMsg_IptPushChannelCloseResponse msg = new TscDeviceMsg_IptPushChannelCloseResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushChannelCloseResponse != null)
                            OnIptPushChannelCloseResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_DATA_TRANSFER_REQUEST:
                    {
                        TscDeviceMsg_IptPushDataTransferRequest msg = new TscDeviceMsg_IptPushDataTransferRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushDataTransferRequest != null)
                            OnIptPushDataTransferRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_DATA_TRANSFER_RESPONSE:
                    {
                        TscDeviceMsg_IptPushDataTransferResponse msg = new TscDeviceMsg_IptPushDataTransferResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushDataTransferResponse != null)
                            OnIptPushDataTransferResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_CONNECTION_OPEN_REQUEST:
                    {
                        TscDeviceMsg_IptConnectionOpenRequest msg = new TscDeviceMsg_IptConnectionOpenRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptConnectionOpenRequest != null)
                            OnIptConnectionOpenRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_CONNECTION_OPEN_RESPONSE:
                    {
                        TscDeviceMsg_IptConnectionOpenResponse msg = new TscDeviceMsg_IptConnectionOpenResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptConnectionOpenResponse != null)
                            OnIptConnectionOpenResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_CONNECTION_CLOSE_REQUEST:
                    {
                        TscDeviceMsg_IptConnectionCloseRequest msg = new TscDeviceMsg_IptConnectionCloseRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptConnectionCloseRequest != null)
                            OnIptConnectionCloseRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_CONNECTION_CLOSE_RESPONSE:
                    {
                        TscDeviceMsg_IptConnectionCloseResponse msg = new TscDeviceMsg_IptConnectionCloseResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptConnectionCloseResponse != null)
                            OnIptConnectionCloseResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PROTOCOL_VERSION_REQUEST:
                    {
                        TscDeviceMsg_IptProtocolVersionRequest msg = new TscDeviceMsg_IptProtocolVersionRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptProtocolVersionRequest != null)
                            OnIptProtocolVersionRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PROTOCOL_VERSION_RESPONSE:
                    {
                        TscDeviceMsg_IptProtocolVersionResponse msg = new TscDeviceMsg_IptProtocolVersionResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptProtocolVersionResponse != null)
                            OnIptProtocolVersionResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_DEVICE_FIRMWARE_REQUEST:
                    {
                        TscDeviceMsg_IptDeviceFirmwareRequest msg = new TscDeviceMsg_IptDeviceFirmwareRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptDeviceFirmwareRequest != null)
                            OnIptDeviceFirmwareRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_DEVICE_FIRMWARE_RESPONSE:
                    {
                        TscDeviceMsg_IptDeviceFirmwareResponse msg = new TscDeviceMsg_IptDeviceFirmwareResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptDeviceFirmwareResponse != null)
                            OnIptDeviceFirmwareResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_DEVICE_IDENTIFIER_REQUEST:
                    {
                        TscDeviceMsg_IptDeviceIdentifierRequest msg = new TscDeviceMsg_IptDeviceIdentifierRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptDeviceIdentifierRequest != null)
                            OnIptDeviceIdentifierRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_DEVICE_IDENTIFIER_RESPONSE:
                    {
                        TscDeviceMsg_IptDeviceIdentifierResponse msg = new TscDeviceMsg_IptDeviceIdentifierResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptDeviceIdentifierResponse != null)
                            OnIptDeviceIdentifierResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_NETWORK_STATUS_REQUEST:
                    {
                        TscDeviceMsg_IptNetworkStatusRequest msg = new TscDeviceMsg_IptNetworkStatusRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptNetworkStatusRequest != null)
                            OnIptNetworkStatusRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_NETWORK_STATUS_RESPONSE:
                    {
                        TscDeviceMsg_IptNetworkStatusResponse msg = new TscDeviceMsg_IptNetworkStatusResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptNetworkStatusResponse != null)
                            OnIptNetworkStatusResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_IP_STATISTIC_REQUEST:
                    {
                        TscDeviceMsg_IptIPStatisticRequest msg = new TscDeviceMsg_IptIPStatisticRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptIPStatisticRequest != null)
                            OnIptIPStatisticRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_IP_STATISTIC_RESPONSE:
                    {
                        TscDeviceMsg_IptIPStatisticResponse msg = new TscDeviceMsg_IptIPStatisticResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptIPStatisticResponse != null)
                            OnIptIPStatisticResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_DEVICE_AUTHENTICATION_REQUEST:
                    {
                        TscDeviceMsg_IptDeviceAuthenticationRequest msg = new TscDeviceMsg_IptDeviceAuthenticationRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptDeviceAuthenticationRequest != null)
                            OnIptDeviceAuthenticationRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_DEVICE_AUTHENTICATION_RESPONSE:
                    {
                        TscDeviceMsg_IptDeviceAuthenticationResponse msg = new TscDeviceMsg_IptDeviceAuthenticationResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptDeviceAuthenticationResponse != null)
                            OnIptDeviceAuthenticationResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_DEVICE_TIME_REQUEST:
                    {
                        TscDeviceMsg_IptDeviceTimeRequest msg = new TscDeviceMsg_IptDeviceTimeRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptDeviceTimeRequest != null)
                            OnIptDeviceTimeRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_DEVICE_TIME_RESPONSE:
                    {
                        TscDeviceMsg_IptDeviceTimeResponse msg = new TscDeviceMsg_IptDeviceTimeResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptDeviceTimeResponse != null)
                            OnIptDeviceTimeResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_TARGET_NAMELIST_REQUEST:
                    {
                        TscDeviceMsg_IptPushTargetNamelistRequest msg = new TscDeviceMsg_IptPushTargetNamelistRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushTargetNamelistRequest != null)
                            OnIptPushTargetNamelistRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_TARGET_NAMELIST_RESPONSE:
                    {
                        TscDeviceMsg_IptPushTargetNamelistResponse msg = new TscDeviceMsg_IptPushTargetNamelistResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushTargetNamelistResponse != null)
                            OnIptPushTargetNamelistResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_TRACEROUTE_REQUEST:
                    {
                        TscDeviceMsg_IptTracerouteRequest msg = new TscDeviceMsg_IptTracerouteRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptTracerouteRequest != null)
                            OnIptTracerouteRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_TRACEROUTE_RESPONSE:
                    {
                        TscDeviceMsg_IptTracerouteResponse msg = new TscDeviceMsg_IptTracerouteResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptTracerouteResponse != null)
                            OnIptTracerouteResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_TARGET_REGISTER_REQUEST:
                    {
                        TscDeviceMsg_IptPushTargetRegisterRequest msg = new TscDeviceMsg_IptPushTargetRegisterRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushTargetRegisterRequest != null)
                            OnIptPushTargetRegisterRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_TARGET_REGISTER_RESPONSE:
                    {
                        TscDeviceMsg_IptPushTargetRegisterResponse msg = new TscDeviceMsg_IptPushTargetRegisterResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushTargetRegisterResponse != null)
                            OnIptPushTargetRegisterResponse(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_TARGET_DEREGISTER_REQUEST:
                    {
                        TscDeviceMsg_IptPushTargetDeregisterRequest msg = new TscDeviceMsg_IptPushTargetDeregisterRequest(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushTargetDeregisterRequest != null)
                            OnIptPushTargetDeregisterRequest(msg);
                    }
                    break;
                case TSC3DefCommands.IPT_PUSH_TARGET_DEREGISTER_RESPONSE:
                    {
                        TscDeviceMsg_IptPushTargetDeregisterResponse msg = new TscDeviceMsg_IptPushTargetDeregisterResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptPushTargetDeregisterResponse != null)
                            OnIptPushTargetDeregisterResponse(msg);
                    }
                    break;
                // A decoded IPT unknown-command response gets its own event, separate from
                // OnUNKNOWN.
                case TSC3DefCommands.IPT_UNKNOWN_COMMAND_RESPONSE:
                    {
                        TscDeviceMsg_IptUnknownCommandResponse msg = new TscDeviceMsg_IptUnknownCommandResponse(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnIptUnknownCommandResponse != null)
                            OnIptUnknownCommandResponse(msg);
                    }
                    break;
                // Commands not listed fall back to the generic unknown message and OnUNKNOWN, the
                // same event DispatchMsg uses.
                default:
                    {
                        TscDeviceMsg_UNKNOWN msg = new TscDeviceMsg_UNKNOWN(MessageHeader);
                        aktMessageLen = msg.Decode(MessageQ);
                        if (OnUNKNOWN != null)
                            OnUNKNOWN(msg);
                    }
                    break;
            }

            // Every case assigns aktMessageLen from its Decode, so Dispatch trims the body by what
            // the decoder consumed.
            return aktMessageLen;
        }
    }
}
