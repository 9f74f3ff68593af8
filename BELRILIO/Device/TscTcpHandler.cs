/*
 * Defines the message bodies for the IPT traceroute, device authentication, device time, push
 * target, push channel, push data transfer and connection commands, each as a TscDeviceMsg
 * subclass with a Decode that reads fields from a byte queue and an Encode that writes them.
 * Decode reads only the body: the header is supplied separately, usually through the constructor,
 * and fields are read in declaration order while the counts each field returns are summed. Encode
 * creates a header if none exists, stamps it with the command code for its class, sets Header.Len
 * to the body length computed from the field sizes, writes the header, and then writes the fields
 * in the same order Decode reads them. PushTargetNameListFilter, PushTargetNameListEntry,
 * PushTargetNameList and PushTargetNameReq are nested bodies that write no header and expose Size
 * so the enclosing message can compute its length before encoding.
 */
using System;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using BELRILIO;
using BELRILIO.Device;

namespace BELRILIO.Device
{
    /// <summary>
    /// Traceroute request body with four fields, read and written in the order IPTLink,
    /// TracerouteIndex, HopCounter, PushChannelNumber; Decode and Encode must keep that same order
    /// or every later field would be read from the wrong bytes.
    /// </summary>
    public class TscDeviceMsg_IptTracerouteRequest : TscDeviceMsg
    {
        public I1 IPTLink = new I1();
        public I2 TracerouteIndex = new I2();
        public I2 HopCounter = new I2();
        public I1 PushChannelNumber = new I1();

        public TscDeviceMsg_IptTracerouteRequest()
        {
        }
        /// <summary>
        /// Takes a header that has already been read, so the Decode call that follows only has to
        /// consume the body bytes after it.
        /// </summary>
        public TscDeviceMsg_IptTracerouteRequest(tscp_header header)
            : base(header)
        {
        }
        /// <summary>
        /// Hands the sequence byte to the base class; Encode still sets Command and Len on whatever
        /// header exists when it runs.
        /// </summary>
        public TscDeviceMsg_IptTracerouteRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            // The fields' byte counts are summed; a field that fails adds 0 rather than stopping
            // the decode, and later fields still try to read from the queue.
            int byteCount = 0;
            byteCount += IPTLink.Decode(dataQ);
            byteCount += TracerouteIndex.Decode(dataQ);
            byteCount += HopCounter.Decode(dataQ);
            byteCount += PushChannelNumber.Decode(dataQ);
            return byteCount;
        }
        /// <summary>
        /// The body length is computed before anything is written because the header, which carries
        /// Len, goes onto the queue first; the four Size terms correspond one to one to the four
        /// fields encoded afterwards, so adding a field means adding both a Size term and an Encode
        /// call.
        /// </summary>
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            // A message built with the parameterless constructor has no header yet; one is created
            // here so Encode can always write a header before the body.
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_TRACEROUTE_REQUEST;
            len += I1.Size();
            len += I2.Size();
            len += I2.Size();
            len += I1.Size();
            // Len counts the body only; the header's own bytes are not part of it.
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += IPTLink.Encode(dataQ);
            byteCount += TracerouteIndex.Encode(dataQ);
            byteCount += HopCounter.Encode(dataQ);
            byteCount += PushChannelNumber.Encode(dataQ);
            // The result is the header's byte count plus each field's, as reported by their Encode
            // calls.
            return byteCount;
        }
     }



    /// <summary>
    /// Traceroute reply body: TracerouteIndex followed by HopCounter, without the link and channel
    /// fields the request carries.
    /// </summary>
    public class TscDeviceMsg_IptTracerouteResponse : TscDeviceMsg
    {
        public I2 TracerouteIndex = new I2();
        public I2 HopCounter = new I2();

        public TscDeviceMsg_IptTracerouteResponse()
        {
        }
        public TscDeviceMsg_IptTracerouteResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptTracerouteResponse(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += TracerouteIndex.Decode(dataQ);
            byteCount += HopCounter.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_TRACEROUTE_RESPONSE;
            // Two I2.Size terms, one for each of the two fields written below, in the same order.
            len += I2.Size();
            len += I2.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += TracerouteIndex.Encode(dataQ);
            byteCount += HopCounter.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Authentication request with no body fields: Decode consumes nothing and Encode writes only
    /// the header.
    /// </summary>
    public class TscDeviceMsg_IptDeviceAuthenticationRequest : TscDeviceMsg
    { 
        public TscDeviceMsg_IptDeviceAuthenticationRequest()
        {
        }
        public TscDeviceMsg_IptDeviceAuthenticationRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptDeviceAuthenticationRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            // There is no body to read, so this decode never consumes bytes and returns 0.
            int byteCount = 0;
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_DEVICE_AUTHENTICATION_REQUEST;
            // len is never increased in this method, so the header announces a zero-length body.
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Authentication reply carrying four strings; each defaults to empty, so StringSize and
    /// EncodeString always have a non-null value even when the caller sets none.
    /// </summary>
    public class TscDeviceMsg_IptDeviceAuthenticationResponse : TscDeviceMsg
    {
        public string account = "";
        public string password = "";
        public string number = "";
        public string description = "";

        public TscDeviceMsg_IptDeviceAuthenticationResponse()
        {
        }
        public TscDeviceMsg_IptDeviceAuthenticationResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptDeviceAuthenticationResponse(byte sequence)
            : base(sequence)
        {
        }
        /// <summary>
        /// Strings are read in the order account, password, number, description, and that order
        /// must match Encode; the limits passed for account (62) and number (79) are the same ones
        /// used for fields of those names elsewhere in this file.
        /// </summary>
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;

            byteCount += ExtractString(dataQ, ref account, 62, false); 
            byteCount += ExtractString(dataQ, ref password, 30, false); 
            byteCount += ExtractString(dataQ, ref number, 79, false); 
            byteCount += ExtractString(dataQ, ref description, 255, false); 
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_DEVICE_AUTHENTICATION_RESPONSE;
            // Each StringSize term has to equal what the matching EncodeString call below writes,
            // otherwise Len would disagree with the bytes actually placed on the queue.
            len += StringSize(account); 
            len += StringSize(password); 
            len += StringSize(number); 
            len += StringSize(description); 
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += EncodeString(dataQ, account); 
            byteCount += EncodeString(dataQ, password); 
            byteCount += EncodeString(dataQ, number); 
            byteCount += EncodeString(dataQ, description); 
            return byteCount;
        }
     }



    /// <summary>
    /// Time request with no body fields; like the authentication request it sends just a header
    /// with Len 0.
    /// </summary>
    public class TscDeviceMsg_IptDeviceTimeRequest : TscDeviceMsg
    { 
        public TscDeviceMsg_IptDeviceTimeRequest()
        {
        }
        public TscDeviceMsg_IptDeviceTimeRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptDeviceTimeRequest(byte sequence)
            : base(sequence)
        {
        }
        /// <summary>
        /// Returns 0 without touching the queue, so any bytes already present remain for the
        /// caller.
        /// </summary>
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_DEVICE_TIME_REQUEST;
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Time reply holding a single I4 field named time; nothing in this class interprets its value.
    /// </summary>
    public class TscDeviceMsg_IptDeviceTimeResponse : TscDeviceMsg
    { 
        public I4 time = new I4();

        public TscDeviceMsg_IptDeviceTimeResponse()
        {
        }
        public TscDeviceMsg_IptDeviceTimeResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptDeviceTimeResponse(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += time.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_DEVICE_TIME_RESPONSE;
            len += I4.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += time.Encode(dataQ);
            return byteCount;
        }
     }


    /// <summary>
    /// Push target registration request: a name string followed by maxPacketSize and maxWindowSize;
    /// because the string comes first, its encoded length decides where the two numeric fields sit
    /// in the body.
    /// </summary>
    public class TscDeviceMsg_IptPushTargetRegisterRequest : TscDeviceMsg
    {
        public string targetName = "";  
        public I2 maxPacketSize = new I2();
        public I1 maxWindowSize = new I1();
        
        
        public TscDeviceMsg_IptPushTargetRegisterRequest()
        {
        }
        public TscDeviceMsg_IptPushTargetRegisterRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushTargetRegisterRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            // Uses the same 255 limit passed for targetName in every class of this file.
            byteCount += ExtractString(dataQ, ref targetName,255, false); 
            byteCount += maxPacketSize.Decode(dataQ);
            byteCount += maxWindowSize.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_TARGET_REGISTER_REQUEST;
            len += StringSize(targetName); 
            len += I2.Size();
            len += I1.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += EncodeString(dataQ, targetName); 
            byteCount += maxPacketSize.Encode(dataQ);
            byteCount += maxWindowSize.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Registration reply: a response field followed by the channelNumber assigned by the replying
    /// side.
    /// </summary>
    public class TscDeviceMsg_IptPushTargetRegisterResponse : TscDeviceMsg
    {
        public I1 response = new I1();
        public I4 channelNumber = new I4();
        public TscDeviceMsg_IptPushTargetRegisterResponse()
        {
        }
        public TscDeviceMsg_IptPushTargetRegisterResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushTargetRegisterResponse(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += response.Decode(dataQ);
            byteCount += channelNumber.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_TARGET_REGISTER_RESPONSE;
            // The size terms are added in a different order from the writes below (I4 before I1,
            // while response is written before channelNumber), which leaves the total unchanged;
            // only the write order has to match Decode.
            len += I4.Size();
            len += I1.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += response.Encode(dataQ);
            byteCount += channelNumber.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Deregistration request whose whole body is the target name string.
    /// </summary>
    public class TscDeviceMsg_IptPushTargetDeregisterRequest : TscDeviceMsg
    { 
        public string targetName = "";

        public TscDeviceMsg_IptPushTargetDeregisterRequest()
        {
        }
        public TscDeviceMsg_IptPushTargetDeregisterRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushTargetDeregisterRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            // With a single field, the returned count is just what ExtractString reports for
            // targetName.
            byteCount += ExtractString(dataQ, ref targetName,255, false); 
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_TARGET_DEREGISTER_REQUEST;
            len += StringSize(targetName); 
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += EncodeString(dataQ, targetName); 
            return byteCount;
        }
     }



    /// <summary>
    /// Deregistration reply: a response field followed by a target name string.
    /// </summary>
    public class TscDeviceMsg_IptPushTargetDeregisterResponse : TscDeviceMsg
    {
        public I1 response = new I1();
        public string targetName = "";

        public TscDeviceMsg_IptPushTargetDeregisterResponse()
        {
        }
        public TscDeviceMsg_IptPushTargetDeregisterResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushTargetDeregisterResponse(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            // response is read first, before the name, matching the order in which Encode writes
            // them.
            byteCount += response.Decode(dataQ);
            byteCount += ExtractString(dataQ, ref targetName,255, false); 
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_TARGET_DEREGISTER_RESPONSE;
            len += I1.Size();
            len += StringSize(targetName); 
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += response.Encode(dataQ);
            byteCount += EncodeString(dataQ, targetName); 
            return byteCount;
        }
     }



    /// <summary>
    /// Nested body of five strings; it writes no header, and in this file it is encoded inside
    /// TscDeviceMsg_IptPushTargetNamelistRequest, which uses Size to set its own Len.
    /// </summary>
    public class PushTargetNameListFilter : TscDeviceMsg
    {
        public string targetName = ""; 
        public string account = ""; 
        public string number = ""; 
        public string version = ""; 
        public string deviceId = ""; 

        public PushTargetNameListFilter()
        {
        }
        /// <summary>
        /// Reads the five strings in the same order Encode and Size list them; version and deviceId
        /// both use the limit 19.
        /// </summary>
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += ExtractString(dataQ, ref targetName,255, false); 
            byteCount += ExtractString(dataQ, ref account, 62, false); 
            byteCount += ExtractString(dataQ, ref number, 79, false); 
            byteCount += ExtractString(dataQ, ref version, 19, false); 
            byteCount += ExtractString(dataQ, ref deviceId, 19, false); 
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += EncodeString(dataQ, targetName); 
            byteCount += EncodeString(dataQ, account); 
            byteCount += EncodeString(dataQ, number); 
            byteCount += EncodeString(dataQ, version); 
            byteCount += EncodeString(dataQ, deviceId); 
            return byteCount;
        }
        /// <summary>
        /// Sum of StringSize over the same five fields Encode writes; the enclosing request calls
        /// this before encoding so its header length matches the bytes that follow.
        /// </summary>
        public int Size()
        {
            int len = 0;
            len += StringSize(targetName); 
            len += StringSize(account); 
            len += StringSize(number); 
            len += StringSize(version); 
            len += StringSize(deviceId); 
            return len;
        }
    }
    /// <summary>
    /// Name-list request whose entire body is one filter.
    /// </summary>
    public class TscDeviceMsg_IptPushTargetNamelistRequest : TscDeviceMsg
    {
        public PushTargetNameListFilter pushTargetNameListFilter = new PushTargetNameListFilter();

        public TscDeviceMsg_IptPushTargetNamelistRequest()
        {
        }
        public TscDeviceMsg_IptPushTargetNamelistRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushTargetNamelistRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += pushTargetNameListFilter.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_TARGET_NAMELIST_REQUEST;
            // Because the filter is the only body field, its Size is the whole body length.
            len += pushTargetNameListFilter.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += pushTargetNameListFilter.Encode(dataQ);
            return byteCount;
        }
     }


    /// <summary>
    /// One list entry: the same five strings as the filter with transferStatus appended, so its
    /// layout is the filter's plus one trailing field.
    /// </summary>
    public class PushTargetNameListEntry : TscDeviceMsg
    {
        public string targetName = ""; 
        public string account = ""; 
        public string number = ""; 
        public string version = ""; 
        public string deviceId = ""; 
        public I1 transferStatus = new I1();

        public PushTargetNameListEntry()
        {
        }
        /// <summary>
        /// The five strings must be read before transferStatus; reading them in any other order
        /// would misplace every field after the first one that differs.
        /// </summary>
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += ExtractString(dataQ, ref targetName,255, false); 
            byteCount += ExtractString(dataQ, ref account, 62, false); 
            byteCount += ExtractString(dataQ, ref number, 79, false); 
            byteCount += ExtractString(dataQ, ref version, 19, false); 
            byteCount += ExtractString(dataQ, ref deviceId, 19, false); 
            byteCount += transferStatus.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += EncodeString(dataQ, targetName); 
            byteCount += EncodeString(dataQ, account); 
            byteCount += EncodeString(dataQ, number); 
            byteCount += EncodeString(dataQ, version); 
            byteCount += EncodeString(dataQ, deviceId); 
            byteCount += transferStatus.Encode(dataQ);
            return byteCount;
        }
        /// <summary>
        /// Adds I1.Size for transferStatus to the five string sizes, matching the six writes in
        /// Encode.
        /// </summary>
        public int Size()
        {
            int len = 0;
            len += StringSize(targetName); 
            len += StringSize(account); 
            len += StringSize(number); 
            len += StringSize(version); 
            len += StringSize(deviceId); 
            len += I1.Size();
            return len;
        }
    }

    /// <summary>
    /// Count-prefixed list of entries; on Decode the loop runs until the queue is empty rather than
    /// for size.val entries, so this list has to be the last item in whatever queue it reads from.
    /// </summary>
    public class PushTargetNameList : TscDeviceMsg
    {
        public I4 size = new I4(); 
        public List<PushTargetNameListEntry> TargetList = new List<PushTargetNameListEntry>();

        public PushTargetNameList()
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            // The count read here is kept in size; the number of entries actually decoded is
            // TargetList.Count, which can differ from it.
            byteCount += size.Decode(dataQ);

            // Parse each entry in list
            while (dataQ.Count > 0)
            {
                PushTargetNameListEntry entry = new PushTargetNameListEntry();
                // An entry is added even when its decode reads short, so a truncated last entry
                // still appears in the list.
                byteCount += entry.Decode(dataQ);

                // Add to list
                TargetList.Add(entry);
            }
            return byteCount;
        }
        /// <summary>
        /// Example: with three entries, size.val becomes 3, then the three entries are written in
        /// list order, each in the field order PushTargetNameListEntry.Decode expects.
        /// </summary>
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;

            // Update size
            size.val = TargetList.Count;

            // Add size
            byteCount += size.Encode(dataQ);

            // Add list
            foreach (PushTargetNameListEntry entry in TargetList)
            {
                byteCount += entry.Encode(dataQ);                
            }
            return byteCount;
        }
        /// <summary>
        /// I4.Size for the count plus each entry's Size; an empty list gives just I4.Size(), which
        /// matches what Encode writes when there are zero entries.
        /// </summary>
        public int Size()
        {
            int len = 0;
            len += I4.Size();

            foreach (PushTargetNameListEntry entry in TargetList)
            {
                len += entry.Size();
            }
            return len;
        }
    }
    /// <summary>
    /// Name-list reply: a response field followed by the list; since the list's Decode reads until
    /// the queue is empty, response has to be read first and the list must stay the last field.
    /// </summary>
    public class TscDeviceMsg_IptPushTargetNamelistResponse : TscDeviceMsg
    {
        public I1 response = new I1();
        public PushTargetNameList nameList = new PushTargetNameList();


        public TscDeviceMsg_IptPushTargetNamelistResponse()
        {
        }
        public TscDeviceMsg_IptPushTargetNamelistResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushTargetNamelistResponse(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += response.Decode(dataQ);
            // Everything remaining in the queue after response is consumed by the list's entry
            // loop.
            byteCount += nameList.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_TARGET_NAMELIST_RESPONSE;
            len += I1.Size();
            // nameList.Size walks every entry, so Len grows with the number and length of the
            // entries.
            len += nameList.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += response.Encode(dataQ);
            byteCount += nameList.Encode(dataQ);
            return byteCount;
        }
     }
    /// <summary>
    /// Nested target description with the same five strings and limits as PushTargetNameListFilter;
    /// it writes no header and offers Size for the enclosing message.
    /// </summary>
    public class PushTargetNameReq : TscDeviceMsg
    {
        public string targetName = ""; 
        public string account = ""; 
        public string number = ""; 
        public string version = ""; 
        public string deviceId = ""; 

        public PushTargetNameReq()
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += ExtractString(dataQ, ref targetName,255, false); 
            byteCount += ExtractString(dataQ, ref account, 62, false); 
            byteCount += ExtractString(dataQ, ref number, 79, false); 
            byteCount += ExtractString(dataQ, ref version, 19, false); 
            byteCount += ExtractString(dataQ, ref deviceId, 19, false); 
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += EncodeString(dataQ, targetName); 
            byteCount += EncodeString(dataQ, account); 
            byteCount += EncodeString(dataQ, number); 
            byteCount += EncodeString(dataQ, version); 
            byteCount += EncodeString(dataQ, deviceId); 
            return byteCount;
        }
        public int Size()
        {
            int len = 0;
            len += StringSize(targetName); 
            len += StringSize(account); 
            len += StringSize(number); 
            len += StringSize(version); 
            len += StringSize(deviceId); 
            return len;
        }
    }


    /// <summary>
    /// Push channel open request: a target description followed by ackTimeout; the target's string
    /// lengths determine where ackTimeout lands in the body.
    /// </summary>
    public class TscDeviceMsg_IptPushChannelOpenRequest : TscDeviceMsg
    {
        public PushTargetNameReq target = new PushTargetNameReq();
        public I2 ackTimeout = new I2();


        public TscDeviceMsg_IptPushChannelOpenRequest()
        {
        }
        public TscDeviceMsg_IptPushChannelOpenRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushChannelOpenRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            // The target's five strings are read before ackTimeout, matching the order Encode
            // writes them.
            byteCount += target.Decode(dataQ);
            byteCount += ackTimeout.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_CHANNEL_OPEN_REQUEST;
            // target.Size depends on the current string values, so it is computed here at encode
            // time rather than once.
            len += target.Size();
            len += I2.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += target.Encode(dataQ);
            byteCount += ackTimeout.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Channel open reply made of seven fixed fields, so Len depends only on their sizes and never
    /// on their values.
    /// </summary>
    public class TscDeviceMsg_IptPushChannelOpenResponse : TscDeviceMsg
    {
        public I1 response = new I1();
        public I4 channelNumber = new I4();
        public I4 dataSourceId = new I4();
        public I2 maxPacketSize = new I2();
        public I1 maxWindowSize = new I1();
        public I1 status = new I1();
        public I4 targetCount = new I4();

        public TscDeviceMsg_IptPushChannelOpenResponse()
        {
        }
        public TscDeviceMsg_IptPushChannelOpenResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushChannelOpenResponse(byte sequence)
            : base(sequence)
        {
        }
        /// <summary>
        /// Fields are read strictly in declaration order; Encode writes them in the same order and
        /// sums the same seven sizes.
        /// </summary>
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += response.Decode(dataQ);
            byteCount += channelNumber.Decode(dataQ);
            byteCount += dataSourceId.Decode(dataQ);
            byteCount += maxPacketSize.Decode(dataQ);
            byteCount += maxWindowSize.Decode(dataQ);
            byteCount += status.Decode(dataQ);
            byteCount += targetCount.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_CHANNEL_OPEN_RESPONSE;
            len += I1.Size();
            len += I4.Size();
            len += I4.Size();
            len += I2.Size();
            len += I1.Size();
            len += I1.Size();
            len += I4.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += response.Encode(dataQ);
            byteCount += channelNumber.Encode(dataQ);
            byteCount += dataSourceId.Encode(dataQ);
            byteCount += maxPacketSize.Encode(dataQ);
            byteCount += maxWindowSize.Encode(dataQ);
            byteCount += status.Encode(dataQ);
            byteCount += targetCount.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Data transfer request: four fixed fields, then ArraySize, then that many raw bytes in
    /// dataBlock; dataBlock starts as a one-element array until Decode or the caller replaces it.
    /// </summary>
    public class TscDeviceMsg_IptPushDataTransferRequest : TscDeviceMsg
    {
        public I4 channelNumber = new I4();
        public I4 dataSourceId = new I4();
        public I1 status = new I1();
        public I1 blockNumber = new I1();
        public I4 ArraySize = new I4();
        public byte[] dataBlock = new byte[1];


        public TscDeviceMsg_IptPushDataTransferRequest()
        {
        }
        public TscDeviceMsg_IptPushDataTransferRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushDataTransferRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            // The four fixed fields come before the count, so the count can only be checked after
            // they have been consumed.
            byteCount += channelNumber.Decode(dataQ);
            byteCount += dataSourceId.Decode(dataQ);
            byteCount += status.Decode(dataQ);
            byteCount += blockNumber.Decode(dataQ);

            // Array size may not be correct 
            byteCount += ArraySize.Decode(dataQ);
            // Example: if ArraySize decodes as 500 but only 120 bytes remain, the check fails, the
            // block is left unread and ArraySize is reset to 0; a negative count takes the same
            // branch.
            if (ArraySize.val < 0 || ArraySize.val > dataQ.Count)
            {
                // Streaming over tcp, do not have entire msg
                ArraySize.val = 0;
                dataBlock[0] = 0; 
            }
            else
            {
                // Any exception from the allocation or from ExtractArray is handled the same way
                // as a queue that is too short.
                try 
                {
                    // A new array of exactly the decoded count replaces the previous one, so after
                    // a successful read dataBlock.Length equals ArraySize.val.
                    dataBlock = new byte[ArraySize.val];  
                    byteCount += ExtractArray(dataQ, dataBlock, ArraySize.val, false); 
                } 
                catch 
                {
                    // Streaming over tcp, do not have entire msg
                    ArraySize.val = 0;
                    dataBlock[0] = 0; 
                }
            }
            // byteCount includes the array bytes only on the successful path; on either reset path
            // it covers only the fixed fields and the count.
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_DATA_TRANSFER_REQUEST;
            len += I4.Size();
            len += I4.Size();
            len += I1.Size();
            len += I1.Size();
            len += I4.Size();
            // The length counts dataBlock.Length, and the count field sent next is set from
            // dataBlock.Length here, so the two always agree.
            ArraySize.val = dataBlock.Length;
            len += dataBlock.Length;
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += channelNumber.Encode(dataQ);
            byteCount += dataSourceId.Encode(dataQ);
            byteCount += status.Encode(dataQ);
            byteCount += blockNumber.Encode(dataQ);
            byteCount += ArraySize.Encode(dataQ);
            // The raw bytes follow the count directly, which is the layout Decode relies on when
            // it reads ArraySize.val bytes after it.
            byteCount += EncodeArray(dataQ, dataBlock); 
            return byteCount;
        }
     }



    /// <summary>
    /// Data transfer reply: a response field followed by channelNumber, dataSourceId, status and
    /// blockNumber, the same four fixed fields that start the request, but with no array.
    /// </summary>
    public class TscDeviceMsg_IptPushDataTransferResponse : TscDeviceMsg
    {
        public I1 response = new I1();
        public I4 channelNumber = new I4();
        public I4 dataSourceId = new I4();
        public I1 status = new I1();
        public I1 blockNumber = new I1();

        public TscDeviceMsg_IptPushDataTransferResponse()
        {
        }
        public TscDeviceMsg_IptPushDataTransferResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushDataTransferResponse(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += response.Decode(dataQ);
            byteCount += channelNumber.Decode(dataQ);
            byteCount += dataSourceId.Decode(dataQ);
            byteCount += status.Decode(dataQ);
            byteCount += blockNumber.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_DATA_TRANSFER_RESPONSE;
            // Five fixed sizes matching the five fields written below, so Len is the same for
            // every reply of this type.
            len += I1.Size();
            len += I4.Size();
            len += I4.Size();
            len += I1.Size();
            len += I1.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += response.Encode(dataQ);
            byteCount += channelNumber.Encode(dataQ);
            byteCount += dataSourceId.Encode(dataQ);
            byteCount += status.Encode(dataQ);
            byteCount += blockNumber.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Channel close request whose body is a single I4 channel number.
    /// </summary>
    public class TscDeviceMsg_IptPushChannelCloseRequest : TscDeviceMsg
    {
        public I4 PushChannelNumber = new I4();

        public TscDeviceMsg_IptPushChannelCloseRequest()
        {
        }
        public TscDeviceMsg_IptPushChannelCloseRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushChannelCloseRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += PushChannelNumber.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_CHANNEL_CLOSE_REQUEST;
            len += I4.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += PushChannelNumber.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Channel close reply: a response field followed by the channel number, written and read in
    /// that order.
    /// </summary>
    public class TscDeviceMsg_IptPushChannelCloseResponse : TscDeviceMsg
    {
        public I1 response = new I1();
        public I4 PushChannelNumber = new I4();

        public TscDeviceMsg_IptPushChannelCloseResponse()
        {
        }
        public TscDeviceMsg_IptPushChannelCloseResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptPushChannelCloseResponse(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += response.Decode(dataQ);
            byteCount += PushChannelNumber.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_PUSH_CHANNEL_CLOSE_RESPONSE;
            len += I1.Size();
            len += I4.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += response.Encode(dataQ);
            byteCount += PushChannelNumber.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Connection open request whose body is a single number string, read with the same 79 limit
    /// used for number fields elsewhere in this file.
    /// </summary>
    public class TscDeviceMsg_IptConnectionOpenRequest : TscDeviceMsg
    { 
        public string number = "";

        public TscDeviceMsg_IptConnectionOpenRequest()
        {
        }
        public TscDeviceMsg_IptConnectionOpenRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptConnectionOpenRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += ExtractString(dataQ, ref number, 79, false); 
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_CONNECTION_OPEN_REQUEST;
            // The length comes from the current string, so an empty number still contributes
            // whatever StringSize returns for an empty string.
            len += StringSize(number); 
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += EncodeString(dataQ, number); 
            return byteCount;
        }
     }



    /// <summary>
    /// Connection open reply whose body is a single response field.
    /// </summary>
    public class TscDeviceMsg_IptConnectionOpenResponse : TscDeviceMsg
    {
        public I1 response = new I1();

        public TscDeviceMsg_IptConnectionOpenResponse()
        {
        }
        public TscDeviceMsg_IptConnectionOpenResponse(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptConnectionOpenResponse(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            byteCount += response.Decode(dataQ);
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_CONNECTION_OPEN_RESPONSE;
            len += I1.Size();
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            byteCount += response.Encode(dataQ);
            return byteCount;
        }
     }



    /// <summary>
    /// Connection close request with no body fields: Decode consumes nothing and Encode sends only
    /// a header with Len 0.
    /// </summary>
    public class TscDeviceMsg_IptConnectionCloseRequest : TscDeviceMsg
    { 
        public TscDeviceMsg_IptConnectionCloseRequest()
        {
        }
        public TscDeviceMsg_IptConnectionCloseRequest(tscp_header header)
            : base(header)
        {
        }
        public TscDeviceMsg_IptConnectionCloseRequest(byte sequence)
            : base(sequence)
        {
        }
        public override int Decode(Queue<byte> dataQ)
        {
            // Returns 0 without reading, leaving any remaining queue bytes to the caller.
            int byteCount = 0;
            return byteCount;
        }
        public override int Encode(Queue<byte> dataQ)
        {
            int byteCount = 0;
            int len = 0;
            if (Header == null)
                 Header = new tscp_header(); 
            Header.Command = TSC3DefCommands.IPT_CONNECTION_CLOSE_REQUEST;
            Header.Len = len;
            byteCount += Header.Encode(dataQ);
            return byteCount;
        }
     }

  }
