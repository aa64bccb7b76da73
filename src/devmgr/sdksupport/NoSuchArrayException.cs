/*
 * Exception type for devmgr.sdksupport with an optional message, plus the serialization
 * constructor so that instances can be serialized and rebuilt.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using java.lang;

namespace devmgr.sdksupport
{
	[System.Serializable]
	public class NoSuchArrayException : Exception
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoSuchArrayException()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NoSuchArrayException(string str) : base(str)
		{
		}
		
		protected NoSuchArrayException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
