/*
 * Carries the state reported for a device: its SocParent, two mode flags and an elapsed collection
 * time. XDR encoding writes these four in a fixed order inside a length-prefixed frame. Decoding
 * reads them back in the same order, each one only while data remains in the frame. The default
 * constructor creates the parent, and the copy constructor clones it while copying the value
 * fields.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class SocDeviceData:java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		virtual public global::devmgr.versioned.symbol.SocParent getParent()
		{
			return parent;
		}
		virtual public void  setParent(global::devmgr.versioned.symbol.SocParent sp)
		{
			parent = sp;
		}
		virtual public bool getHubMode()
		{
			return hubMode;
		}
		virtual public void  setHubMode(bool b)
		{
			hubMode = b;
		}
		virtual public bool getManagedMode()
		{
			return managedMode;
		}
		virtual public void  setManagedMode(bool b)
		{
			managedMode = b;
		}
		virtual public int getCollectionElapsedTime()
		{
			return collectionElapsedTime;
		}
		virtual public void  setCollectionElapsedTime(int i)
		{
			collectionElapsedTime = i;
		}
		//required for serialization
		private const long serialVersionUID = 1L;

		private global::devmgr.versioned.symbol.SocParent parent;
		private bool hubMode;
		private bool managedMode;
		private int collectionElapsedTime;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocDeviceData()
		{
			this.parent = new SocParent();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The body written between prepareLength and setLength is what the frame's length
			// covers. Changing the field order here needs the same change in xdrDecode.
			int mark = xdros.prepareLength();
			parent.xdrEncode(xdros);
			xdros.putBoolean(hubMode);
			xdros.putBoolean(managedMode);
			xdros.putInt(collectionElapsedTime);
			xdros.setLength(mark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		virtual public void  xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// len is the frame's end offset: the prefix is read first, then the current position
			// is added.
			int len = xdris.getInt() + xdris.getPosition();
			// Each guard lets a shorter frame end early. A frame that holds only the parent leaves
			// hubMode, managedMode and collectionElapsedTime at their current values, which are
			// false, false and 0 on a new object.
			if (xdris.getPosition() < len)
			{
				parent.xdrDecode(xdris);
			}
			if (xdris.getPosition() < len)
			{
				hubMode = xdris.getBoolean();
			}
			if (xdris.getPosition() < len)
			{
				managedMode = xdris.getBoolean();
			}
			if (xdris.getPosition() < len)
			{
				collectionElapsedTime = xdris.getInt();
			}
			// Bytes past the last known field are skipped, so a longer frame still leaves the
			// stream at its end.
			xdris.skip(len - xdris.getPosition());
		}
		
		/// <summary>
		/// Copies the parent object from sdd; the booleans and the int are copied by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocDeviceData(SocDeviceData sdd)
		{
			this.parent = new SocParent();
			parent = new SocParent(sdd.parent);
			hubMode = sdd.hubMode;
			managedMode = sdd.managedMode;
			collectionElapsedTime = sdd.collectionElapsedTime;
		}
		
		public static implicit operator global::java.io.Serializable(SocDeviceData a)
		{
			global::java.io.Serializable b;
			b.__n419d09ce27d40ccf8a2fb2a7 = a;
			return b;
		}
		
		[IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.writeObject(this, a);
		}
		
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo p0, System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		[IKVM.Attributes.HideFromJava]
		protected SocDeviceData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			global::ikvm.@internal.Serialization.readObject(this, a);
		}
	}
}
