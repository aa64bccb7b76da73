/*
 * Tests SoftHashMap's map operations, and that an entry disappears once its value has been
 * garbage-collected while another, still referenced, stays.
 */
using System.Runtime.CompilerServices;
using devmgr.shared;
using Xunit;

namespace Tests
{
	public class SoftHashMapTests
	{
		[Fact]
		public void ReturnsWhatWasPutAndRemoves()
		{
			var map = new SoftHashMap();
			var value = new object();
			Assert.Null(map.put("k", value));
			Assert.Same(value, map.get("k"));
			Assert.Equal(1, map.size());
			Assert.Same(value, map.remove("k"));
			Assert.Null(map.get("k"));
			Assert.Equal(0, map.size());
		}

		/// <summary>
		/// Not inlined, so no local in the calling test still refers to the array when the
		/// collections run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void PutUnreferenced(SoftHashMap map, string key) => map.put(key, new byte[1024]);

		[Fact]
		public void DropsAnEntryWhoseValueWasCollected()
		{
			var map = new SoftHashMap(0);
			var kept = new object();
			map.put("kept", kept);
			PutUnreferenced(map, "dropped");
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
			System.GC.Collect();
			Assert.Equal(1, map.size());
			Assert.Null(map.get("dropped"));
			Assert.Same(kept, map.get("kept"));
		}
	}
}
