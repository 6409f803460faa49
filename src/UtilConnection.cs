/*
 * Routes segments between the shared socket and callbacks. Outgoing segments are framed by toBytes
 * and sent on the static connection. notifyMsg hands each incoming segment first to the persistent
 * handler for its code, then to any one-shot waiter. Because all state is static, each reply code
 * has at most one waiter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class UtilConnection
{
	public delegate bool ReceiveFunc(UASegment seg);

	public static SocketClient connection = null;
	/// <summary>
	/// Holds one-shot callbacks keyed by reply code, removed after their first delivery.
	/// </summary>
	public static Dictionary<short, ReceiveFunc> waitCommandDic = new Dictionary<short, ReceiveFunc>();
	public static Dictionary<short, ReceiveFunc> daemonDic = new Dictionary<short, ReceiveFunc>();
	public static List<string> waitCommandList = new List<string>();
	public static string PlayerId;
	private static bool isSocket = false;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void notifyMsg(UASegment seg){
		ReceiveFunc realFunc = null;
		if (daemonDic.TryGetValue(seg.ccode, out realFunc))
		{
			realFunc(seg);
		}
		
		if(waitCommandDic.Count > 0)
		{
			ReceiveFunc realFunc2 = null;
			if(waitCommandDic.TryGetValue(seg.ccode, out realFunc2))
			{
				realFunc2(seg);
				// The entry is removed only after the call, so a new wait on the same code made
				// inside the callback is refused.
				waitCommandDic.Remove(seg.ccode);
				realFunc2 = null;
			}
			
		}
		
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool sendData(UASegment data)
	{
		// Any failure, including a null connection, is logged, and the method still returns true.
		try {
			connection.sendData(data.toBytes());
		}catch{
			Console.WriteLine("发送数据错误");
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool sendDataWait(UASegment data, short receiveCode, ReceiveFunc methodCall)
	{
		sendDataWait(data, receiveCode, methodCall, 0);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool sendDataWait(UASegment data, short receiveCode, ReceiveFunc methodCall, int waitTime)
	{
		// When disconnected, nothing is sent or registered.
		if(connection != null && connection.isConnected()) {
			connection.sendData(data.toBytes());
			ReceiveFunc ori = null;

			// The data is already sent; an existing waiter is kept and the new callback is
			// dropped.
			if(waitCommandDic.TryGetValue(receiveCode, out ori))
			{
				return false;
			}
			waitCommandDic.Add(receiveCode, methodCall);
			return true;
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool registerReceiveHandler(short service,ReceiveFunc methodCall)
	{
		ReceiveFunc ori = null;
		// Returns false when it replaces a handler and true for a new one.
		if(daemonDic.TryGetValue(service, out ori))
		{
			daemonDic[service] = methodCall;
			return false;
		}
		daemonDic.Add(service, methodCall);
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void closeConnection()
	{
		// Clears only the pending one-shot callbacks; persistent handlers stay.
		waitCommandDic.Clear();
	}
}
