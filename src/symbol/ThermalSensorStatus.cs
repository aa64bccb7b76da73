/*
 * Carries one thermal sensor state code as a bare XDR int with no length frame, so encoding and
 * decoding are a single putInt and a single getInt. The listed constants are the codes 1 to 5.
 * Nothing checks the stored value, and a default-built object holds 0, which matches none of them.
 * The copy constructor, the int constructor and the setter just store the int. .NET serialization
 * is passed to IKVM's Java serialization.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile((string)null)]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	
	public class ThermalSensorStatus : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private int value;

		private const long serialVersionUID = 1L;

		public const int THERMAL_SENSOR_STAT_OPTIMAL = 1;

		public const int THERMAL_SENSOR_STAT_NOMINAL_TEMP_EXCEED = 2;

		public const int THERMAL_SENSOR_STAT_MAX_TEMP_EXCEED = 3;

		public const int THERMAL_SENSOR_STAT_REMOVED = 4;

		public const int THERMAL_SENSOR_STAT_UNKNOWN = 5;

		
		

		public ThermalSensorStatus()
		{
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The int is written raw, so the reader must expect exactly one int here. A second
			// field would shift every field that follows in the enclosing stream.
			xdros.putInt(value);
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Any int is accepted, including codes outside 1 to 5.
			value = xdris.getInt();
		}

		
		

		public ThermalSensorStatus(ThermalSensorStatus tss)
		{
			ThermalSensorStatus target = this;
			value = tss.value;
		}

		
		

		public ThermalSensorStatus(int i)
		{
			ThermalSensorStatus target = this;
			value = i;
		}

		public virtual int getValue()
		{
			return value;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		// Wraps this object in the java.io.Serializable struct, so it can be passed where
		// Java-side code expects that interface.
		public static implicit operator global::java.io.Serializable(ThermalSensorStatus source)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = source;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// This explicit interface member forwards to the protected virtual, so a subclass override
		// changes what .NET serialization writes.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// .NET deserialization calls this constructor, and the fields come back through IKVM's
		// readObject rather than through the public constructors.
		[HideFromJava]
		protected ThermalSensorStatus(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
