/*
 * Collects the buffers of one XDR message in order and tracks how many of their bytes are valid.
 * Callers add full buffers and then a last, possibly partial one, and XDRInputStream reads them
 * back by index through getBuffer. getContiguousBuffer and copyData flatten the message into a
 * single array.
 */
using System;

namespace devmgr.versioned.jrpc
{
	using System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::ikvm.@internal;
	using global::IKVM.Runtime;
	using global::java.lang;

	public class XDRMessageIOV : global::java.lang.Object
	{
		private global::java.util.Vector m_Buffers;

		/// <summary>
		/// This is the sum of the full buffer lengths plus the count passed to addLastBuffer, which
		/// may be less than that array's length.
		/// </summary>
		private int m_TotalSize;

		private const int INITIAL_BUFS = 32;

		private const int INCREMENTAL_BUFS = 32;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] getContiguousBuffer()
		{
			byte[] array = getBuffer(0);
			byte[] array2;
			// When the first buffer already holds the whole message, that buffer itself is
			// returned, so writing into the result changes the stored buffer.
			if (array.Length >= m_TotalSize)
				array2 = array;
			else
			{
				array2 = new byte[m_TotalSize];
				copyData(array2);
			}

			return array2;
		}

		public virtual int getMessageSize() => m_TotalSize;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual byte[] getBuffer(int i) => (byte[])m_Buffers.elementAt(i);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public XDRMessageIOV()
			: base()
		{
			m_Buffers = new global::java.util.Vector(32, 32);
			m_TotalSize = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addFullBuffer(byte[] barr)
		{
			m_Buffers.addElement(barr);
			m_TotalSize += barr.Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addLastBuffer(byte[] barr, int i)
		{
			m_Buffers.addElement(barr);
			m_TotalSize += i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void copyData(byte[] barr)
		{
			int i = 0;
			int num = 0;
			while (i < m_TotalSize)
			{
				byte[] array = getBuffer(num++);
				// The last buffer contributes only up to m_TotalSize: a 250-byte total in 100-byte
				// arrays copies 100, 100, then 50. barr must hold at least m_TotalSize bytes.
				int num2 = global::java.lang.Math.min(array.Length, m_TotalSize - i);
				ByteCodeHelper.arraycopy_primitive_1(array, 0, barr, i, num2);
				i += num2;
			}
		}
	}
}
