using System;
using Console = System.Console;
using TextWriter = System.IO.TextWriter;
using InputStream = System.IO.Stream;
using OutputStream = System.IO.Stream;
using Runtime = System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
    [System.Serializable]
    [global::IKVM.Attributes.ImplementsAttribute(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
    public class InventoryItem : System.Object, XDRType, SYMbolAPIConstants
	{
		private string itemName;
		private string itemVersion;
		private const long serialVersionUID = 1L;

        public virtual void  xdrEncode(XDROutputStream xdros)
		{
			// A null name or version goes to putString as is; the record length is patched in
			// afterwards.
			int dataLength = xdros.prepareLength();
			xdros.putString(itemName);
			xdros.putString(itemVersion);
			xdros.setLength(dataLength);
        }
		
		public InventoryItem()
		{
        }

		public virtual void  xdrDecode(XDRInputStream xdris)
		{
			// Each field is read only while bytes remain, so a shorter record from an older sender
			// leaves the rest null.
			int dataLength = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < dataLength)
				itemName = xdris.getString();
			
			if (xdris.getPosition() < dataLength)
				itemVersion = xdris.getString();
			
			// Skips unread trailing bytes so the stream lands on the next record.
			xdris.skip(dataLength - xdris.getPosition());
        }
		
		public InventoryItem(InventoryItem ii)
		{
			itemName = ii.itemName;
			itemVersion = ii.itemVersion;
        }
		
		///<returns> the contents of the name field
		///</returns>
		public virtual string getItemName()
		{
			return itemName;
		}
		
		///<param name="str"> the value to set the name field to
		///</param>
		public virtual void  setItemName(string str)
		{
			itemName = str;
		}
		
		///<returns> the contents of the version field
		///</returns>
		public virtual string getItemVersion()
		{
			return itemVersion;
		}
		
		///<param name="str"> the value to set the version field to
		///</param>
		public virtual void  setItemVersion(string str)
		{
			itemVersion = str;
        }
    }
}
