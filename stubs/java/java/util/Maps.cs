// Stand-in for the Java class library: java.util maps and sets (AbstractMap, HashMap, TreeMap,
// Hashtable, Properties, HashSet) over System.Collections.Generic.
using System.Collections.Generic;

namespace java.util
{
	/// <summary>A key that lets a .NET dictionary hold Java's null key.</summary>
	internal readonly struct Key : System.IEquatable<Key>
	{
		internal readonly object value;
		internal Key(object value) => this.value = value;
		public bool Equals(Key other) => Equals(value, other.value);
		public override bool Equals(object o) => o is Key k && Equals(k);
		public override int GetHashCode() => value == null ? 0 : value.GetHashCode();
	}

	/// <summary>Orders TreeMap keys as Java's natural ordering does for the key types used.</summary>
	internal sealed class NaturalOrder : IComparer<Key>
	{
		internal static readonly NaturalOrder Instance = new NaturalOrder();

		public int Compare(Key x, Key y)
		{
			object a = x.value, b = y.value;
			if (a == null || b == null)
				throw new java.lang.NullPointerException();
			if (a is string s && b is string t)
				return string.CompareOrdinal(s, t);
			// Any two Number keys compare by longValue, so 1.5 ties with 1, and Integer and Long
			// keys mix. Java compares a Double by its full value and throws ClassCastException for
			// mixed key classes.
			if (a is java.lang.Number m && b is java.lang.Number n)
				return m.longValue().CompareTo(n.longValue());
			if (a is System.IComparable c)
				return c.CompareTo(b);
			throw new java.lang.ClassCastException(a.GetType().FullName);
		}
	}

	internal sealed class MapEntry : java.lang.Object, Map.Entry
	{
		private readonly object key, value;
		internal MapEntry(object key, object value)
		{
			this.key = key;
			this.value = value;
		}
		public object getKey() => key;
		public object getValue() => value;
		/// <summary>
		/// A null key or value prints as empty text here; Java prints null.
		/// </summary>
		public override string toString() => key + "=" + value;
	}

	/// <summary>A read-only view over a .NET sequence, with removal handed to the owner.</summary>
	internal sealed class View : AbstractCollection, Set
	{
		private readonly System.Func<IEnumerable<object>> items;
		private readonly System.Func<int> count;
		private readonly System.Action<object> removeItem;

		internal View(System.Func<IEnumerable<object>> items, System.Func<int> count, System.Action<object> removeItem)
		{
			this.items = items;
			this.count = count;
			this.removeItem = removeItem;
		}

		public override int size() => count();

		/// <summary>
		/// Iterators copy the elements when created and miss later changes, where Java's iterate
		/// the live map and fail fast on outside changes.
		/// </summary>
		public override Iterator iterator() => new Itr(new List<object>(items()), removeItem);

		private sealed class Itr : java.lang.Object, Iterator
		{
			private readonly List<object> snapshot;
			private readonly System.Action<object> removeItem;
			private int cursor = -1;

			internal Itr(List<object> snapshot, System.Action<object> removeItem)
			{
				this.snapshot = snapshot;
				this.removeItem = removeItem;
			}

			public bool hasNext() => cursor + 1 < snapshot.Count;

			public object next()
			{
				if (!hasNext())
					throw new NoSuchElementException();
				return snapshot[++cursor];
			}

			/// <summary>
			/// Calling remove twice after one next removes the same element again, instead of
			/// throwing IllegalStateException as Java does.
			/// </summary>
			public void remove()
			{
				if (cursor < 0)
					throw new java.lang.IllegalStateException();
				removeItem(snapshot[cursor]);
			}
		}
	}

	public abstract class AbstractMap : java.lang.Object, Map
	{
		public abstract Set entrySet();

		public virtual int size() => entrySet().size();

		public virtual bool isEmpty() => size() == 0;

		public virtual bool containsKey(object key)
		{
			for (Iterator it = entrySet().iterator(); it.hasNext();)
				if (Equals(key, ((Map.Entry)it.next()).getKey()))
					return true;
			return false;
		}

		public virtual object get(object key)
		{
			for (Iterator it = entrySet().iterator(); it.hasNext();)
			{
				var e = (Map.Entry)it.next();
				if (Equals(key, e.getKey()))
					return e.getValue();
			}
			return null;
		}

		public virtual object put(object key, object value) => throw new java.lang.UnsupportedOperationException();

		public virtual object remove(object key)
		{
			for (Iterator it = entrySet().iterator(); it.hasNext();)
			{
				var e = (Map.Entry)it.next();
				if (Equals(key, e.getKey()))
				{
					it.remove();
					return e.getValue();
				}
			}
			return null;
		}

		public virtual void clear() => entrySet().clear();

		public virtual Set keySet() => new View(() => entries().ConvertAll(e => ((Map.Entry)e).getKey()), size, k => remove(k));

		public virtual Collection values() => new View(() => entries().ConvertAll(e => ((Map.Entry)e).getValue()), size, v => removeValue(v));

		private List<object> entries()
		{
			var list = new List<object>();
			for (Iterator it = entrySet().iterator(); it.hasNext();)
				list.Add(it.next());
			return list;
		}

		private void removeValue(object v)
		{
			foreach (Map.Entry e in entries())
				if (Equals(v, e.getValue()))
				{
					remove(e.getKey());
					return;
				}
		}

		public override string toString()
		{
			var sb = new System.Text.StringBuilder("{");
			// Null keys and values append nothing here, where Java writes null.
			foreach (Map.Entry e in entries())
				sb.Append(sb.Length > 1 ? ", " : "").Append(e.getKey()).Append('=').Append(e.getValue());
			return sb.Append('}').ToString();
		}
	}

	/// <summary>The dictionary that HashMap and TreeMap share in this stand-in.</summary>
	public abstract class StoredMap : AbstractMap
	{
		internal readonly IDictionary<Key, object> map;

		internal StoredMap(IDictionary<Key, object> map) => this.map = map;

		public override int size() => map.Count;

		public override bool containsKey(object key) => map.ContainsKey(new Key(key));

		public override object get(object key) => map.TryGetValue(new Key(key), out object v) ? v : null;

		public override object put(object key, object value)
		{
			Key k = new Key(key);
			map.TryGetValue(k, out object old);
			map[k] = value;
			return old;
		}

		public override object remove(object key)
		{
			Key k = new Key(key);
			if (!map.TryGetValue(k, out object old))
				return null;
			map.Remove(k);
			return old;
		}

		public override void clear() => map.Clear();

		public override Set entrySet() => new View(() => System.Linq.Enumerable.Select(map, e => (object)new MapEntry(e.Key.value, e.Value)), size, e => remove(((Map.Entry)e).getKey()));

		public override Set keySet() => new View(() => System.Linq.Enumerable.Select(map.Keys, k => k.value), size, k => remove(k));

		public override Collection values() => new View(() => map.Values, size, v => removeValue(v));

		private void removeValue(object v)
		{
			foreach (var e in map)
				if (Equals(v, e.Value))
				{
					map.Remove(e.Key);
					return;
				}
		}
	}

	public class HashMap : StoredMap
	{
		public HashMap() : base(new Dictionary<Key, object>()) { }
	}

	public class TreeMap : StoredMap
	{
		/// <summary>
		/// An empty SortedDictionary compares nothing, so a first null key is stored and get(null)
		/// returns null; Java's TreeMap throws NullPointerException in both cases.
		/// </summary>
		public TreeMap() : base(new SortedDictionary<Key, object>(NaturalOrder.Instance)) { }
	}

	public class Hashtable : java.lang.Object, Map
	{
		private readonly HashMap map = new HashMap();

		public Hashtable() { }

		private static object check(object o) => o ?? throw new java.lang.NullPointerException();

		public virtual int size() { lock (map) return map.size(); }

		public virtual bool isEmpty() { lock (map) return map.isEmpty(); }

		public virtual bool containsKey(object key) { lock (map) return map.containsKey(check(key)); }

		public virtual object get(object key) { lock (map) return map.get(check(key)); }

		public virtual object put(object key, object value) { lock (map) return map.put(check(key), check(value)); }

		public virtual object remove(object key) { lock (map) return map.remove(check(key)); }

		public virtual void clear() { lock (map) map.clear(); }

		/// <summary>
		/// The view returned here is used without the lock, unlike Java's Hashtable views, which
		/// synchronize on the table.
		/// </summary>
		public virtual Set keySet() { lock (map) return map.keySet(); }

		public virtual Collection values() { lock (map) return map.values(); }

		public virtual Set entrySet() { lock (map) return map.entrySet(); }
	}

	public class Properties : Hashtable
	{
		public Properties() { }

		public virtual string getProperty(string key) => get(key) as string;

		/// <summary>Reads key/value pairs in the .properties format (ISO-8859-1, escapes,
		/// continuation lines, '#'/'!' comments, '=', ':' or white space separators).</summary>
		public virtual void load(java.io.InputStream inStream)
		{
			if (inStream == null)
				throw new java.lang.NullPointerException();
			var text = new System.IO.StreamReader(inStream.asStream(), System.Text.Encoding.Latin1).ReadToEnd();
			foreach (var (key, value) in PropertiesFormat.parse(text))
				put(key, value);
		}
	}

	internal static class PropertiesFormat
	{
		internal static IEnumerable<(string, string)> parse(string text)
		{
			string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				string line = lines[i].TrimStart(' ', '\t', '\f');
				if (line.Length == 0 || line[0] == '#' || line[0] == '!')
					continue;
				while (endsWithContinuation(line) && i + 1 < lines.Length)
					line = line.Substring(0, line.Length - 1) + lines[++i].TrimStart(' ', '\t', '\f');
				int k = 0;
				var key = new System.Text.StringBuilder();
				for (; k < line.Length; k++)
				{
					char c = line[k];
					if (c == '\\' && k + 1 < line.Length)
					{
						k = unescape(line, k, key);
						continue;
					}
					if (c == '=' || c == ':' || c == ' ' || c == '\t' || c == '\f')
						break;
					key.Append(c);
				}
				while (k < line.Length && (line[k] == ' ' || line[k] == '\t' || line[k] == '\f'))
					k++;
				if (k < line.Length && (line[k] == '=' || line[k] == ':'))
					k++;
				while (k < line.Length && (line[k] == ' ' || line[k] == '\t' || line[k] == '\f'))
					k++;
				var value = new System.Text.StringBuilder();
				for (; k < line.Length; k++)
				{
					if (line[k] == '\\' && k + 1 < line.Length)
						k = unescape(line, k, value);
					else
						value.Append(line[k]);
				}
				yield return (key.ToString(), value.ToString());
			}
		}

		private static bool endsWithContinuation(string line)
		{
			int n = 0;
			for (int i = line.Length - 1; i >= 0 && line[i] == '\\'; i--)
				n++;
			return n % 2 == 1;
		}

		private static int unescape(string line, int k, System.Text.StringBuilder sb)
		{
			char c = line[++k];
			switch (c)
			{
				case 't': sb.Append('\t'); break;
				case 'n': sb.Append('\n'); break;
				case 'r': sb.Append('\r'); break;
				case 'f': sb.Append('\f'); break;
				case 'u':
					if (k + 4 < line.Length)
					{
						sb.Append((char)System.Convert.ToInt32(line.Substring(k + 1, 4), 16));
						return k + 4;
					}
					sb.Append(c);
					break;
				default: sb.Append(c); break;
			}
			return k;
		}
	}

	public class HashSet : AbstractCollection, Set
	{
		private readonly HashSet<Key> set = new HashSet<Key>();

		public HashSet() { }

		public override int size() => set.Count;

		public override bool contains(object o) => set.Contains(new Key(o));

		public override bool add(object o) => set.Add(new Key(o));

		public override bool remove(object o) => set.Remove(new Key(o));

		public override void clear() => set.Clear();

		public override Iterator iterator() => new View(() => System.Linq.Enumerable.Select(set, k => k.value), size, o => remove(o)).iterator();
	}
}
