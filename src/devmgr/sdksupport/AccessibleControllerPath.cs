/*
 * Stores one route to an array controller as three independent, replaceable references: network
 * address, array identifier and controller reference. Either build it whole with the
 * three-argument constructor or start empty and fill it through the setters. Nothing checks for
 * null or ties the fields together, and the getters hand back the stored references as they are.
 */
using System;

using SourceFileAttribute = IKVM.Attributes.SourceFileAttribute;

namespace devmgr.sdksupport
{
	[SourceFile("sdksupport/AccessibleControllerPath.java")]
	public class AccessibleControllerPath : java.lang.Object
	{
		private java.net.InetAddress m_IPAddress;
		private devmgr.versioned.symbol.SAIdentifier m_SAIdentifier;
		private versioned.symbol.ControllerRef m_ControllerRef;

		/// <summary>
		/// Leaves every field null until the matching setter runs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AccessibleControllerPath()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AccessibleControllerPath(java.net.InetAddress ia, versioned.symbol.SAIdentifier sai, versioned.symbol.ControllerRef cr)
		{
			this.m_IPAddress = ia;
			this.m_SAIdentifier = sai;
			this.m_ControllerRef = cr;
		}

		/// <summary>
		/// Pairs with getIPAddress despite the different name, since both use the same field.
		/// </summary>
		public virtual void setInetAddress(java.net.InetAddress ia)
		{
			this.m_IPAddress = ia;
		}

		public virtual java.net.InetAddress getIPAddress()
		{
			return this.m_IPAddress;
		}

		public virtual void setControllerRef(versioned.symbol.ControllerRef cr)
		{
			this.m_ControllerRef = cr;
		}

		public virtual versioned.symbol.ControllerRef getControllerRef()
		{
			return this.m_ControllerRef;
		}

		public virtual void setSAIdentifier(versioned.symbol.SAIdentifier sai)
		{
			this.m_SAIdentifier = sai;
		}

		public virtual versioned.symbol.SAIdentifier getSAIdentifier()
		{
			return this.m_SAIdentifier;
		}
	}
}
