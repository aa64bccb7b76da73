/*
 * Encodes values in the big-endian, four-byte-aligned XDR format, and models an accepted RPC reply
 * as a verifier followed by a reply body. RPCAcceptedReply hands its two parts to an XDR stream in
 * that fixed order for both encoding and decoding. XDROutputStream writes into a chain of
 * 1024-byte buffers held by an XDRMessageIOV. While growing, it appends each full buffer and
 * starts a fresh one. finishMessage hands over the partly filled last buffer and switches to
 * overwrite mode, in which writes walk the existing buffers. prepareLength and setLength let a
 * caller reserve a length word and fill it in after the data is written.
 */
using System;
using IKVM.Attributes;
using System.Runtime.Serialization;
using global::System.Runtime.CompilerServices;
namespace devmgr.versioned.jrpc
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.jrpc.RPCMsgConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class RPCAcceptedReply : java.lang.Object, XDRType, java.io.Serializable.__Interface, ISerializable, RPCMsgConstants
	{
		private RPCOpaqueAuth verifier;

		private RPCAcceptedReplyBody body;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAcceptedReply()
		{
			verifier = new RPCOpaqueAuth();
			body = new RPCAcceptedReplyBody();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RPCAcceptedReply(RPCAcceptedReply rpcar)
		{
			verifier = new RPCOpaqueAuth();
			body = new RPCAcceptedReplyBody();
			verifier = rpcar.verifier;
			body = rpcar.body;
		}

		public virtual RPCOpaqueAuth getVerifier()
		{
			return verifier;
		}

		public virtual void setVerifier(RPCOpaqueAuth rpcoa)
		{
			verifier = rpcoa;
		}

		public virtual RPCAcceptedReplyBody getBody()
		{
			return body;
		}

		public virtual void setBody(RPCAcceptedReplyBody rpcarb)
		{
			body = rpcarb;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Writes the verifier first, then the body; xdrDecode reads in the same order, and the
			// two must stay in step.
			verifier.xdrEncode(xdros);
			body.xdrEncode(xdros);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Decodes into the existing verifier and body objects instead of creating new ones.
			verifier.xdrDecode(xdris);
			body.xdrDecode(xdris);
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected RPCAcceptedReply(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	[SourceFile(null)]
	public class XDROutputStream : java.lang.Object
	{
		private XDRMessageIOV m_Msg;

		private byte[] m_Buf;

		/// <summary>
		/// Index of the current buffer within the message, used when seeking and when overwriting
		/// sealed data.
		/// </summary>
		private int m_BufNum;

		private int m_Pos;

		/// <summary>
		/// True while new buffers are being appended; finishMessage clears it, after which putByte
		/// reuses buffers already in the message.
		/// </summary>
		private bool m_Growing;

		private const int XDR_UNIT_SIZE = 4;

		private const int XDR_BUFFER_SIZE = 1024;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putInt(int i)
		{
			// putByte keeps the low 8 bits, so 0x01020304 is written as 01 02 03 04, most
			// significant byte first.
			putByte(i >> 24);
			putByte(i >> 16);
			putByte(i >> 8);
			putByte(i >> 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDROutputStream()
		{
			m_Msg = new XDRMessageIOV();
			m_Buf = new byte[XDR_BUFFER_SIZE];
			m_BufNum = 0;
			m_Pos = 0;
			m_Growing = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual XDRMessageIOV getMessage()
		{
			finishMessage();
			return m_Msg;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPosition(int i)
		{
			// Seals the message first, so later writes overwrite existing bytes; position 2050
			// maps to buffer 2, offset 2.
			finishMessage();
			m_BufNum = i / XDR_BUFFER_SIZE;
			m_Pos = i % XDR_BUFFER_SIZE;
			m_Buf = m_Msg.getBuffer(m_BufNum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void putVariableOpaque(byte[] barr)
		{
			int num;
			if (barr != null)
			{
				num = barr.Length;
			}
			else
			{
				// A null array is encoded like an empty one: a length word of 0 and no data.
				num = 0;
			}
			int count = num;
			putInt(count);
			if (count > 0)
			{
				putFixedOpaque(barr, count);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void finishMessage()
		{
			// If the current buffer holds nothing, no partial buffer is added and the stream stays
			// in growing mode.
			if (m_Growing && m_Pos > 0)
			{
				m_Msg.addLastBuffer(m_Buf, m_Pos);
				m_Buf = null;
				m_Growing = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void putByte(int b)
		{
			// The buffer is switched only on the first byte that does not fit, so a full buffer
			// keeps m_Pos at 1024 until then.
			if (m_Pos >= XDR_BUFFER_SIZE)
			{
				if (m_Growing)
				{
					m_Msg.addFullBuffer(m_Buf);
					m_BufNum++;
					m_Pos = 0;
					m_Buf = new byte[XDR_BUFFER_SIZE];
				}
				else
				{
					m_BufNum++;
					m_Pos = 0;
					// In overwrite mode the next existing buffer is fetched instead of a new one
					// being appended.
					m_Buf = m_Msg.getBuffer(m_BufNum);
				}
			}
			m_Buf[m_Pos++] = (byte)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putLong(long l)
		{
			putByte((int)(l >> 56));
			putByte((int)(l >> 48));
			putByte((int)(l >> 40));
			putByte((int)(l >> 32));
			putByte((int)(l >> 24));
			putByte((int)(l >> 16));
			putByte((int)(l >> 8));
			putByte((int)(l >> 0));
		}

		private int calculatePad(int len)
		{
			int num = 0;
			// Returns the bytes needed to reach the next multiple of 4: a length of 5 gives 3, and
			// a length of 8 gives 0.
			int remainder = len % 4;
			if (remainder != 0)
			{
				num = 4 - remainder;
			}
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putString(string str)
		{
			int num = str.Length;
			putInt(num);
			int num2 = calculatePad(num);
			// The length counts chars, and putByte writes each char as its low 8 bits.
			for (int i = 0; i < num; i++)
			{
				putByte(str[i]);
			}
			for (int i = 0; i < num2; i++)
			{
				putByte(0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void putFixedOpaque(byte[] barr, int i)
		{
			int num = barr.Length;
			// The array must have exactly the declared length; any mismatch raises RPCError.
			if (num != i)
			{
				string message = "XDR_MAX_LENGTH";
				throw new RPCError(message);
			}
			int num2 = calculatePad(num);
			for (int j = 0; j < num; j++)
			{
				putByte(barr[j]);
			}
			for (int j = 0; j < num2; j++)
			{
				putByte(0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getPosition()
		{
			// Once sealed, the position is the current buffer index and offset.
			if (!m_Growing)
			{
				return m_BufNum * XDR_BUFFER_SIZE + m_Pos;
			}
			// While growing, adds the message's reported size to the offset within the current
			// buffer.
			return m_Msg.getMessageSize() + m_Pos;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putBoolean(bool b)
		{
			int num = b ? 1 : 0;
			putByte(0);
			putByte(0);
			putByte(0);
			// true is written as 00 00 00 01, and false as four zero bytes.
			putByte((num != 0) ? 1 : 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putChar(char ch)
		{
			int b = (ushort)ch;
			putByte(0);
			putByte(0);
			putByte(0);
			putByte(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putShort(short s)
		{
			// The cast to ushort stops sign extension, so -1 is written as 00 00 FF FF.
			int num = (ushort)s;
			putByte(0);
			putByte(0);
			putByte(num >> 8);
			putByte(num >> 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putFloat(float f)
		{
			// Writes the IEEE 754 bit pattern as a four-byte integer.
			putInt(java.lang.Float.floatToIntBits(f));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putDouble(double d)
		{
			putLong(java.lang.Double.doubleToLongBits(d));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void putString(string str, int i)
		{
			// A string exactly at the limit is allowed; one char more raises RPCError.
			if (str.Length > i)
			{
				string message = "XDR_MAX_LENGTH";
				throw new RPCError(message);
			}
			putString(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void putVariableOpaque(byte[] barr, int i)
		{
			// A null array passes the limit check and is written with a length of 0.
			if (barr != null && barr.Length > i)
			{
				string message = "XDR_MAX_LENGTH";
				throw new RPCError(message);
			}
			putVariableOpaque(barr);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int prepareLength()
		{
			// Reserves a zero length word; the returned position, just past that word, is the
			// value setLength expects.
			putInt(0);
			return getPosition();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLength(int i)
		{
			// Counts the bytes written since the reserved word: if prepareLength returned 104 and
			// 40 more bytes follow, getPosition is 144, so 40 goes into bytes 100 to 103 of buffer
			// 0.
			int length = getPosition() - i;
			int num = (i - 4) / XDR_BUFFER_SIZE;
			int offset = (i - 4) % XDR_BUFFER_SIZE;
			byte[] buffer;
			// Uses m_Buf for the current buffer because, while growing, that buffer has not yet
			// been handed to the message.
			if (num != m_BufNum)
			{
				buffer = m_Msg.getBuffer(num);
			}
			else
			{
				buffer = m_Buf;
			}
			buffer[offset] = (byte)(length >> 24);
			buffer[offset + 1] = (byte)(length >> 16);
			buffer[offset + 2] = (byte)(length >> 8);
			buffer[offset + 3] = (byte)(length >> 0);
		}
	}
}
