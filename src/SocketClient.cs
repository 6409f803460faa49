/*
 * Keeps one current TcpClient and stream, written by connect and close and read by the sender.
 * Each connection gets its own background thread, which reads frames until the stream fails and
 * holds its own copies of the client and stream. Sending writes a whole frame under a lock and
 * drops it when not connected. The instance that connected last becomes UtilConnection.connection.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// TCP client for "UA" frames: magic, big-endian int32 total length, then code and payload.
/// Each received frame is handed on as a UASegment (starting at its code) to the callback, or to
/// UtilConnection.notifyMsg; on the thread that connected when it has a message loop.
/// </summary>
public class SocketClient
{
    private TcpClient tcpClient;
    private NetworkStream stream;
    private ReceiveNotify receiveCallback;
    private SynchronizationContext context;
    private readonly object sendLock = new object();
    private volatile bool connected;

    public bool startTcpConnection(string ip, int port, ReceiveNotify callback = null)
    {
        closeTcpClient();
        try
        {
            tcpClient = new TcpClient();
            tcpClient.Connect(ip, port);
            stream = tcpClient.GetStream();
        }
        catch (Exception ex)
        {
            BravoRix.Tools.Debug.Log(ex.Message);
            closeTcpClient();
            return false;
        }
        receiveCallback = callback;
        // Taken on the connecting thread. A Windows Forms UI thread gives a context, so frames are
        // posted to it; elsewhere the context is null and frames are handled on the receive
        // thread.
        context = SynchronizationContext.Current;
        connected = true;
        UtilConnection.connection = this;
        TcpClient client = tcpClient;
        NetworkStream input = stream;
        Thread receiveThread = new Thread(() => receiveLoop(client, input));
        receiveThread.IsBackground = true;
        receiveThread.Start();
        return true;
    }

    public bool isConnected()
    {
        return connected;
    }

    public void closeTcpClient()
    {
        // Closing the client also makes the receive thread's blocked read fail, which ends its
        // loop.
        connected = false;
        if (tcpClient != null)
        {
            tcpClient.Close();
        }
        tcpClient = null;
        stream = null;
    }

    public void sendData(byte[] frame)
    {
        lock (sendLock)
        {
            NetworkStream output = stream;
            if (!connected || output == null)
            {
                BravoRix.Tools.Debug.Log("not connected, frame dropped");
                return;
            }
            try
            {
                output.Write(frame, 0, frame.Length);
            }
            catch (Exception ex)
            {
                BravoRix.Tools.Debug.Log(ex.Message);
                closeTcpClient();
            }
        }
    }

    private void receiveLoop(TcpClient client, NetworkStream input)
    {
        try
        {
            byte[] head = new byte[NetConst.CNT_LENGTH_NUM];
            while (readFully(input, head, head.Length))
            {
                if (head[0] != NetConst.NET_MAGIC_TAG[0] || head[1] != NetConst.NET_MAGIC_TAG[1])
                {
                    break;
                }
                // The length counts the header too: bytes 00 00 01 02 give total 258 and a body of
                // 258 minus CNT_LENGTH_NUM. A total below the header size gives a negative array
                // size, which throws and ends the loop.
                int total = (head[2] << 24) | (head[3] << 16) | (head[4] << 8) | head[5];
                byte[] body = new byte[total - NetConst.CNT_LENGTH_NUM];
                if (!readFully(input, body, body.Length))
                {
                    break;
                }
                deliver(new UASegment(body));
            }
        }
        catch (Exception ex)
        {
            BravoRix.Tools.Debug.Log(ex.Message);
        }
        // After a reconnect, tcpClient is the new client, so an old thread that ends must not
        // close it.
        if (client == tcpClient)
        {
            closeTcpClient();
        }
    }

    private void deliver(UASegment seg)
    {
        ReceiveNotify callback = receiveCallback;
        SendOrPostCallback dispatch = delegate
        {
            if (callback != null)
            {
                callback(seg);
            }
            else
            {
                UtilConnection.notifyMsg(seg);
            }
        };
        if (context != null)
        {
            // Post queues the call, so frames reach the UI thread in order but only after this
            // thread has moved on to the next read.
            context.Post(dispatch, null);
        }
        else
        {
            dispatch(null);
        }
    }

    private static bool readFully(Stream input, byte[] buffer, int count)
    {
        int offset = 0;
        while (offset < count)
        {
            int read = input.Read(buffer, offset, count - offset);
            if (read <= 0)
            {
                // Read returns 0 when the peer has closed, which ends the receive loop. A short
                // read just continues at the new offset.
                return false;
            }
            offset += read;
        }
        return true;
    }
}
