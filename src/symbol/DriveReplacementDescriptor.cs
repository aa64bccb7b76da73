/*
 * Holds a pair of drive references, the drive to replace and the drive that replaces it, and
 * writes or reads them as one length-prefixed XDR record. Both references are created in the
 * constructors, so a new object can be encoded or decoded at once, and the setters may later swap
 * them for objects the caller owns. xdrEncode and xdrDecode must visit the fields in the same
 * order, drive to replace first. .NET serialization goes through the ikvm.internal Serialization
 * helpers, not through the XDR methods.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class DriveReplacementDescriptor : java.lang.Object, SYMbolAPIConstants, XDRType, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		const long serialVersionUID = 1L;
		
		private DriveRef m_driveToReplace;
		private DriveRef m_replacementDrive;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DriveReplacementDescriptor()
		{
			m_driveToReplace = new DriveRef();
			m_replacementDrive = new DriveRef();
		}

		// Throws NullReferenceException if drd is null, since its fields are read directly.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DriveReplacementDescriptor(DriveReplacementDescriptor drd)
		{
			m_driveToReplace = new DriveRef();
			m_replacementDrive = new DriveRef();
			// The fresh DriveRef instances made just above are replaced here by copies of both
			// of the source's references.
			m_driveToReplace = new DriveRef(drd.m_driveToReplace);
			m_replacementDrive = new DriveRef(drd.m_replacementDrive);
		}

		// Returns the stored reference itself, so changes made through it show up in this object.
		public virtual DriveRef getDriveToReplace()
		{
			return m_driveToReplace;
		}

		public virtual void setDriveToReplace(DriveRef dr)
		{
			m_driveToReplace = dr;
		}

		public virtual DriveRef getReplacementDrive()
		{
			return m_replacementDrive;
		}

		public virtual void setReplacementDrive(DriveRef dr)
		{
			m_replacementDrive = dr;
		}

		// Schema:
		//	struct driveReplacementDescriptor {
		//        DriveRef driveToReplace;
		//        DriveRef replacementDrive;
		//	};
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// The value from prepareLength is passed back to setLength after both fields are
			// written, so the length that xdrDecode reads first can be filled in once the body
			// size is known.
			int __stream_size = xdros.prepareLength();
			
			m_driveToReplace.xdrEncode(xdros);
			m_replacementDrive.xdrEncode(xdros);

			xdros.setLength(__stream_size);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The end offset is the length read from the stream plus the position just after that
			// length. Each field is decoded only while the position is still before that end, and
			// the final skip moves past any bytes left over. A shorter record therefore leaves
			// later fields as they were, and a longer one is read past its extra bytes.
			int __xdr_len_expected = xdris.getInt() + xdris.getPosition();

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_driveToReplace.xdrDecode(xdris);
			}

			if (xdris.getPosition() < __xdr_len_expected)
			{
				m_replacementDrive.xdrDecode(xdris);
			}

			xdris.skip(__xdr_len_expected - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(DriveReplacementDescriptor _Object)
		{
			return java.io.Serializable.Cast(_Object);
		}
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.writeObject(this, ___info);
		}
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			GetObjectData(___info, ___context);
		}
		[HideFromJava]
		protected DriveReplacementDescriptor(System.Runtime.Serialization.SerializationInfo ___info, System.Runtime.Serialization.StreamingContext ___context)
		{
			ikvm.@internal.Serialization.readObject(this, ___info);
		}
	}
}
