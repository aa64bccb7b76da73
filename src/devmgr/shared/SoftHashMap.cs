/*
 * Caches values through soft references so the garbage collector may reclaim them under memory
 * pressure. A bounded list keeps recently read values strongly reachable. Each stored value is a
 * SoftValue that remembers its key and is registered with a shared reference queue. processQueue
 * drains that queue to drop entries whose values were collected, and put, remove, clear and size
 * run it first.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.lang.@ref;
using java.util;

namespace devmgr.shared
{
	public class SoftHashMap : AbstractMap
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Map mi_HashMap;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private LinkedList m_HardCache;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ReferenceQueue m_ReferenceQueue;

		/// <summary>
		/// Maximum length of the hard cache. With 0, get adds a value and removes it at once, so
		/// nothing is pinned.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int m_HardCacheMaximum;

		private const int DEFAULT_HARD_CACHE_MAXIMUM = 100;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SoftHashMap()
			: this(100)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SoftHashMap(int i)
		{
			mi_HashMap = new HashMap();
			m_HardCache = new LinkedList();
			m_ReferenceQueue = new ReferenceQueue();
			m_HardCacheMaximum = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void processQueue()
		{
			SoftValue softValue = (SoftValue)m_ReferenceQueue.poll();
			while (softValue != null)
			{
				object key = SoftValue.getKey(softValue);
				if (mi_HashMap.get(key) == softValue)
				{
					mi_HashMap.remove(key);
				}
				softValue = (SoftValue)m_ReferenceQueue.poll();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object get(object obj)
		{
			object result = null;
			SoftReference softReference = (SoftReference)mi_HashMap.get(obj);
			if (softReference != null)
			{
				result = softReference.get();
				// A reference that is cleared but not yet purged reads as null, and its stale key
				// is removed here.
				if (result == null)
				{
					mi_HashMap.remove(obj);
				}
				else
				{
					// Repeated reads add the same value again, so the limit counts references
					// rather than distinct values; the oldest read falls off the end.
					m_HardCache.addFirst(result);
					if (m_HardCache.size() > m_HardCacheMaximum)
					{
						m_HardCache.removeLast();
					}
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object put(object obj1, object obj2)
		{
			processQueue();
			SoftReference softReference = (SoftReference)mi_HashMap.put(obj1, new SoftValue(obj2, obj1, m_ReferenceQueue));
			object result;
			// The previous value is returned only while still reachable; a collected one reads as
			// null.
			if (softReference != null)
			{
				object obj3 = softReference.get();
				result = obj3;
			}
			else
			{
				result = null;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object remove(object obj)
		{
			processQueue();
			SoftReference softReference = (SoftReference)mi_HashMap.remove(obj);
			object result;
			if (softReference != null)
			{
				object obj2 = softReference.get();
				result = obj2;
			}
			else
			{
				result = null;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void clear()
		{
			processQueue();
			m_HardCache.clear();
			mi_HashMap.clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int size()
		{
			processQueue();
			return mi_HashMap.size();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override Set entrySet()
		{
			// Iteration, and inherited AbstractMap operations built on entrySet, therefore throw.
			throw new UnsupportedOperationException();
		}

		/// <summary>
		/// The key is kept so processQueue can find the map entry once the referent is collected
		/// and this reference is enqueued.
		/// </summary>
		internal sealed class SoftValue : SoftReference
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private object mi_Key;

			internal static object getKey(SoftValue softValue)
			{
				return softValue.mi_Key;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal SoftValue(object value, object key, ReferenceQueue referenceQueue)
				: base(value, referenceQueue)
			{
				mi_Key = key;
			}
		}
	}
}
