/*
 * Exercises the IP-T device protocol from both ends. The first test runs a real TCP session on
 * loopback: the gateway side answers the client's scrambled login, connection-open request and
 * payload from its event handlers. Meanwhile the test thread waits for each answer on its own
 * ManualResetEvent, for at most five seconds. The second test uses no sockets and feeds encoded
 * messages straight into a TscMsgDispatcher. It checks that back-to-back logout requests each
 * raise the event and that wide counters survive an encode/decode round trip.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using BELRILIO;
using BELRILIO.Device;
using DordaRia;
using xSocket;
using Xunit;

namespace ObdeVik.Tests
{
    // An IP-T session on loopback between a TscDevice client and the project's own gateway side,
    // xServerTCP<TscDevice>.
    public class IptExchangeTests
    {
        [Fact]
        public void LoginCallAndDataBothWays()
        {
            int port = TestStore.FreePort();
            var server = new xServerTCP<TscDevice>(IPAddress.Loopback, port);
            // These are written on the server's threads and read by the test only after the
            // matching wait has returned.
            string loginUser = null, loginPwd = null, called = null, gatewayGot = null;
            var gatewayData = new ManualResetEvent(false);
            // Handlers are attached to each gateway-side device as the server accepts its
            // connection.
            server.OnClientConnect += gw =>
            {
                gw.OnLogin += (dev, user, pwd, ip, seq) =>
                {
                    loginUser = user; loginPwd = pwd;
                    // The response is built with the request's sequence number seq, so it answers
                    // that request.
                    var rsp = new TscDeviceMsg_IptScrambledLoginResponse(seq);
                    rsp.SuccessFlag.val = (int)eLoginResponse.scl_Success;
                    // The client reports this value as wdt, which is asserted to be 5.
                    rsp.WDT.val = 5;
                    dev.SendLoginRspMsg(rsp);
                };
                gw.OnIptConnectionOpenRequest += (dev, number, seq) =>
                {
                    called = number;
                    var rsp = new TscDeviceMsg_IptConnectionOpenResponse(seq);
                    rsp.response.val = 1;
                    dev.SendMsg(rsp);
                };
                gw.OnData += (dev, buff, count) =>
                {
                    gatewayGot = Encoding.ASCII.GetString(buff, 0, count);
                    byte[] answer = Encoding.ASCII.GetBytes("answer\u001b");
                    dev.SendData(answer, answer.Length);
                    gatewayData.Set();
                };
            };
            server.Start(false);
            try
            {
                var client = new TscDevice();
                client.device_status.Protocol = eGateProtocol.gpTcpIpt;
                var connected = new ManualResetEvent(false);
                var loggedIn = new ManualResetEvent(false);
                var opened = new ManualResetEvent(false);
                var clientData = new ManualResetEvent(false);
                int loginResponse = -1, wdt = -1, openResponse = -1;
                var clientGot = new StringBuilder();
                client.OnConnected += (dev, ok) => { if (ok) connected.Set(); };
                client.OnIptScrambledLoginResponse += (dev, rsp, w, addr) => { loginResponse = rsp; wdt = w; loggedIn.Set(); };
                client.OnIptConnectionOpenResponse += (dev, rsp, seq) => { openResponse = rsp; opened.Set(); };
                client.OnData += (dev, buff, count) =>
                {
                    // Data is accumulated because TCP may hand the reply over in several OnData
                    // calls, so a single call need not hold the whole marker.
                    lock (clientGot) clientGot.Append(Encoding.ASCII.GetString(buff, 0, count));
                    if (clientGot.ToString().Contains("answer\u001b")) clientData.Set();
                };
                client.BeginConnect(IPAddress.Loopback, port);
                Assert.True(connected.WaitOne(5000), "no TCP connection");
                // The queue is checked for availability right after connecting, before any message
                // is sent.
                Assert.Equal(TscDevice.QueueState.available, client.getQueueState());

                var login = new TscDeviceMsg_IptScrambledLoginRequest();
                login.User = "mustermann";
                login.Password = "pass1";
                client.SendLoginRequestMsg(login);
                Assert.True(loggedIn.WaitOne(5000), "no login response");
                Assert.Equal("mustermann", loginUser);
                Assert.Equal("pass1", loginPwd);
                Assert.Equal((int)eLoginResponse.scl_Success, loginResponse);
                Assert.Equal(5, wdt);

                // The open request takes a fresh sequence number from the client, which the
                // gateway passes into its response.
                var open = new TscDeviceMsg_IptConnectionOpenRequest(client.getNextSeqNo());
                open.number = "ZDUEipt1";
                client.SendMsg(open);
                Assert.True(opened.WaitOne(5000), "no connection open response");
                Assert.Equal("ZDUEipt1", called);
                Assert.Equal(1, openResponse);

                // This raw payload must reach the gateway unchanged and in one OnData call, since
                // gatewayGot keeps only the last call.
                byte[] request = Encoding.ASCII.GetBytes("/?!\r\n");
                client.SendData(request, request.Length);
                Assert.True(gatewayData.WaitOne(5000), "gateway got no data");
                Assert.Equal("/?!\r\n", gatewayGot);
                Assert.True(clientData.WaitOne(5000), "client got no data");
                client.Close();
            }
            finally
            {
                // Stopping in finally releases the listening port even when an assertion has
                // thrown.
                server.Stop();
            }
        }

        // A TSC logout request hands the dispatcher back to reading headers, and the IP traffic
        // counters (64-bit) and 48-bit fields decode as they were encoded.
        [Fact]
        public void LogoutIsFollowedByAHeaderAndWideCountersDecodeAsSent()
        {
            // Two logout requests share one buffer. If the dispatcher did not go back to reading a
            // header after the first, the second would not be recognised and logouts would stay at
            // 1.
            var q = new Queue<byte>();
            new TscDeviceMsg_LOGOUTRQU().Encode(q);
            new TscDeviceMsg_LOGOUTRQU().Encode(q);
            var dispatcher = new TscMsgDispatcher();
            int logouts = 0;
            dispatcher.OnLOGOUTRQU += msg => logouts++;
            dispatcher.Dispatch(q.ToArray(), q.Count);
            Assert.Equal(2, logouts);

            q.Clear();
            var sent = new TscDeviceMsg_IptIPStatisticResponse();
            // 0x80000000 sets bit 31, beyond the int range, and 0x12F0000000 needs 37 bits. Both
            // only come back unchanged if the counters keep more than 32 bits.
            sent.IP_RX.val = 0x80000000L;
            sent.IP_TX.val = 0x12F0000000L;
            sent.Encode(q);
            TscDeviceMsg_IptIPStatisticResponse got = null;
            dispatcher.OnIptIPStatisticResponse += msg => got = msg;
            // The dispatcher is switched to IP-T parsing before the statistic response is fed in,
            // because the logout messages before it were TSC ones.
            dispatcher.Reset_and_Set_to_IPT();
            dispatcher.Dispatch(q.ToArray(), q.Count);
            Assert.Equal(0x80000000L, got.IP_RX.val);
            Assert.Equal(0x12F0000000L, got.IP_TX.val);

            q.Clear();
            // 0x80000001 sets both bit 31 and bit 0, so the 48-bit field has to carry more than 31
            // bits to return the same value.
            new TscDeviceMsg.L6 { val = 0x80000001L }.Encode(q);
            var field = new TscDeviceMsg.L6();
            field.Decode(q);
            Assert.Equal(0x80000001L, field.val);
        }
    }
}
