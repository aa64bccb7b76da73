/*
 * Serializable SYMbolRef subtype with only a default constructor and a copy constructor that
 * delegates to the base.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable()]
	public class ComponentRef : devmgr.versioned.symbol.SYMbolRef
	{
		public ComponentRef()
		{
		}

		public ComponentRef(devmgr.versioned.symbol.ComponentRef cr) : base(cr)
		{
		}

		private const long serialVersionUID = 1L;
	}
}
