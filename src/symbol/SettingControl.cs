/*
 * Pairs an enabled flag with an int value and serializes them as a length-prefixed XDR block, with
 * the boolean first. Decoding reads each field only while the position is before the block end,
 * then skips to that end. A block holding fewer fields or more fields therefore still leaves the
 * stream aligned.
 */
namespace devmgr.versioned.symbol
{
	using System;
	
	using XDROutputStream = devmgr.versioned.jrpc.XDROutputStream;
	using RPCError = devmgr.versioned.jrpc.RPCError;
	using XDRInputStream = devmgr.versioned.jrpc.XDRInputStream;
	[Serializable()]
	public class SettingControl:System.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants
	{
		// Fields
		private bool isEnabled;
		/// <summary>
		/// Together with isEnabled, this defaults to 0 and false. The value is kept and encoded
		/// even when the flag is false.
		/// </summary>
		private int value;
		private const long serialVersionUID = 1L;
		
		// Methods
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SettingControl()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrEncode(XDROutputStream xdros)
		{
			int sizePos = xdros.prepareLength();
			xdros.putBoolean(this.isEnabled);
			xdros.putInt(this.value);
			xdros.setLength(sizePos);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			
			int end = xdris.getInt() + xdris.getPosition();
			
			if (xdris.getPosition() < end)
			{
				this.isEnabled = xdris.getBoolean();
			}
			if (xdris.getPosition() < end)
			{
				this.value = xdris.getInt();
			}
			xdris.skip(end - xdris.getPosition());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SettingControl(SettingControl sc)
		{
			this.isEnabled = sc.isEnabled;
			this.value = sc.value;
		}
		public virtual bool getIsEnabled()
		{
			return this.isEnabled;
		}
		public virtual void  setIsEnabled(bool b)
		{
			this.isEnabled = b;
		}
		public virtual int getValue()
		{
			return this.value;
		}
		public virtual void  setValue(int i)
		{
			this.value = i;
		}
	}
}
