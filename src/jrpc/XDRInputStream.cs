/*
 * Reads XDR-encoded values from a message split across the byte buffers of an XDRMessageIOV. A
 * cursor tracks progress: the current buffer, its index, the position inside it and a running
 * count of consumed bytes. getByte moves on to the next buffer when the current one is used up and
 * raises XDR_UNDERFLOW past the message end. The multi-byte readers copy straight from the current
 * buffer when the value fits inside it and otherwise fall back to byte-by-byte reads. Opaque and
 * string readers also skip padding up to the next 4-byte boundary.
 */
using System;

namespace devmgr.versioned.jrpc
{
	using System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::ikvm.@internal;
	using global::IKVM.Runtime;
	using global::java.lang;

	public class XDRInputStream : global::java.lang.Object
	{
		private XDRMessageIOV m_Msg;

		/// <summary>
		/// This is the message length from the IOV. The last buffer may hold fewer valid bytes than
		/// its array length.
		/// </summary>
		private int m_TotalBytes;

		private int m_TotalConsumed;

		private int m_NextBuf;

		private byte[] m_Buf;

		/// <summary>
		/// This counts the valid bytes in m_Buf and is capped so that reads stop at the message end
		/// even when the array is longer.
		/// </summary>
		private int m_BufSize;

		private int m_BufPos;

		private const int XDR_UNIT_SIZE = 4;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual int getInt()
		{
			int num;
			int num2;
			int num3;
			int num4;

			// The fast path runs only when all four bytes lie inside the current buffer. With
			// m_BufPos 6 and m_BufSize 10, 9 < 10, so bytes 6 to 9 are read directly. At m_BufPos
			// 7, 10 >= 10, so getByte handles the crossing into the next buffer.
			if (m_BufPos + 3 >= m_BufSize)
			{
				num = (sbyte)getByte() & 0xFF;
				num2 = (sbyte)getByte() & 0xFF;
				num3 = (sbyte)getByte() & 0xFF;
				num4 = (sbyte)getByte() & 0xFF;
			}
			else
			{
				num = m_Buf[m_BufPos++];
				num2 = m_Buf[m_BufPos++];
				num3 = m_Buf[m_BufPos++];
				num4 = m_Buf[m_BufPos++];
				// The direct path bypasses getByte, so the consumed count is advanced here by
				// hand; without it getPosition and the underflow checks would fall out of step.
				m_TotalConsumed += 4;
			}

			// The value is big-endian, with the first byte most significant: the bytes 00 00 01 02
			// give 258.
			return (num << 24) | (num2 << 16) | (num3 << 8) | (num4 << 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRInputStream(global::devmgr.versioned.jrpc.XDRMessageIOV xdrmiov)
			: base()
		{
			m_Msg = xdrmiov;

			m_TotalBytes = m_Msg.getMessageSize();
			m_TotalConsumed = 0;
			m_NextBuf = 0;
			m_Buf = null;
			m_BufSize = 0;
			m_BufPos = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual byte[] getVariableOpaque()
		{
			int @int = getInt();
			return getFixedOpaque(@int);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		private byte getByte()
		{
			if (m_BufPos >= m_BufSize)
			{
				if (m_TotalConsumed >= m_TotalBytes)
					throw new global::devmgr.versioned.jrpc.RPCError("XDR_UNDERFLOW");

				// Buffers are taken in order through m_NextBuf. The underflow check above stops
				// this before it moves past the bytes the message counts.
				m_Buf = m_Msg.getBuffer(m_NextBuf++);
				m_BufPos = 0;
				// For a 250-byte message held in 100-byte arrays, the third buffer gets a size of
				// min(100, 250-200) = 50.
				m_BufSize = global::java.lang.Math.min(m_Buf.Length, m_TotalBytes - m_TotalConsumed);
			}

			m_TotalConsumed++;
			return m_Buf[m_BufPos++];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual long getLong()
		{
			// The first getInt supplies the high 32 bits. The second is masked so that its sign
			// bit does not fill the upper half.
			return (long)getInt() << 32 | (getInt() & 0xFFFFFFFFL);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		private string fetchString(int size)
		{
			checkLength(size);
			int pad = calculatePad(size);
			var array = new char[size];
			int i;

			// This uses the same split as getInt: a string lying fully inside the current buffer
			// is read directly, and otherwise each char comes through getByte across buffers.
			if (m_BufPos + size - 1 >= m_BufSize)
				for (i = 0; i < size; i++)
					array[i] = (char)(sbyte)getByte();
			else
			{
				for (i = 0; i < size; i++)
					array[i] = (char)(sbyte)m_Buf[m_BufPos++];

				m_TotalConsumed += size;
			}

			// The pad bytes are consumed too, so the next read starts on a 4-byte boundary.
			if (m_BufPos + pad - 1 >= m_BufSize)
				for (i = 0; i < pad; i++)
					getByte();
			else
			{
				m_BufPos += pad;
				m_TotalConsumed += pad;
			}

			return new string(array);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual byte[] getFixedOpaque(int i)
		{
			// This rejects a negative length, or one longer than the bytes left, before the array
			// is allocated.
			checkLength(i);
			// For i = 5 the pad is 3, so eight bytes are consumed in all. For i = 8 the pad is 0.
			int pad = calculatePad(i);
			var array = new byte[i];
			int num;
			if (m_BufPos + i - 1 >= m_BufSize)
			{
				for (num = 0; num < i; num++)
					array[num] = (byte)getByte();
			}
			else
			{
				ByteCodeHelper.arraycopy_primitive_1(m_Buf, m_BufPos, array, 0, i);
				m_BufPos += i;
				m_TotalConsumed += i;
			}

			if (m_BufPos + pad - 1 >= m_BufSize)
				for (num = 0; num < pad; num++)
					getByte();
			else
			{
				m_BufPos += pad;
				m_TotalConsumed += pad;
			}

			return array;
		}

		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		private void checkLength(int size)
		{
			// The limit is the whole remaining message, not the current buffer, because the slow
			// path can span several buffers.
			if (size < 0 || size > m_TotalBytes - m_TotalConsumed)
				throw new global::devmgr.versioned.jrpc.RPCError("XDR_UNDERFLOW");
		}

		private int calculatePad(int i)
		{
			int result = 0;
			int num = i % 4;
			if (num != 0)
				result = 4 - num;

			return result;
		}

		public virtual int getPosition() => m_TotalConsumed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPosition(int i)
		{
			// Any position outside 0 to m_TotalBytes-1 parks the stream at its end with no buffer,
			// so the next read raises XDR_UNDERFLOW.
			if (i < 0 || i >= m_TotalBytes)
			{
				m_TotalConsumed = m_TotalBytes;
				m_Buf = null;
				m_BufSize = 0;
				m_BufPos = 0;
				m_NextBuf = 0;
			}
			else
			{
				m_NextBuf = 0;
				m_Buf = m_Msg.getBuffer(m_NextBuf++);
				m_BufSize = global::java.lang.Math.min(m_Buf.Length, m_TotalBytes);
				m_TotalConsumed = 0;
				// Walks the buffers from the start until it reaches the one holding offset i. With
				// 100-byte buffers and i = 150, one loop step sets m_TotalConsumed to 100 and
				// loads buffer 1, then m_BufPos becomes 50. With i = 100 the loop does not run and
				// m_BufPos equals m_BufSize, so the next getByte loads buffer 1.
				while (m_TotalConsumed + m_BufSize < i)
				{
					m_TotalConsumed += m_BufSize;
					m_Buf = m_Msg.getBuffer(m_NextBuf++);
					m_BufSize = global::java.lang.Math.min(m_Buf.Length, m_TotalBytes - m_TotalConsumed);
				}

				m_BufPos = i - m_TotalConsumed;
				m_TotalConsumed = i;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual bool getBoolean()
		{
			// Only the low byte of the int is tested, so 0x100 reads as false.
			return ((uint)getInt() & 0xFFu) != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual char getChar()
		{
			int @int = getInt();
			return (char)(@int & 0xFF);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual short getShort()
		{
			// Keeps the low 16 bits of the 4-byte XDR unit and casts them to short.
			return (short)(getInt() & 0xFFFF);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual float getFloat()
		{
			int @int = getInt();
			return global::java.lang.Float.intBitsToFloat(@int);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual double getDouble()
		{
			long @long = getLong();
			return global::java.lang.Double.longBitsToDouble(@long);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual string getString()
		{
			int @int = getInt();
			return fetchString(@int);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual string getString(int i)
		{
			var @int = getInt();
			// A length above the caller's limit i raises XDR_MAX_LENGTH before any string bytes
			// are read. The 4-byte length itself has already been consumed by then.
			if (@int > i)
				throw new global::devmgr.versioned.jrpc.RPCError("XDR_MAX_LENGTH");

			return fetchString(@int);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual byte[] getVariableOpaque(int i)
		{
			var @int = getInt();
			if (@int > i)
				throw new global::devmgr.versioned.jrpc.RPCError("XDR_MAX_LENGTH");

			return getFixedOpaque(@int);
		}

		public virtual int getRemainingLength() => m_TotalBytes - m_TotalConsumed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void skip(int i)
		{
			// Each byte goes through getByte, so skipping past the end raises XDR_UNDERFLOW. No
			// padding is added to i.
			for (int j = 0; j < i; j++)
				getByte();
		}
	}
}
