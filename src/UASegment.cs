/*
 * Builds and parses one message made of a short command code followed by a payload held in a
 * ByteStream. The byte-array constructor wraps incoming bytes and consumes the code, so later
 * reads start at the payload. Outgoing messages start from a code alone, are filled with write
 * calls, and are then framed by toBytes. The send methods hand the segment to UtilConnection,
 * optionally with a callback for a reply code. Reads must follow the same order and types as the
 * writes that built the payload, because fields carry no tags.
 */
using System.Text;
using System;
using System.Runtime.CompilerServices;
using BravoRix.Tools;

public class UASegment
{
	/// <summary>
	/// For received segments this comes from the first two bytes; for outgoing ones it stays out of
	/// the payload and toBytes adds it.
	/// </summary>
	public short ccode = 0;

	private ByteStream data;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public  UASegment(byte[] bytes)
	{
		 this.data = new ByteStream(bytes);
		// Consuming the code leaves the reader at the first payload field, which is where reset
		// returns.
		ccode = data.readShort();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public UASegment (short ccode)
	{
		this.ccode = ccode;
		// The payload starts empty and the code is not written into it.
		this.data = new ByteStream();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void send()
	{
		UtilConnection.sendData(this);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void send(short recvCode, UtilConnection.ReceiveFunc methodCall) {
		UtilConnection.sendDataWait(this, recvCode, methodCall);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void send(short ccode)
	{
		// Code-only message with an empty payload.
		UASegment uaSegment = new UASegment(ccode);
		UtilConnection.sendData(uaSegment);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void send(short ccode, short recvCode, UtilConnection.ReceiveFunc methodCall) {
		UASegment uaSegment = new UASegment(ccode);
		UtilConnection.sendDataWait(uaSegment, recvCode, methodCall);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void reset()
	{
		// Index 2 assumes the code fills the first two bytes, as in segments built from received
		// bytes.
		data.readerIndex = 2;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeByte(byte value)
	{
		data.writeByte(value);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public byte readByte()
	{
		return data.readByte();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public byte[] readBytes()
	{
		return data.readBytes();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeBytes(byte[] value)
	{
		data.writeBytes(value);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeBytes(byte[] value, int off, int Length)
	{
		// A short count goes first, then only the chosen slice; for example, off 4 and Length 3
		// write 3, then bytes 4 to 6.
		data.writeShort(Length);
		data.write(value, off, Length);
	}
	
	 [MethodImpl(MethodImplOptions.NoInlining)]
	public void writeInts(int[] value)
	{
		// The element count goes first as a short, which is the layout readInts expects.
		data.writeShort(value.Length);
		for (int i=0; i<value.Length; i++)
			data.writeInt(value[i]);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeShorts(short[] value)
	{
		data.writeShort(value.Length);
		for (int i = 0; i < value.Length; i++)
			data.writeShort(value[i]);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public byte[] toBytes() {
		// The frame is two fixed marker bytes, an int length, the short code and the payload; the
		// length includes those 8 header bytes, so a 5-byte payload gives 13.
		byte[] data2 = data.toArray();			
		
		ByteStream sb = new ByteStream();
		sb.writeByte(0x55);
		sb.writeByte(0x41);
		sb.writeInt(data2.Length+8);
		sb.writeShort(ccode);
		sb.write(data2, 0, data2.Length);
		
		return sb.toArray();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeShort(short value)
	{
		data.writeShort(value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public short readShort()
	{
		return data.readShort();
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
	public void writeInt(int value)
	{
		data.writeInt(value);
	}
    
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int readInt()
	{
		return data.readInt();
	}
    
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int[] readInts()
	{
		short num = data.readShort();
		
		// A negative count means the payload does not match this layout, so it is rejected before
		// allocation.
		if (num < 0)
			throw new Exception();
		
		int[] value = new int[num];
		for (int i=0; i<num; i++)
			value[i] = data.readInt();
		
		return value;
			
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public short[] readShorts()
	{
		short num = data.readShort();
		
		if (num < 0)
			throw new Exception();
		
		short[] value = new short[num];
		for (int i=0; i<num; i++)
			value[i] = data.readShort();
		
		return value;
	}
    
	[MethodImpl(MethodImplOptions.NoInlining)]
	public long readLong()
	{
		return data.readLong();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int readUnsignedByte()
	{
		return data.readUnsignedByte();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int readUnsignedShort()
	{
		return data.readUnsignedShort();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ByteStream getData()
	{
		return data;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeFloat(float v)
	{
		data.writeFloat(v);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public float readFloat()
	{
		return data.readFloat();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeBoolean(bool value)
	{
		data.writeBoolean(value);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool readBoolean()
	{
		return data.readBoolean();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeByte(int value)
	{
		data.writeByte(value);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeShort(int value)
	{
		data.writeShort(value);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeLong(long value)
	{
		data.writeLong(value);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string readString()
	{
		// This is a short length prefix; zero returns an empty string without reading further,
		// which matches what writeString emits for null or empty input.
		int val = readShort();
		
		if (val == 0)
			return "";
		
		byte[] stringdata = new byte[val];
		
		data.read(stringdata);
		
		return Encoding.UTF8.GetString(stringdata);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string readString1()
	{
		// Same layout as readString, but with an int length prefix.
		int val = readInt();
		
		if (val == 0)
			return "";
		
		// Rejects negative lengths and any length beyond the bytes left after the reader index;
		// for example, 20 bytes with the reader at 10 allow at most 10.
		if (val < 0 || val > data.toArray().Length - data.readerIndex)
			throw new Exception();
		
		byte[] stringdata = new byte[val];
		
		data.read(stringdata);
		
		return Encoding.UTF8.GetString(stringdata);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeString(string value)
	{
		// Null and empty both become a zero length prefix with no bytes after it.
		if (StringUtils.IsNullOrEmpty(value)) {
			value = "";
		}
		
		byte[] valuedata = Encoding.UTF8.GetBytes(value);
		
		// The limit applies to UTF-8 bytes rather than characters, because the prefix is a short.
		if (valuedata.Length > Int16.MaxValue)
            throw new Exception("Cannot write a string value longer than Int16.MaxValue bytes! Cannot write " + valuedata.Length);
       
        data.writeShort((short)valuedata.Length);
        data.write(valuedata, 0, valuedata.Length);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeStrings(string[] value)
	{
		data.writeStrings(value);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string[] readStrings()
	{
		return data.readStrings();
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public short getOpCode()
	{
		// Always 0, whatever ccode holds.
		return 0;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool needEncrypt()
	{
		return false;
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void setDataFromBytes(byte[] data2)
	{
		// Replaces the payload contents and leaves ccode unchanged.
		data.reset();
		data.write(data2);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool isSuccess()
	{
		return true;
	}
	
}
