using System.Runtime.CompilerServices;

namespace devmgr.shared
{
	/// <summary>
	/// Base of the resource helpers of the devmgr packages; the lookups are BaseResource's.
	/// </summary>
	public class SharedBaseResource : devmgr.versioned.shared.BaseResource
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void aw()
		{
		}
	}
}
