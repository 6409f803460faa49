/*
 * Growable big-endian byte buffer with separate read and write cursors, used to serialize and
 * parse primitive values, length-prefixed strings and byte blocks. Writers append at writerIndex
 * and call expand first, so the backing array grows in power-of-two steps. Readers consume from
 * readerIndex after checkReadable confirms that enough bytes lie before writerIndex. Multi-byte
 * values go out high byte first via rightMove, and each readX reassembles them in that order, so
 * it pairs with the writeX of the same width. The index-taking write overloads only overwrite
 * bytes already written and leave writerIndex unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

public class ByteStream
{
	/// <summary>
	/// Initial array size for the parameterless constructor, and the size born() shrinks back to.
	/// </summary>
	protected const int DEFAULT_CAPACITY = 10;

	/// <summary>
	/// Backing storage; only bytes before writerIndex are content, and anything past it is spare
	/// capacity left by expand.
	/// </summary>
	protected byte[] buf;

	/// <summary>
	/// Next byte to read; the read methods keep it between 0 and writerIndex and throw rather than
	/// move it past that.
	/// </summary>
	public int readerIndex;

	/// <summary>
	/// Count of bytes written and the end of the readable region; size() and toArray() both go by
	/// it.
	/// </summary>
	public int writerIndex;

	/// <summary>
	/// Caller-defined marker that has no effect on the data; it is -1 after construction and after
	/// reset().
	/// </summary>
	private int tag;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public ByteStream()
	{
		this.tag = -1;
		this.buf = new byte[DEFAULT_CAPACITY];
	}

	/// <summary>
	/// Starts empty with the given initial array size; even capacity 0 works, because expand sizes
	/// the array from the number of bytes needed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ByteStream(int capacity)
	{
		this.tag = -1;
		this.buf = new byte[capacity];
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int getTag()
	{
		return this.tag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void setTag(int tag)
	{
		this.tag = tag;
	}

	/// <summary>
	/// Wraps the given array without copying and puts writerIndex at its end, so every byte is
	/// readable at once; the caller's array and this stream share bytes until expand replaces the
	/// buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ByteStream(byte[] b)
	{
		this.tag = -1;
		this.buf = b;
		this.writerIndex = this.buf.Length;
	}

	/// <summary>
	/// Adopts an existing array the same way the array constructor does, makes all of it readable
	/// and rewinds reading; tag keeps its value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void setBytes(byte[] bytes)
	{
		this.buf = bytes;
		this.writerIndex = bytes.Length;
		this.readerIndex = 0;
	}

	/// <summary>
	/// Replaces a backing array larger than 1024 bytes with a fresh default-size one; readerIndex
	/// and writerIndex are not changed here, and reset() is what sets them back to 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void born()
	{
		if (this.buf.Length > 1024)
		{
			this.buf = new byte[DEFAULT_CAPACITY];
		}
	}

	/// <summary>
	/// Empties the stream logically by rewinding both cursors; the buffer keeps its size and old
	/// bytes, which later writes overwrite.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void reset()
	{
		this.writerIndex = 0;
		this.readerIndex = 0;
		this.tag = -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void resetReaderIndex()
	{
		this.readerIndex = 0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void resetWriterIndex()
	{
		this.writerIndex = 0;
	}

	/// <summary>
	/// Accepts any position from 0 up to writerIndex inclusive; a value equal to writerIndex means
	/// nothing is left to read.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void setReaderIndex(int readerIndex)
	{
		if (readerIndex < 0 || readerIndex > this.writerIndex)
		{
			throw new Exception(StringTable.Get(484));
		}
		this.readerIndex = readerIndex;
	}

	/// <summary>
	/// Guard run before every fixed-width read: it throws when fewer than count bytes lie between
	/// readerIndex and writerIndex, so a truncated stream fails instead of returning stale bytes
	/// past the written end.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void checkReadable(int count)
	{
		if (this.writerIndex - this.readerIndex < count)
		{
			throw new Exception(StringTable.Get(484));
		}
	}

	/// <summary>
	/// Keeps only the highest set bit: the shifts copy that bit into every lower position, then
	/// subtracting half removes all but the top. Example: 100 (binary 1100100) smears to 127, and
	/// 127 - 63 = 64.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int highestOneBit(int i)
	{
		i |= i >> 1;
		i |= i >> 2;
		i |= i >> 4;
		i |= i >> 8;
		i |= i >> 16;
		return i - (i >> 1);
	}

	/// <summary>
	/// Unsigned right shift of a long: after one arithmetic shift, masking with long.MaxValue
	/// clears the sign bit, so the remaining pos - 1 shifts bring in zeros. Example: value -1 with
	/// pos 8 gives 0x00FFFFFFFFFFFFFF, and the writers then mask with 255 to take one byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static long rightMove(long value, int pos)
	{
		if (pos != 0)
		{
			long mask = long.MaxValue;
			value >>= 1;
			value &= mask;
			value >>= pos - 1;
		}
		return value;
	}

	/// <summary>
	/// Makes room for count more bytes past writerIndex. When the array is too small, the new
	/// capacity is twice the highest power of two not above the size needed. Example: writerIndex
	/// 10 plus 1 needs 11, highestOneBit gives 8, so the capacity becomes 16; a need of exactly 16
	/// gives 32.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void expand(int count)
	{
		if (count < 0)
		{
			throw new Exception(StringTable.Get(538));
		}
		int new_capacity = this.writerIndex + count;
		if (this.buf.Length < new_capacity)
		{
			new_capacity = ByteStream.highestOneBit(new_capacity);
			new_capacity <<= 1;
			// Doubling past 2^30 wraps to a negative number; clamping to int.MaxValue keeps the
			// allocation size positive.
			if (new_capacity < 0)
			{
				new_capacity = int.MaxValue;
			}
			byte[] tmpBuf = new byte[new_capacity];
			// Copies the whole old array, read and unread bytes alike, so both indices stay valid
			// in the new array.
			Array.Copy(this.buf, 0, tmpBuf, 0, this.buf.Length);
			this.buf = tmpBuf;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void write(int b)
	{
		this.expand(1);
		this.buf[this.writerIndex++] = (byte)b;
	}

	/// <summary>
	/// Overwrites one byte below writerIndex without moving writerIndex; this overload cannot
	/// extend the stream.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void write(int index, int b)
	{
		if (index < 0)
		{
			throw new Exception(StringTable.Get(538));
		}
		if (index + 1 > this.writerIndex)
		{
			throw new Exception(StringTable.Get(538));
		}
		this.buf[index] = (byte)b;
	}

	/// <summary>
	/// Appends len bytes of b starting at off and advances writerIndex by len.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void write(byte[] b, int off, int len)
	{
		this.expand(len);
		Array.Copy(b, off, this.buf, this.writerIndex, len);
		this.writerIndex += len;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void write(byte[] b)
	{
		this.write(b, 0, b.Length);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeBoolean(bool v)
	{
		this.write(v ? 1 : 0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeByte(int v)
	{
		this.write(v);
	}

	/// <summary>
	/// Writes two bytes, high byte first, the same layout as writeShort; readChar reads it back.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeChar(int v)
	{
		this.expand(2);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove((long)v, 8) & 255L);
		this.buf[this.writerIndex++] = (byte)(v & 255);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeShort(int v)
	{
		this.expand(2);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove((long)v, 8) & 255L);
		this.buf[this.writerIndex++] = (byte)(v & 255);
	}

	/// <summary>
	/// Patches two already-written bytes at index, high byte first, so a field written earlier can
	/// be filled in later without moving the cursor; index + 2 must not pass writerIndex.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeShort(int index, int v)
	{
		if (index < 0)
		{
			throw new Exception(StringTable.Get(538));
		}
		if (index + 2 > this.writerIndex)
		{
			throw new Exception(StringTable.Get(538));
		}
		this.buf[index] = (byte)(ByteStream.rightMove((long)v, 8) & 255L);
		this.buf[index + 1] = (byte)(v & 255);
	}

	/// <summary>
	/// Writes four bytes, most significant first: 0x12345678 is stored as 12 34 56 78.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeInt(int v)
	{
		this.expand(4);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove((long)v, 24) & 255L);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove((long)v, 16) & 255L);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove((long)v, 8) & 255L);
		this.buf[this.writerIndex++] = (byte)(v & 255);
	}

	/// <summary>
	/// In-place form of writeInt; all four target bytes must already lie below writerIndex.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeInt(int index, int v)
	{
		if (index < 0)
		{
			throw new Exception(StringTable.Get(538));
		}
		if (index + 4 > this.writerIndex)
		{
			throw new Exception(StringTable.Get(538));
		}
		this.buf[index++] = (byte)(ByteStream.rightMove((long)v, 24) & 255L);
		this.buf[index++] = (byte)(ByteStream.rightMove((long)v, 16) & 255L);
		this.buf[index++] = (byte)(ByteStream.rightMove((long)v, 8) & 255L);
		this.buf[index] = (byte)(v & 255);
	}

	/// <summary>
	/// Writes eight bytes, most significant first, each taken by an unsigned shift and a 255 mask.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeLong(long v)
	{
		this.expand(8);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove(v, 56) & 255L);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove(v, 48) & 255L);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove(v, 40) & 255L);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove(v, 32) & 255L);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove(v, 24) & 255L);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove(v, 16) & 255L);
		this.buf[this.writerIndex++] = (byte)(ByteStream.rightMove(v, 8) & 255L);
		this.buf[this.writerIndex++] = (byte)(v & 255L);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeLong(int index, long v)
	{
		if (index < 0)
		{
			throw new Exception(StringTable.Get(538));
		}
		if (index + 8 > this.writerIndex)
		{
			throw new Exception(StringTable.Get(538));
		}
		this.buf[index++] = (byte)(ByteStream.rightMove(v, 56) & 255L);
		this.buf[index++] = (byte)(ByteStream.rightMove(v, 48) & 255L);
		this.buf[index++] = (byte)(ByteStream.rightMove(v, 40) & 255L);
		this.buf[index++] = (byte)(ByteStream.rightMove(v, 32) & 255L);
		this.buf[index++] = (byte)(ByteStream.rightMove(v, 24) & 255L);
		this.buf[index++] = (byte)(ByteStream.rightMove(v, 16) & 255L);
		this.buf[index++] = (byte)(ByteStream.rightMove(v, 8) & 255L);
		this.buf[index] = (byte)(v & 255L);
	}

	/// <summary>
	/// Reinterprets the float's 32 bits as an int without numeric conversion, so writeFloat stores
	/// the raw IEEE 754 pattern; 1.0f becomes 0x3F800000.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static unsafe int floatToIntBits(float f)
	{
		return *(int*)(&f);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeFloat(float v)
	{
		this.writeInt(ByteStream.floatToIntBits(v));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeFloat(int index, float v)
	{
		this.writeInt(index, ByteStream.floatToIntBits(v));
	}

	/// <summary>
	/// Stores the double's raw 64-bit pattern through writeLong; readDouble reverses it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeDouble(double v)
	{
		this.writeLong(BitConverter.DoubleToInt64Bits(v));
	}

	/// <summary>
	/// Writes a one-byte length, then one byte per char holding only that char's low 8 bits; more
	/// than 255 chars throws, with the length appended to the message. Example: "ab" becomes 02 61
	/// 62.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeKey(string str)
	{
		int len = str.Length;
		if (len > 255)
		{
			throw new Exception(StringTable.Get(590) + len);
		}
		byte[] tmp = new byte[len + 1];
		tmp[0] = (byte)(len & 255);
		for (int i = 0; i < len; i++)
		{
			tmp[i + 1] = (byte)(str[i] & '\u00ff');
		}
		this.write(tmp, 0, tmp.Length);
	}

	/// <summary>
	/// Writes a two-byte big-endian byte count, then the encoded chars. Chars 1 to 127 take one
	/// byte, chars up to 2047 take two and all others take three; char 0 uses the two-byte form C0
	/// 80, so the body never holds a zero byte. Each UTF-16 unit is encoded on its own, and the
	/// first pass only sizes the output, so a body over 65535 bytes throws before anything is
	/// appended.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeString(string str)
	{
		int strlen = str.Length;
		int utflen = 0;
		int index = 0;
		int i = 0;
		while (i < strlen)
		{
			int c = (int)str.ToCharArray()[i];
			if (c >= 1 && c <= 127)
			{
				utflen++;
			}
			else
			{
				if (c > 2047)
				{
					utflen += 3;
				}
				else
				{
					utflen += 2;
				}
			}
			i++;
		}
		if (utflen > 65535)
		{
			throw new Exception(StringTable.Get(538));
		}
		byte[] bytearr = new byte[utflen + 2];
		bytearr[index++] = (byte)(ByteStream.rightMove((long)utflen, 8) & 255L);
		bytearr[index++] = (byte)(utflen & 255);
		// Fast path that copies the leading run of plain ASCII chars; the loop below resumes at j
		// for the rest.
		int j;
		for (j = 0; j < strlen; j++)
		{
			int c = (int)str.ToCharArray()[j];
			if (c < 1 || c > 127)
			{
				break;
			}
			bytearr[index++] = (byte)c;
		}
		while (j < strlen)
		{
			int c = (int)str.ToCharArray()[j];
			if (c >= 1 && c <= 127)
			{
				bytearr[index++] = (byte)c;
			}
			else
			{
				if (c > 2047)
				{
					// Three-byte form 1110xxxx 10xxxxxx 10xxxxxx: U+4E2D gives E4 B8 AD.
					bytearr[index++] = (byte)(224 | (c >> 12 & 15));
					bytearr[index++] = (byte)(128 | (c >> 6 & 63));
					bytearr[index++] = (byte)(128 | (c & 63));
				}
				else
				{
					// Two-byte form 110xxxxx 10xxxxxx: é (233) gives C3 A9.
					bytearr[index++] = (byte)(192 | (c >> 6 & 31));
					bytearr[index++] = (byte)(128 | (c & 63));
				}
			}
			j++;
		}
		this.write(bytearr, 0, utflen + 2);
	}

	/// <summary>
	/// Fills all of b from readerIndex, throwing first if that many bytes are not readable.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void read(byte[] b)
	{
		this.checkReadable(b.Length);
		Array.Copy(this.buf, this.readerIndex, b, 0, b.Length);
		this.readerIndex += b.Length;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void read(byte[] b, int off, int len)
	{
		this.checkReadable(len);
		Array.Copy(this.buf, this.readerIndex, b, off, len);
		this.readerIndex += len;
	}

	/// <summary>
	/// Advances past n unread bytes after the same bounds check a read would make.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void skilBytes(int n)
	{
		this.checkReadable(n);
		this.readerIndex += n;
	}

	/// <summary>
	/// Any nonzero byte reads as true, which covers the 1 that writeBoolean writes for true.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool readBoolean()
	{
		this.checkReadable(1);
		return (this.buf[this.readerIndex++] == 0) ? false : true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public byte readByte()
	{
		this.checkReadable(1);
		return this.buf[this.readerIndex++];
	}

	/// <summary>
	/// The cast reinterprets the byte as signed, so 0xFF yields -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public sbyte readSignedByte()
	{
		this.checkReadable(1);
		return (sbyte)(this.buf[this.readerIndex++] & 255);
	}

	/// <summary>
	/// Reads two big-endian bytes, the inverse of writeChar: 00 41 reads as 'A'.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public char readChar()
	{
		this.checkReadable(2);
		return (char)((int)((this.buf[this.readerIndex++] << 8) & 65280) + (this.buf[this.readerIndex++] & 255));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public byte readUnsignedByte()
	{
		this.checkReadable(1);
		return (byte)(this.buf[this.readerIndex++] & 255);
	}

	/// <summary>
	/// Reads the same two bytes as readUnsignedShort, but the cast to short makes values from
	/// 0x8000 up negative: FF FE reads as -2.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public short readShort()
	{
		this.checkReadable(2);
		return (short)(((this.buf[this.readerIndex++] & 255) << 8) + (this.buf[this.readerIndex++] & 255));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int readUnsignedShort()
	{
		this.checkReadable(2);
		return ((this.buf[this.readerIndex++] & 255) << 8) + (this.buf[this.readerIndex++] & 255);
	}

	/// <summary>
	/// Inverse of writeInt; the top byte shifted by 24 lands in the sign bit, so 80 00 00 00 reads
	/// as int.MinValue.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int readInt()
	{
		this.checkReadable(4);
		return ((this.buf[this.readerIndex++] & 255) << 24) + ((this.buf[this.readerIndex++] & 255) << 16) + ((this.buf[this.readerIndex++] & 255) << 8) + (this.buf[this.readerIndex++] & 255);
	}

	/// <summary>
	/// Masking the sign-extended long keeps the range 0 to 4294967295, so FF FF FF FF gives
	/// 4294967295 instead of -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public long readUnsignedInt()
	{
		return (long)this.readInt() & 4294967295L;
	}

	/// <summary>
	/// Inverse of writeLong. Each of the upper bytes is widened to long before shifting so high
	/// positions are not lost; the last three shifts stay in int, which holds because they reach at
	/// most bit 23.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public long readLong()
	{
		this.checkReadable(8);
		return ((long)this.buf[this.readerIndex++] << 56) + (long)((long)(this.buf[this.readerIndex++] & 255) << 48) + (long)((long)(this.buf[this.readerIndex++] & 255) << 40) + (long)((long)(this.buf[this.readerIndex++] & 255) << 32) + (long)((long)(this.buf[this.readerIndex++] & 255) << 24) + (long)((this.buf[this.readerIndex++] & 255) << 16) + (long)((this.buf[this.readerIndex++] & 255) << 8) + (long)(this.buf[this.readerIndex++] & 255);
	}

	/// <summary>
	/// Inverse of floatToIntBits through BitConverter; GetBytes and ToSingle both use the machine's
	/// byte order, so the bit pattern comes back unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static float intBitsToFloat(int v)
	{
		byte[] intRep = BitConverter.GetBytes(v);
		return BitConverter.ToSingle(intRep, 0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static double longBitsToDouble(long v)
	{
		byte[] longRep = BitConverter.GetBytes(v);
		return BitConverter.ToDouble(longRep, 0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float readFloat()
	{
		return ByteStream.intBitsToFloat(this.readInt());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double readDouble()
	{
		return ByteStream.longBitsToDouble(this.readLong());
	}

	/// <summary>
	/// Reads a one-byte length and then that many bytes, decoded with Encoding.Default; a zero
	/// length reads nothing more and returns an empty string.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string readKey()
	{
		int len = this.readUnsignedByte();
		byte[] tmp = new byte[len];
		if (len > 0)
		{
			this.read(tmp);
		}
		return Encoding.Default.GetString(tmp);
	}

	/// <summary>
	/// Decodes a block written by writeString. The char array is sized to the byte count, which is
	/// enough because every char uses at least one byte; only the first j chars become the string.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public string readString()
	{
		int utflen = this.readUnsignedShort();
		byte[] bytearr = new byte[utflen];
		char[] chararr = new char[utflen];
		int i = 0;
		int j = 0;
		// All bytes are consumed up front, so the cursor is past the whole string even if decoding
		// then throws.
		this.read(bytearr);
		while (i < utflen)
		{
			int c = (int)bytearr[i] & 255;
			if (c > 127)
			{
				break;
			}
			i++;
			chararr[j++] = (char)c;
		}
		while (i < utflen)
		{
			int c = (int)bytearr[i] & 255;
			int x;
			// The high nibble picks the form: 0 to 7 is one byte, 12 or 13 starts two bytes and 14
			// starts three; continuation nibbles 8 to 11 and a lead nibble of 15 throw.
			switch (c >> 4)
			{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
				i++;
				chararr[j++] = (char)c;
				break;
			case 12:
			case 13:
				i += 2;
				// Ensures the whole sequence lies inside the declared length before any of its
				// bytes are indexed.
				if (i > utflen)
				{
					throw new Exception(StringTable.Get(622));
				}
				x = (int)bytearr[i - 1];
				// The second byte must have the 10xxxxxx continuation shape.
				if ((x & 192) != 128)
				{
					throw new Exception(StringTable.Get(622));
				}
				chararr[j++] = (char)((c & 31) << 6 | (x & 63));
				break;
			case 14:
			{
				i += 3;
				if (i > utflen)
				{
					throw new Exception(StringTable.Get(622));
				}
				x = (int)bytearr[i - 2];
				int y = (int)bytearr[i - 1];
				if ((x & 192) != 128 || (y & 192) != 128)
				{
					throw new Exception(StringTable.Get(622));
				}
				char ch = (char)((c & 15) << 12 | (x & 63) << 6 | (y & 63));
				// A value in the surrogate range D800 to DFFF is not stored; i has already
				// advanced past its three bytes, so decoding goes on with the next sequence.
				if (ch >= '\ud800' && ch <= '\udfff')
				{
					break;
				}
				chararr[j++] = ch;
				break;
			}
			default:
				throw new Exception(StringTable.Get(622));
			}
		}
		return new string(chararr, 0, j);
	}

	/// <summary>
	/// Total bytes written, not the unread remainder; readerIndex plays no part.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int size()
	{
		return this.writerIndex;
	}

	/// <summary>
	/// Returns a new array of newLength holding origin's leading bytes, cut short or padded with
	/// zeros as needed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static byte[] copyOf(byte[] origin, int newLength)
	{
		byte[] copy = new byte[newLength];
		Array.Copy(origin, 0, copy, 0, Math.Min(origin.Length, newLength));
		return copy;
	}

	/// <summary>
	/// Copies everything written from index 0, including bytes already read.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public byte[] toArray()
	{
		return ByteStream.copyOf(this.buf, this.writerIndex);
	}

	/// <summary>
	/// Appends other's unread bytes; other's readerIndex is not advanced.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeByteStream(ByteStream other)
	{
		this.write(other.buf, other.readerIndex, other.writerIndex - other.readerIndex);
	}

	/// <summary>
	/// Writes a four-byte length prefix followed by the bytes; an empty array writes only the
	/// prefix 00 00 00 00.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeBytes(byte[] value)
	{
		this.writeInt(value.Length);
		if (value.Length != 0)
		{
			this.write(value, 0, value.Length);
		}
	}

	/// <summary>
	/// Inverse of writeBytes. A negative length throws, and checkReadable runs before the
	/// allocation, so a length larger than what remains fails without allocating that array.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public byte[] readBytes()
	{
		int len = this.readInt();
		if (len < 0)
		{
			throw new Exception(StringTable.Get(484));
		}
		this.checkReadable(len);
		byte[] tmp = new byte[len];
		if (len > 0)
		{
			this.read(tmp);
		}
		return tmp;
	}

	/// <summary>
	/// Writes a two-byte count, then each string in writeString form; readStrings reads the count
	/// back with readShort.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void writeStrings(string[] strs)
	{
		int length = strs.Length;
		this.writeShort(length);
		for (int i = 0; i < length; i++)
		{
			this.writeString(strs[i]);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string[] readStrings()
	{
		int length = this.readShort();
		string[] strs = new string[length];
		for (int i = 0; i < length; i++)
		{
			strs[i] = this.readString();
		}
		return strs;
	}
}
