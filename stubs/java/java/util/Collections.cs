// Stand-in for the Java class library: the java.util collection interfaces and classes the code
// calls, backed by System.Collections.Generic. Keys and elements compare with equals/hashCode as
// in Java (through Object.Equals/GetHashCode).
using System.Collections.Generic;

namespace java.util
{
	public interface Iterator
	{
		bool hasNext();
		object next();
		void remove();
	}

	public interface ListIterator : Iterator
	{
		bool hasPrevious();
		object previous();
	}

	public interface Enumeration
	{
		bool hasMoreElements();
		object nextElement();
	}

	public interface Collection
	{
		int size();
		bool isEmpty();
		bool contains(object o);
		bool add(object o);
		bool remove(object o);
		void clear();
		Iterator iterator();
		object[] toArray();
		object[] toArray(object[] a);
	}

	public interface List : Collection
	{
		object get(int index);
		ListIterator listIterator(int index);
	}

	public interface Set : Collection { }

	public interface Map
	{
		int size();
		bool isEmpty();
		bool containsKey(object key);
		object get(object key);
		object put(object key, object value);
		object remove(object key);
		void clear();
		Set keySet();
		Collection values();
		Set entrySet();

		public interface Entry
		{
			object getKey();
			object getValue();
		}
	}

	/// <summary>Java's ConcurrentModificationException-free iterator over a snapshot-free live list.</summary>
	internal sealed class ListItr : java.lang.Object, ListIterator, Enumeration
	{
		private readonly IList<object> list;
		private int cursor, last = -1;

		internal ListItr(IList<object> list, int index)
		{
			if (index < 0 || index > list.Count)
				throw new java.lang.IndexOutOfBoundsException("Index: " + index);
			this.list = list;
			cursor = index;
		}

		public bool hasNext() => cursor < list.Count;

		public object next()
		{
			if (cursor >= list.Count)
				throw new NoSuchElementException();
			last = cursor;
			return list[cursor++];
		}

		public bool hasPrevious() => cursor > 0;

		public object previous()
		{
			if (cursor <= 0)
				throw new NoSuchElementException();
			last = --cursor;
			return list[cursor];
		}

		public void remove()
		{
			if (last < 0)
				throw new java.lang.IllegalStateException();
			list.RemoveAt(last);
			if (last < cursor)
				cursor--;
			last = -1;
		}

		public bool hasMoreElements() => hasNext();

		public object nextElement() => next();
	}

	public abstract class AbstractCollection : java.lang.Object, Collection
	{
		public abstract Iterator iterator();

		public abstract int size();

		public virtual bool isEmpty() => size() == 0;

		public virtual bool contains(object o)
		{
			for (Iterator it = iterator(); it.hasNext();)
				if (Equals(o, it.next()))
					return true;
			return false;
		}

		public virtual bool add(object o) => throw new java.lang.UnsupportedOperationException();

		public virtual bool remove(object o)
		{
			for (Iterator it = iterator(); it.hasNext();)
				if (Equals(o, it.next()))
				{
					it.remove();
					return true;
				}
			return false;
		}

		public virtual void clear()
		{
			for (Iterator it = iterator(); it.hasNext();)
			{
				it.next();
				it.remove();
			}
		}

		public virtual object[] toArray()
		{
			var list = new List<object>();
			for (Iterator it = iterator(); it.hasNext();)
				list.Add(it.next());
			return list.ToArray();
		}

		public virtual object[] toArray(object[] a)
		{
			object[] all = toArray();
			if (a.Length < all.Length)
				a = (object[])global::System.Array.CreateInstance(a.GetType().GetElementType(), all.Length);
			global::System.Array.Copy(all, a, all.Length);
			if (a.Length > all.Length)
				a[all.Length] = null;
			return a;
		}

		public override string toString()
		{
			var sb = new global::System.Text.StringBuilder("[");
			for (Iterator it = iterator(); it.hasNext();)
			{
				object o = it.next();
				sb.Append(o == this ? "(this Collection)" : o == null ? "null" : java.lang.Object.instancehelper_toString(o));
				if (it.hasNext())
					sb.Append(", ");
			}
			return sb.Append(']').ToString();
		}
	}

	/// <summary>
	/// Unlike Java's AbstractList, no content-based equals or hashCode is defined here.
	/// </summary>
	public abstract class AbstractList : AbstractCollection, List
	{
		public abstract object get(int index);

		public override Iterator iterator() => listIterator(0);

		public virtual ListIterator listIterator() => listIterator(0);

		public abstract ListIterator listIterator(int index);

		public virtual int indexOf(object o)
		{
			for (int i = 0; i < size(); i++)
				if (Equals(o, get(i)))
					return i;
			return -1;
		}
	}

	/// <summary>The storage that ArrayList, Vector and LinkedList share in this stand-in.</summary>
	public abstract class StoredList : AbstractList
	{
		internal readonly List<object> items;

		internal StoredList(int capacity) => items = new List<object>(capacity);

		private void check(int index)
		{
			if (index < 0 || index >= items.Count)
				throw new java.lang.ArrayIndexOutOfBoundsException("Index: " + index + ", Size: " + items.Count);
		}

		public override object get(int index)
		{
			check(index);
			return items[index];
		}

		public virtual object set(int index, object element)
		{
			check(index);
			object old = items[index];
			items[index] = element;
			return old;
		}

		public override int size() => items.Count;

		public override bool add(object o)
		{
			items.Add(o);
			return true;
		}

		public virtual void add(int index, object o)
		{
			if (index < 0 || index > items.Count)
				throw new java.lang.IndexOutOfBoundsException("Index: " + index);
			items.Insert(index, o);
		}

		public virtual object remove(int index)
		{
			check(index);
			object old = items[index];
			items.RemoveAt(index);
			return old;
		}

		public override bool remove(object o)
		{
			int i = indexOf(o);
			if (i < 0)
				return false;
			items.RemoveAt(i);
			return true;
		}

		public override bool contains(object o) => indexOf(o) >= 0;

		public override int indexOf(object o) => items.FindIndex(x => Equals(o, x));

		public override void clear() => items.Clear();

		public override object[] toArray() => items.ToArray();

		public override ListIterator listIterator(int index) => new ListItr(items, index);
	}

	public class ArrayList : StoredList
	{
		public ArrayList() : base(10) { }

		/// <summary>
		/// A negative capacity throws .NET's ArgumentOutOfRangeException here, where Java throws
		/// IllegalArgumentException.
		/// </summary>
		public ArrayList(int initialCapacity) : base(initialCapacity) { }
	}

	public class LinkedList : StoredList
	{
		public LinkedList() : base(0) { }

		/// <summary>
		/// The list here sits on one array, so insertion at the front shifts every element, unlike
		/// Java's constant-time linked insertion.
		/// </summary>
		public void addFirst(object o) => items.Insert(0, o);

		public object removeLast()
		{
			if (items.Count == 0)
				throw new NoSuchElementException();
			return remove(items.Count - 1);
		}
	}

	public class Vector : StoredList
	{
		public Vector() : base(10) { }

		public Vector(int initialCapacity) : base(initialCapacity) { }

		/// <summary>
		/// capacityIncrement is ignored; in Java it sets how much the vector grows.
		/// </summary>
		public Vector(int initialCapacity, int capacityIncrement) : base(initialCapacity) { }

		/// <summary>
		/// Java synchronizes every Vector method on the vector itself. Here only these four lock,
		/// and on the backing list, so get, add, remove and iteration take no lock.
		/// </summary>
		public void addElement(object obj)
		{
			lock (items)
				items.Add(obj);
		}

		public object elementAt(int index)
		{
			lock (items)
				return get(index);
		}

		public object firstElement()
		{
			lock (items)
			{
				if (items.Count == 0)
					throw new NoSuchElementException();
				return items[0];
			}
		}

		/// <summary>
		/// A too-small array throws .NET's ArgumentException here; Java throws
		/// IndexOutOfBoundsException.
		/// </summary>
		public void copyInto(object[] anArray)
		{
			lock (items)
				items.CopyTo(anArray, 0);
		}

		public Enumeration elements() => new ListItr(items, 0);
	}

	[global::System.Serializable]
	public class NoSuchElementException : java.lang.RuntimeException
	{
		public NoSuchElementException() { }
		public NoSuchElementException(string message) : base(message) { }
	}

	public static class Arrays
	{
		public static bool equals(byte[] a, byte[] a2) => a == a2 || (a != null && a2 != null && global::System.MemoryExtensions.SequenceEqual<byte>(a, a2));

		public static void fill(bool[] a, bool val) => global::System.Array.Fill(a, val);

		public static void fill(byte[] a, byte val) => global::System.Array.Fill(a, val);
	}
}
