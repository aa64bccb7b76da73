/*
 * Holds an array of hot-spare coverage entries along with a result code, and moves both to and
 * from an XDR stream as one length-framed block. xdrEncode wraps its output in prepareLength and
 * setLength, matching the leading length that xdrDecode reads. xdrDecode turns that length into an
 * end position and reads the array and result code only while bytes remain before it. It then
 * skips to that end, so a shorter block leaves later fields as they were and a longer one has its
 * extra bytes passed over. .NET serialization is handed to the ikvm serialization helpers.
 */
namespace devmgr.versioned.symbol
{
	[System.Serializable]
	[global::IKVM.Attributes.SourceFileAttribute((string)null)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class HotSpareCoverageList : java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable, global::devmgr.versioned.symbol.ReturnCodeType
	{
		// Both public constructors create this, so xdrEncode and xdrDecode call it with no null
		// check; only setReturnCode can store null here.
		private global::devmgr.versioned.symbol.ReturnCode returnCode;
		// May be null: the public constructors leave it unset, and xdrEncode treats null as zero
		// entries.
		private global::devmgr.versioned.symbol.HotSpareCoverage[] hotSpareCoverage;
		private const long serialVersionUID = 1L;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public HotSpareCoverageList() 
		{
			// A default result code is created so encoding and decoding have an object to work on
			// before any setter runs.
			returnCode = new global::devmgr.versioned.symbol.ReturnCode();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public HotSpareCoverageList(global::devmgr.versioned.symbol.HotSpareCoverageList hscl) 
		{
			// This default is overwritten straight away below with a copy of the source's result
			// code. The copy shares the array with the source, and no element is cloned.
			returnCode = new global::devmgr.versioned.symbol.ReturnCode();
			hotSpareCoverage = hscl.hotSpareCoverage;
			returnCode = new global::devmgr.versioned.symbol.ReturnCode(hscl.returnCode);
		}

		// Returns the stored array itself, so changes to its elements show up in this object.
		public virtual global::devmgr.versioned.symbol.HotSpareCoverage[] getHotSpareCoverage() 
		{
			return hotSpareCoverage;
		}

		public virtual void setHotSpareCoverage(global::devmgr.versioned.symbol.HotSpareCoverage[] hscarr) 
		{
			hotSpareCoverage = hscarr;
		}

		public virtual global::devmgr.versioned.symbol.ReturnCode getReturnCode() 
		{
			return returnCode;
		}

		public virtual void setReturnCode(global::devmgr.versioned.symbol.ReturnCode rc) 
		{
			returnCode = rc;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros) 
		{
			// The offset is kept so setLength can fill in the block length once the whole body is
			// written, and so it must come last.
			int offset = xdros.prepareLength();
			// A null array is written as count 0, so after a round trip the field holds an empty
			// array, not null.
			int count = hotSpareCoverage != null?hotSpareCoverage.Length:0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				hotSpareCoverage[i].xdrEncode(xdros);
			}

			// The result code follows the elements, the same order in which xdrDecode reads them.
			returnCode.xdrEncode(xdros);
			xdros.setLength(offset);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris) 
		{
			// The limit is an absolute position: a length of 40 read when the stream then stands
			// at 104 gives a limit of 144.
			int limit = xdris.getInt() + xdris.getPosition();
			// For a zero-length block this is skipped, and hotSpareCoverage keeps its earlier
			// value.
			if (xdris.getPosition() < limit)
			{
				int count = xdris.getInt();
				// A negative count is rejected before anything is built.
				if (count < 0)
				{
					throw new global::System.OverflowException();
				}

				// The list grows only as each element is actually decoded, rather than being sized
				// from the count.
				global::System.Collections.Generic.List<global::devmgr.versioned.symbol.HotSpareCoverage> items = new global::System.Collections.Generic.List<global::devmgr.versioned.symbol.HotSpareCoverage>();
				for (int i = 0; i < count; i++)
				{
					global::devmgr.versioned.symbol.HotSpareCoverage item = new global::devmgr.versioned.symbol.HotSpareCoverage();
					item.xdrDecode(xdris);
					items.Add(item);
				}

				hotSpareCoverage = items.ToArray();
			}

			// When the block ends after the array, the existing result code is kept.
			if (xdris.getPosition() < limit)
			{
				returnCode.xdrDecode(xdris);
			}

			// Moves the position to the limit, dropping any trailing bytes; this is a skip of 0
			// when decoding ended exactly there.
			xdris.skip(limit - xdris.getPosition());
		}

		// Lets this object be passed where a java.io.Serializable value is expected by storing it
		// in the struct's field.
		public static implicit operator global::java.io.Serializable(HotSpareCoverageList o)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = o;
			return result;
		}

		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo si, global::System.Runtime.Serialization.StreamingContext sc)
		{
			// Field writing is left to ikvm's writeObject.
			global::ikvm.@internal.Serialization.writeObject(this, si);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJavaAttribute]
		protected HotSpareCoverageList(global::System.Runtime.Serialization.SerializationInfo si, global::System.Runtime.Serialization.StreamingContext sc)
		{
			// Fields are restored by readObject; unlike the public constructors, no default
			// ReturnCode is made here.
			global::ikvm.@internal.Serialization.readObject(this, si);
		}
	}
}
