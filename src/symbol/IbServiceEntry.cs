/*
 * Pairs an IbServiceName with an IbServiceId and converts the pair to and from a length-prefixed
 * XDR record. Encoding writes the name, then the id; decoding fills the existing instances in that
 * order while the record has bytes left, then skips the rest.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class IbServiceEntry : Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants
	{
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int xdrLength = xdros.prepareLength();
			serviceName.xdrEncode(xdros);
			serviceId.xdrEncode(xdros);
			xdros.setLength(xdrLength);
		}

		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			int endPos = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < endPos)
			{
				serviceName.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPos)
			{
				serviceId.xdrDecode(xdris);
			}
			xdris.skip(endPos - xdris.getPosition());
		}

		/// <summary>
		/// Both parts are created here because xdrDecode decodes into them rather than replacing
		/// them.
		/// </summary>
		public IbServiceEntry()
		{
			this.serviceName = new IbServiceName();
			this.serviceId = new IbServiceId();
		}

		/// <summary>
		/// The new name and id objects are discarded; the copy takes copies of the source's name
		/// and id instances.
		/// </summary>
		public IbServiceEntry(IbServiceEntry ise)
		{
			serviceName = new IbServiceName();
			serviceId = new IbServiceId();
			serviceName = new IbServiceName(ise.serviceName);
			serviceId = new IbServiceId(ise.serviceId);
		}

		/// <summary>
		/// Returns the held instance, not a copy, so changes made through it alter this entry.
		/// </summary>
		public virtual IbServiceName getServiceName()
		{
			return serviceName;
		}

		public virtual void setServiceName(IbServiceName isn)
		{
			serviceName = isn;
		}

		public virtual IbServiceId getServiceId()
		{
			return serviceId;
		}

		public virtual void setServiceId(IbServiceId isi)
		{
			serviceId = isi;
		}

		private IbServiceName serviceName;
		private IbServiceId serviceId;
		private const long serialVersionUID = 1L;
	}
}
