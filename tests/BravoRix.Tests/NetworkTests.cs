/*
 * Tests the socket client against a real loopback TcpListener. Packets built with UASegment go out
 * through the client registered in UtilConnection, are read back frame by frame on the peer side,
 * and replies reach handlers registered by command code. Each frame has a 6-byte header whose
 * bytes 2 to 5 hold the whole frame length, big-endian; Skip6 strips that header so the body can
 * be parsed again.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BravoRix.Network;
using Xunit;

namespace BravoRix.Tests
{
    public class NetworkTests
    {
        private static byte[] readFrame(NetworkStream stream)
        {
            byte[] head = new byte[6];
            readFully(stream, head);
            // The length counts the header too: bytes 00 00 00 10 in positions 2 to 5 give 16,
            // leaving 10 body bytes to read.
            int total = (head[2] << 24) | (head[3] << 16) | (head[4] << 8) | head[5];
            byte[] frame = new byte[total];
            Array.Copy(head, frame, 6);
            byte[] rest = new byte[total - 6];
            readFully(stream, rest);
            Array.Copy(rest, 0, frame, 6, rest.Length);
            return frame;
        }

        private static void readFully(NetworkStream stream, byte[] buffer)
        {
            int offset = 0;
            while (offset < buffer.Length)
            {
                // A single Read may return fewer bytes than asked, so this loops; a zero read
                // means the peer closed early and fails the test.
                int read = stream.Read(buffer, offset, buffer.Length - offset);
                Assert.True(read > 0);
                offset += read;
            }
        }

        [Fact]
        public void SentPacketReachesPeerAndReplyReachesItsHandler()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            string received = null;
            ManualResetEvent replied = new ManualResetEvent(false);
            // The handler runs on the client's receiving side, so it hands the result to the test
            // thread through received and the event.
            UtilConnection.registerReceiveHandler(CCode.GmStopServerResp, seg =>
            {
                received = seg.readString();
                replied.Set();
                return true;
            });

            SocketClient client = new SocketClient();
            Assert.True(client.startTcpConnection("127.0.0.1", port, null));
            // request.send() takes no client, so the test first checks that this client became the
            // shared connection.
            Assert.Same(client, UtilConnection.connection);
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                UASegment request = new UASegment(CCode.GmStopServerReq);
                request.writeString("v1");
                request.writeString("1");
                request.send();

                NetworkStream stream = peer.GetStream();
                // Skip6 drops the header, leaving the body from which UASegment recovers the
                // command code and both strings.
                UASegment got = new UASegment(readFrame(stream).Skip6());
                Assert.Equal(CCode.GmStopServerReq, got.ccode);
                Assert.Equal("v1", got.readString());
                Assert.Equal("1", got.readString());

                UASegment reply = new UASegment(CCode.GmStopServerResp);
                reply.writeString("stopped " + got.ccode);
                byte[] frame = reply.toBytes();
                // The reply arrives cut in two reads; the client must join them into one frame.
                stream.Write(frame, 0, 4);
                stream.Flush();
                // The pause lets the client read the first 4 bytes on their own, which is fewer
                // than the 6-byte header.
                Thread.Sleep(100);
                stream.Write(frame, 4, frame.Length - 4);
                Assert.True(replied.WaitOne(5000));
                Assert.Equal("stopped " + CCode.GmStopServerReq, received);
            }
            client.closeTcpClient();
            Assert.False(client.isConnected());
            listener.Stop();
        }

        [Fact]
        public void ConnectToClosedPortReturnsFalseAndClientConnectsAgainLater()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener leaves a port that refuses connections.
            listener.Stop();

            SocketClient client = new SocketClient();
            // Closing a client that never connected must not throw.
            client.closeTcpClient();
            Assert.False(client.startTcpConnection("127.0.0.1", port, null));
            Assert.False(client.startTcpConnection("", port, null));
            Assert.False(client.isConnected());

            // Reopening the same port shows that the same client can connect after failed
            // attempts.
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Assert.True(client.startTcpConnection("127.0.0.1", port, null));
            Assert.True(client.isConnected());
            client.closeTcpClient();
            listener.Stop();
        }

        [Fact]
        public void ReadPastTheEndOfASegmentThrows()
        {
            // A response segment with nothing written has an empty body, so the first readInt runs
            // past its end.
            UASegment seg = new UASegment(new UASegment(CCode.GmStopServerResp).toBytes().Skip6());
            Assert.ThrowsAny<Exception>(() => seg.readInt());
            // A write at an index past what was written is refused too.
            Assert.ThrowsAny<Exception>(() => new ByteStream().writeShort(4, 1));
        }
    }

    internal static class FrameExtensions
    {
        /// <summary>
        /// A frame shorter than 6 bytes makes the length negative, and the array allocation throws.
        /// </summary>
        public static byte[] Skip6(this byte[] frame)
        {
            byte[] body = new byte[frame.Length - 6];
            Array.Copy(frame, 6, body, 0, body.Length);
            return body;
        }
    }
}
