/*
 * Holds one mirror proxy volume record and moves it over the wire as a length-prefixed XDR
 * structure. xdrEncode writes the fields in a fixed order inside a length frame, and xdrDecode
 * reads them back in the same order, stopping at the frame's end and skipping any bytes it does
 * not recognise. The constructors start every nested reference object as a fresh instance, and the
 * copy constructor duplicates those objects but shares the byte arrays. Runtime serialization is
 * routed through the ikvm helper rather than done field by field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol {
	[Serializable()]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class MirrorProxyVolume : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable {
		private MirrorProxyRef mirrorProxyRef;

		private MirrorProxyStatus localMirrorStatus;

		private MirrorProxyStatus remoteMirrorStatus;

		private MirrorProxyRole localRole;

		private MirrorProxyRole remoteRole;

		private MirrorSyncPriority localPriority;

		private MirrorSyncPriority peerPriority;

		private ControllerRef currentManager;

		private AbstractVolRef baseVolume;

		private RemoteVolRef remoteVolRef;

		private VolumeAction action;

		private MirrorProxyWriteMode localWriteMode;

		private ConsistencyGroupRef consistencyGroupRef;

		// Kept as a variable-length opaque on the wire; set and copied by reference, never cloned
		// here.
		private byte[] worldWideName;

		private int volumeHandle;

		private long usableCapacity;

		// Encoded as a fixed 12-byte opaque, unlike reserved2, which carries its own length.
		private byte[] reserved1;

		private byte[] reserved2;

		private bool autoResync;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros) {
			// The value from prepareLength is passed back to setLength after the last field, so
			// the frame's length covers exactly the body written between the two calls.
			int num = xdros.prepareLength();
			// The write order below is the wire layout and must match xdrDecode step for step.
			// Every nested reference is dereferenced, so none may be null when encoding.
			xdros.putVariableOpaque(worldWideName);
			mirrorProxyRef.xdrEncode(xdros);
			xdros.putInt(volumeHandle);
			localMirrorStatus.xdrEncode(xdros);
			remoteMirrorStatus.xdrEncode(xdros);
			localRole.xdrEncode(xdros);
			remoteRole.xdrEncode(xdros);
			localPriority.xdrEncode(xdros);
			peerPriority.xdrEncode(xdros);
			xdros.putLong(usableCapacity);
			currentManager.xdrEncode(xdros);
			baseVolume.xdrEncode(xdros);
			remoteVolRef.xdrEncode(xdros);
			action.xdrEncode(xdros);
			xdros.putFixedOpaque(reserved1, 12);
			xdros.putVariableOpaque(reserved2);
			localWriteMode.xdrEncode(xdros);
			xdros.putBoolean(autoResync);
			consistencyGroupRef.xdrEncode(xdros);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MirrorProxyVolume() {
			mirrorProxyRef = new MirrorProxyRef();
			localMirrorStatus = new MirrorProxyStatus();
			remoteMirrorStatus = new MirrorProxyStatus();
			localRole = new MirrorProxyRole();
			remoteRole = new MirrorProxyRole();
			localPriority = new MirrorSyncPriority();
			peerPriority = new MirrorSyncPriority();
			currentManager = new ControllerRef();
			baseVolume = new AbstractVolRef();
			remoteVolRef = new RemoteVolRef();
			action = new VolumeAction();
			localWriteMode = new MirrorProxyWriteMode();
			consistencyGroupRef = new ConsistencyGroupRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris) {
			// getInt runs before getPosition, so num is the absolute end offset of the body.
			// Example: the length word sits at position 0 and holds 100, the position is then 4,
			// so num is 104.
			int num = xdris.getInt() + xdris.getPosition();
			// Each field is read only while the position is still before the end. With a shorter
			// body, for example one ending after usableCapacity, the later fields keep their
			// current values, which are the constructor defaults on a new instance. A field that
			// starts before the end is read in full.
			if (xdris.getPosition() < num)
				worldWideName = xdris.getVariableOpaque();
			if (xdris.getPosition() < num)
				mirrorProxyRef.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				volumeHandle = xdris.getInt();
			if (xdris.getPosition() < num)
				localMirrorStatus.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				remoteMirrorStatus.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				localRole.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				remoteRole.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				localPriority.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				peerPriority.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				usableCapacity = xdris.getLong();
			if (xdris.getPosition() < num)
				currentManager.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				baseVolume.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				remoteVolRef.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				action.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				reserved1 = xdris.getFixedOpaque(12);
			if (xdris.getPosition() < num)
				reserved2 = xdris.getVariableOpaque();
			if (xdris.getPosition() < num)
				localWriteMode.xdrDecode(xdris);
			if (xdris.getPosition() < num)
				autoResync = xdris.getBoolean();
			if (xdris.getPosition() < num)
				consistencyGroupRef.xdrDecode(xdris);
			// Skips whatever is left of the body, such as trailing fields this class does not
			// read, so the stream lands at num. The count is zero when the body was consumed
			// exactly.
			xdris.skip(num - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MirrorProxyVolume(MirrorProxyVolume mpv) {
			mirrorProxyRef = new MirrorProxyRef();
			localMirrorStatus = new MirrorProxyStatus();
			remoteMirrorStatus = new MirrorProxyStatus();
			localRole = new MirrorProxyRole();
			remoteRole = new MirrorProxyRole();
			localPriority = new MirrorSyncPriority();
			peerPriority = new MirrorSyncPriority();
			currentManager = new ControllerRef();
			baseVolume = new AbstractVolRef();
			remoteVolRef = new RemoteVolRef();
			action = new VolumeAction();
			localWriteMode = new MirrorProxyWriteMode();
			consistencyGroupRef = new ConsistencyGroupRef();
			worldWideName = mpv.worldWideName;
			mirrorProxyRef = new MirrorProxyRef(mpv.mirrorProxyRef);
			volumeHandle = mpv.volumeHandle;
			localMirrorStatus = new MirrorProxyStatus(mpv.localMirrorStatus);
			remoteMirrorStatus = new MirrorProxyStatus(mpv.remoteMirrorStatus);
			localRole = new MirrorProxyRole(mpv.localRole);
			remoteRole = new MirrorProxyRole(mpv.remoteRole);
			localPriority = new MirrorSyncPriority(mpv.localPriority);
			peerPriority = new MirrorSyncPriority(mpv.peerPriority);
			usableCapacity = mpv.usableCapacity;
			currentManager = new ControllerRef(mpv.currentManager);
			baseVolume = new AbstractVolRef(mpv.baseVolume);
			remoteVolRef = new RemoteVolRef(mpv.remoteVolRef);
			action = new VolumeAction(mpv.action);
			reserved1 = mpv.reserved1;
			reserved2 = mpv.reserved2;
			localWriteMode = new MirrorProxyWriteMode(mpv.localWriteMode);
			autoResync = mpv.autoResync;
			consistencyGroupRef = new ConsistencyGroupRef(mpv.consistencyGroupRef);
		}

		// The getters return the live field and the setters store the given reference without
		// copying. Changes made through a returned object or array therefore show up in this
		// instance, and a null stored here makes xdrEncode fail on that field.
		public virtual byte[] getWorldWideName() {
			return worldWideName;
		}

		public virtual void setWorldWideName(byte[] barr) {
			worldWideName = barr;
		}

		public virtual MirrorProxyRef getMirrorProxyRef() {
			return mirrorProxyRef;
		}

		public virtual void setMirrorProxyRef(MirrorProxyRef mpr) {
			mirrorProxyRef = mpr;
		}

		public virtual int getVolumeHandle() {
			return volumeHandle;
		}

		public virtual void setVolumeHandle(int i) {
			volumeHandle = i;
		}

		public virtual MirrorProxyStatus getLocalMirrorStatus() {
			return localMirrorStatus;
		}

		public virtual void setLocalMirrorStatus(MirrorProxyStatus mps) {
			localMirrorStatus = mps;
		}

		public virtual MirrorProxyStatus getRemoteMirrorStatus() {
			return remoteMirrorStatus;
		}

		public virtual void setRemoteMirrorStatus(MirrorProxyStatus mps) {
			remoteMirrorStatus = mps;
		}

		public virtual MirrorProxyRole getLocalRole() {
			return localRole;
		}

		public virtual void setLocalRole(MirrorProxyRole mpr) {
			localRole = mpr;
		}

		public virtual MirrorProxyRole getRemoteRole() {
			return remoteRole;
		}

		public virtual void setRemoteRole(MirrorProxyRole mpr) {
			remoteRole = mpr;
		}

		public virtual MirrorSyncPriority getLocalPriority() {
			return localPriority;
		}

		public virtual void setLocalPriority(MirrorSyncPriority msp) {
			localPriority = msp;
		}

		public virtual MirrorSyncPriority getPeerPriority() {
			return peerPriority;
		}

		public virtual void setPeerPriority(MirrorSyncPriority msp) {
			peerPriority = msp;
		}

		public virtual long getUsableCapacity() {
			return usableCapacity;
		}

		public virtual void setUsableCapacity(long l) {
			usableCapacity = l;
		}

		public virtual ControllerRef getCurrentManager() {
			return currentManager;
		}

		public virtual void setCurrentManager(ControllerRef cr) {
			currentManager = cr;
		}

		public virtual AbstractVolRef getBaseVolume() {
			return baseVolume;
		}

		public virtual void setBaseVolume(AbstractVolRef avr) {
			baseVolume = avr;
		}

		public virtual RemoteVolRef getRemoteVolRef() {
			return remoteVolRef;
		}

		public virtual void setRemoteVolRef(RemoteVolRef rvr) {
			remoteVolRef = rvr;
		}

		public virtual VolumeAction getAction() {
			return action;
		}

		public virtual void setAction(VolumeAction va) {
			action = va;
		}

		// Returns the array as decoded or set; xdrEncode writes it as exactly 12 bytes.
		public virtual byte[] getReserved1() {
			return reserved1;
		}

		public virtual void setReserved1(byte[] barr) {
			reserved1 = barr;
		}

		public virtual byte[] getReserved2() {
			return reserved2;
		}

		public virtual void setReserved2(byte[] barr) {
			reserved2 = barr;
		}

		public virtual MirrorProxyWriteMode getLocalWriteMode() {
			return localWriteMode;
		}

		public virtual void setLocalWriteMode(MirrorProxyWriteMode mpwm) {
			localWriteMode = mpwm;
		}

		public virtual bool getAutoResync() {
			return autoResync;
		}

		public virtual void setAutoResync(bool b) {
			// The round trip through an int leaves autoResync equal to b.
			int num = (b ? 1 : 0);
			autoResync = num != 0;
		}

		public virtual ConsistencyGroupRef getConsistencyGroupRef() {
			return consistencyGroupRef;
		}

		public virtual void setConsistencyGroupRef(ConsistencyGroupRef cgr) {
			consistencyGroupRef = cgr;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected MirrorProxyVolume(SerializationInfo info, StreamingContext context) {
			// The formatter calls this constructor during runtime deserialization, and the helper
			// fills the fields from info, mirroring GetObjectData.
			Serialization.readObject(this, info);
		}
	}
}
