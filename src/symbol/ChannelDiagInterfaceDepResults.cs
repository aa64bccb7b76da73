/*
 * Holds diagnostic results as a tagged union: an interface type plus an fc or sas result object,
 * where only the member picked by the type's value is written to or read from the XDR stream.
 * xdrEncode frames the record with a length slot, writes the type, then the picked member.
 * xdrDecode reads the length to find where the record ends, decodes the type and the picked
 * member, and skips to that end. Both constructors fill all three members so the codecs can
 * dereference them. The setters put caller objects in place directly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using Class=java.lang.Class;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[ImplementsAttribute(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	public class ChannelDiagInterfaceDepResults : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagInterfaceDepResults()
		{
			ChannelDiagInterfaceDepResults channelDiagInterfaceDepResults = this;
			
			interfaceType = new IOInterfaceType();
			fcResults = new ChannelDiagFcDependentResults();
			sasResults = new ChannelDiagSasDependentResults();
		}

		// The placeholder objects are replaced by copies of the source's three members, made
		// through their own copy constructors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelDiagInterfaceDepResults(ChannelDiagInterfaceDepResults cdidr)
		{
			ChannelDiagInterfaceDepResults channelDiagInterfaceDepResults = this;
			
			interfaceType = new IOInterfaceType();
			fcResults = new ChannelDiagFcDependentResults();
			sasResults = new ChannelDiagSasDependentResults();
			interfaceType = new IOInterfaceType(cdidr.interfaceType);
			fcResults = new ChannelDiagFcDependentResults(cdidr.fcResults);
			sasResults = new ChannelDiagSasDependentResults(cdidr.sasResults);
		}

		// Returns the held object itself, not a copy, so changes made through it show up in the
		// next xdrEncode.
		public virtual IOInterfaceType getInterfaceType()
		{
			return interfaceType;
		}

		public virtual void setInterfaceType(IOInterfaceType ioit)
		{
			interfaceType = ioit;
		}

		public virtual ChannelDiagFcDependentResults getFcResults()
		{
			return fcResults;
		}

		public virtual void setFcResults(ChannelDiagFcDependentResults cdfdr)
		{
			fcResults = cdfdr;
		}

		public virtual ChannelDiagSasDependentResults getSasResults()
		{
			return sasResults;
		}

		public virtual void setSasResults(ChannelDiagSasDependentResults cdsdr)
		{
			sasResults = cdsdr;
		}

		[ThrowsAttribute(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			
			// prepareLength returns an offset that setLength is handed at the end, so everything
			// written between the two calls sits inside one length-prefixed record.
			int lengthOffset = xdros.prepareLength();
			interfaceType.xdrEncode(xdros);
			int value = interfaceType.getValue();
			// Value 2 appends fcResults, value 4 appends sasResults, and any other value writes
			// the type alone; the member that is not picked is not written, whatever it holds.
			switch (value)
			{
			case 2:
				fcResults.xdrEncode(xdros);
				break;
			case 4:
				sasResults.xdrEncode(xdros);
				break;
			}
			xdros.setLength(lengthOffset);
		}

		[ThrowsAttribute(new string[] {
			"devmgr.versioned.jrpc.RPCError"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			
			// Record end = the length word plus the position just after reading it; e.g. a length
			// of 12 read at offset 4 leaves position 8, so the record ends at 20.
			int i = xdris.getInt() + xdris.getPosition();
			interfaceType.xdrDecode(xdris);
			int value = interfaceType.getValue();
			// Must mirror xdrEncode's switch; the member that is not picked keeps whatever it held
			// before decoding.
			switch (value)
			{
			case 2:
				fcResults.xdrDecode(xdris);
				break;
			case 4:
				sasResults.xdrDecode(xdris);
				break;
			}
			// Skips any bytes of the record left unread, so the stream sits at the record's end
			// for whatever is decoded next.
			xdris.skip(i - xdris.getPosition());
		}

		// Wraps this object in IKVM's Serializable struct so it can be passed where the Java
		// Serializable type is expected.
		public static implicit operator Serializable(ChannelDiagInterfaceDepResults _this)
		{
			Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = _this;
			return result;
		}

		[HideFromJavaAttribute]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Hands .NET serialization to IKVM's Serialization helper; the explicit interface
			// method below routes here so subclasses can override it.
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJavaAttribute]
		protected ChannelDiagInterfaceDepResults(SerializationInfo info, StreamingContext context)
		{
			// Counterpart of GetObjectData: restores the fields through the same helper when .NET
			// deserializes the object.
			Serialization.readObject(this, info);
		}

		// The union's discriminant; both codecs call getValue on it, so it must not be null when
		// they run.
		private IOInterfaceType interfaceType;

		private ChannelDiagFcDependentResults fcResults;

		private ChannelDiagSasDependentResults sasResults;

		private const long serialVersionUID = 1L;
	}
}
