/*
 * Holds one storage array's summary as mutable fields and moves it across the wire in a fixed XDR
 * order. xdrEncode writes every field in sequence, and xdrDecode reads them back in the same
 * sequence, handing the identifier and label to their own encoders. Integer lists travel as a
 * count followed by the values, and readIntArray rebuilds them on read. The copy constructor and
 * setters share references rather than cloning, so several records can see the same arrays and
 * nested objects. .NET serialization is routed through the IKVM serialization helpers.
 */
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	
	[Serializable]
	[IKVM.Attributes.Implements(new System.String[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[IKVM.Attributes.SourceFile(null)]
	public class SAData:java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Every constructor creates this object so xdrDecode can decode into it in place. If it is
		// set to null, both xdrEncode and xdrDecode throw when they reach it.
		private SAIdentifier saId;
		private UserAssignedLabel storageArrayLabel;
		private bool needsAttention;
		private bool fixing;
		private System.String managementClassName;
		private long bootTime;
		// This is sent as exactly 4 bytes on the wire, and appVersion and bootVersion below use
		// the same size.
		private byte[] fwVersion;
		private byte[] appVersion;
		private byte[] bootVersion;
		private System.String nvsramVersion;
		// This is written and read with a bound of 15, and the encoder and decoder must use the
		// same value.
		private System.String fwPrefix;
		private System.String corbaIdlVersion;
		private System.String res2;
		// This is sent as a count followed by that many ints. A null array is written with count 0
		// and comes back from xdrDecode as an empty array, not null.
		private int[] arrayAttributes;
		private int[] res4;
		private int[] res5;
		private int[] res6;
		private byte[] res7;
		private byte[] res8;
		private const long serialVersionUID = 1L;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAData()
		{
			// Both nested objects start non-null so a fresh instance can be filled by xdrDecode
			// directly.
			saId = new SAIdentifier();
			storageArrayLabel = new UserAssignedLabel();
		}
		
		public virtual System.String getManagementClassName()
		{
			return managementClassName;
		}
		
		public virtual SAIdentifier getSaId()
		{
			return saId;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SAData(SAData sad)
		{
			saId = new SAIdentifier();
			storageArrayLabel = new UserAssignedLabel();
			this.needsAttention = sad.needsAttention;
			this.fixing = sad.fixing;
			this.saId = new SAIdentifier(sad.saId);
			this.managementClassName = sad.managementClassName;
			this.storageArrayLabel = new UserAssignedLabel(sad.storageArrayLabel);
			this.bootTime = sad.bootTime;
			this.fwVersion = sad.fwVersion;
			this.appVersion = sad.appVersion;
			this.bootVersion = sad.bootVersion;
			this.nvsramVersion = sad.nvsramVersion;
			this.fwPrefix = sad.fwPrefix;
			this.corbaIdlVersion = sad.corbaIdlVersion;
			this.res2 = sad.res2;
			this.arrayAttributes = sad.arrayAttributes;
			this.res4 = sad.res4;
			this.res5 = sad.res5;
			this.res6 = sad.res6;
			this.res7 = sad.res7;
			this.res8 = sad.res8;
		}
		
		public virtual bool getNeedsAttention()
		{
			return needsAttention;
		}
		
		public virtual void  setNeedsAttention(bool b)
		{
			needsAttention = b;
		}
		
		public virtual bool getFixing()
		{
			return fixing;
		}
		
		public virtual void  setFixing(bool b)
		{
			fixing = b;
		}
		
		public virtual void  setSaId(SAIdentifier sai)
		{
			saId = sai;
		}
		
		public virtual void  setManagementClassName(System.String str)
		{
			managementClassName = str;
		}
		
		public virtual UserAssignedLabel getStorageArrayLabel()
		{
			return storageArrayLabel;
		}
		
		public virtual void  setStorageArrayLabel(UserAssignedLabel ual)
		{
			storageArrayLabel = ual;
		}
		
		public virtual long getBootTime()
		{
			return bootTime;
		}
		
		public virtual void  setBootTime(long l)
		{
			bootTime = l;
		}
		
		public virtual byte[] getFwVersion()
		{
			return fwVersion;
		}
		
		public virtual void  setFwVersion(byte[] barr)
		{
			fwVersion = barr;
		}
		
		public virtual byte[] getAppVersion()
		{
			return appVersion;
		}
		
		public virtual void  setAppVersion(byte[] barr)
		{
			appVersion = barr;
		}
		
		public virtual byte[] getBootVersion()
		{
			return bootVersion;
		}
		
		public virtual void  setBootVersion(byte[] barr)
		{
			bootVersion = barr;
		}
		
		public virtual System.String getNvsramVersion()
		{
			return nvsramVersion;
		}
		
		public virtual void  setNvsramVersion(System.String str)
		{
			nvsramVersion = str;
		}
		
		public virtual System.String getFwPrefix()
		{
			return fwPrefix;
		}
		
		public virtual void  setFwPrefix(System.String str)
		{
			fwPrefix = str;
		}
		
		public virtual System.String getCorbaIdlVersion()
		{
			return corbaIdlVersion;
		}
		
		public virtual void  setCorbaIdlVersion(System.String str)
		{
			corbaIdlVersion = str;
		}
		
		public virtual System.String getRes2()
		{
			return res2;
		}
		
		public virtual void  setRes2(System.String str)
		{
			res2 = str;
		}
		
		public virtual int[] getArrayAttributes()
		{
			return arrayAttributes;
		}
		
		public virtual void  setArrayAttributes(int[] iarr)
		{
			arrayAttributes = iarr;
		}
		
		public virtual int[] getRes4()
		{
			return res4;
		}
		
		public virtual void  setRes4(int[] iarr)
		{
			res4 = iarr;
		}
		
		public virtual int[] getRes5()
		{
			return res5;
		}
		
		public virtual void  setRes5(int[] iarr)
		{
			res5 = iarr;
		}
		
		public virtual int[] getRes6()
		{
			return res6;
		}
		
		public virtual void  setRes6(int[] iarr)
		{
			res6 = iarr;
		}
		
		public virtual byte[] getRes7()
		{
			return res7;
		}
		
		public virtual void  setRes7(byte[] barr)
		{
			res7 = barr;
		}
		
		public virtual byte[] getRes8()
		{
			return res8;
		}
		
		public virtual void  setRes8(byte[] barr)
		{
			res8 = barr;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The order of these writes is the wire format. xdrDecode must read the same fields in
			// the same order, so any new field has to go at the same position in both methods.
			xdros.putBoolean(needsAttention);
			xdros.putBoolean(fixing);
			saId.xdrEncode(xdros);
			xdros.putString(managementClassName);
			storageArrayLabel.xdrEncode(xdros);
			xdros.putLong(bootTime);
			// Fixed opaque data carries no length prefix, so the reader depends on the agreed size
			// of 4.
			xdros.putFixedOpaque(fwVersion, 4);
			xdros.putFixedOpaque(appVersion, 4);
			xdros.putFixedOpaque(bootVersion, 4);
			xdros.putString(nvsramVersion);
			xdros.putString(fwPrefix, 15);
			xdros.putString(corbaIdlVersion);
			xdros.putString(res2);
			// A null list is written as count 0, so the reader always finds a count before the
			// values.
			int len = (arrayAttributes != null)?arrayAttributes.Length:0;
			xdros.putInt(len);
			for (int i = 0; i < len; i++)
			{
				xdros.putInt(arrayAttributes[i]);
			}
			len = (res4 != null)?res4.Length:0;
			xdros.putInt(len);
			for (int i = 0; i < len; i++)
			{
				xdros.putInt(res4[i]);
			}
			len = (res5 != null)?res5.Length:0;
			xdros.putInt(len);
			for (int i = 0; i < len; i++)
			{
				xdros.putInt(res5[i]);
			}
			len = (res6 != null)?res6.Length:0;
			xdros.putInt(len);
			for (int i = 0; i < len; i++)
			{
				xdros.putInt(res6[i]);
			}
			// Variable opaque data carries its own length, unlike the fixed 4-byte fields above.
			xdros.putVariableOpaque(res7);
			xdros.putVariableOpaque(res8);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new System.String[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void  xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			needsAttention = xdris.getBoolean();
			fixing = xdris.getBoolean();
			// This decodes into the objects already held instead of replacing them. If the copy
			// constructor made saId shared, decoding changes it for both records.
			saId.xdrDecode(xdris);
			managementClassName = xdris.getString();
			storageArrayLabel.xdrDecode(xdris);
			bootTime = xdris.getLong();
			fwVersion = xdris.getFixedOpaque(4);
			appVersion = xdris.getFixedOpaque(4);
			bootVersion = xdris.getFixedOpaque(4);
			nvsramVersion = xdris.getString();
			fwPrefix = xdris.getString(15);
			corbaIdlVersion = xdris.getString();
			res2 = xdris.getString();
			// Each list's count is read first and passed to readIntArray, which consumes exactly
			// that many ints before the next count is read.
			int len = xdris.getInt();
			arrayAttributes = readIntArray(xdris, len);
			len = xdris.getInt();
			res4 = readIntArray(xdris, len);
			len = xdris.getInt();
			res5 = readIntArray(xdris, len);
			len = xdris.getInt();
			res6 = readIntArray(xdris, len);
			res7 = xdris.getVariableOpaque();
			res8 = xdris.getVariableOpaque();
		}
		
		private static int[] readIntArray(devmgr.versioned.jrpc.XDRInputStream xdris, int len)
		{
			// Grow the array as elements arrive so memory follows the data actually read.
			int[] arr = new int[System.Math.Min(len, 1024)];
			// For len 3000, the array starts at 1024 slots, grows to 2048 at i 1024 and to 3000 at
			// i 2048, never going past len. With len 0 the loop is skipped and an empty array is
			// returned. A negative len makes the initial allocation throw.
			for (int i = 0; i < len; i++)
			{
				if (i == arr.Length)
				{
					// The long arithmetic keeps the doubling from overflowing int before it is
					// capped at len.
					System.Array.Resize(ref arr, (int)System.Math.Min((long)len, (long)arr.Length * 2));
				}
				arr[i] = xdris.getInt();
			}
			return arr;
		}
		[IKVM.Attributes.HideFromJava]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Field writing is handed to the IKVM serialization helper. The explicit interface
			// method below forwards here so subclasses can override this method.
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		void  System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		[IKVM.Attributes.HideFromJava]
		protected SAData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This mirrors GetObjectData: only the IKVM helper sets fields here. The nested-object
			// setup done by the public constructors does not run on this path.
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
