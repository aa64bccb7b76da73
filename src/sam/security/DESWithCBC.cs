/*
 * Adds cipher block chaining on top of the DES block cipher. Each crypt call handles one block and
 * carries the chain value forward, so on one instance the blocks must be fed in stream order.
 */
using System.Runtime.CompilerServices;

namespace devmgr.versioned.sam.security
{
	[IKVM.Attributes.SourceFileAttribute(null)]
	public class DESWithCBC : DES
	{
		private long m_ChainValue;
		private bool m_Encrypting;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void df()
		{
		}
		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DESWithCBC(byte[] barr1, bool bool_Renamed, byte[] barr2) : base()
		{
			int flag = bool_Renamed?1:0;
			// barr2 supplies the starting chain value; the flag chooses both the key setup and the
			// chaining direction.
			this.m_ChainValue = this.load64(barr2);
			this.m_Encrypting = flag != 0;
			base.setKey(barr1, flag != 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void crypt(byte[] @in, byte[] @out)
		{
			long ctext = load64(@in);
			if (m_Encrypting)
			{
				ctext = ctext ^ m_ChainValue;
			}
			long workTextBlock = base.crypt(ctext);
			if (m_Encrypting)
			{
				m_ChainValue = workTextBlock;
			}
			else
			{
				workTextBlock = workTextBlock ^ m_ChainValue;
				// ctext still holds the untouched input block, which is the ciphertext the next
				// block chains from; the input is read in full before the output is stored.
				m_ChainValue = ctext;
			}
			store64(workTextBlock, @out);
			return ;
		}
		
		[IKVM.Attributes.HideFromJavaAttribute]
		static DESWithCBC()
		{
			DES.dd();
		}
	}
}
