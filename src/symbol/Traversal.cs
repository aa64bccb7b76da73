/*
 * Wraps one int naming a traversal direction from the five constants declared here, and encodes it
 * as a single bare XDR int. It has no length prefix, so it always takes four bytes inside an
 * enclosing record. Its decoder reads that int without any bounds check of its own.
 */
using ikvm.@internal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol{
	
	
	[Implements(new string[] {"devmgr.versioned.jrpc.XDRType","devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[Serializable()]
	[SourceFile(null)]
	public class Traversal : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		
		private const long serialVersionUID = (long) 1L;
		
		// The constants run from 1 to 5, so the default value 0 from the no-argument constructor
		// matches none of them.
		public const int TRAVERSAL_NONE = (int) 1;
		
		public const int TRAVERSAL_LEFT_TO_RIGHT = (int) 2;
		
		public const int TRAVERSAL_RIGHT_TO_LEFT = (int) 3;
		
		public const int TRAVERSAL_TOP_TO_BOTTOM = (int) 4;
		
		public const int TRAVERSAL_FRONT_TO_BACK = (int) 5;
		
		private int value;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  Traversal() : 
				base()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// Because the int is written directly, not in a length-marked record, an enclosing
			// decoder's end checks treat it as one fixed four-byte step.
			xdros.putInt(this.value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// Accepts any int. Nothing ties the decoded value to the constants above.
			this.value = xdris.getInt();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  Traversal(Traversal t) : 
				base()
		{
			// Copies the int value, so the copy and the source change independently.
			this.value = t.value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  Traversal(int i) : 
				base()
		{
			this.value = i;
		}
		
		public virtual int getValue()
		{
			return this.value;
		}
		
		public virtual void setValue(int i)
		{
			this.value = i;
		}
		
        public static implicit operator java.io.Serializable(Traversal obj)
		{
            java.io.Serializable result;
            result.__n419d09ce27d40ccf8a2fb2a7 = obj;
            return result;
		}
		
		
		[HideFromJava]
		protected virtual void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// Forwards to the protected virtual method, so a subclass can override GetObjectData
		// instead of reimplementing the interface.
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected  Traversal(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
