// Stand-in for the IKVM runtime's serialization bridge (ikvm.internal.Serialization and
// SerializableWrapper): a Java-serializable object's instance fields go into and come back out of
// the .NET SerializationInfo, each under its declaring class and field name.
using System.Reflection;
using System.Runtime.Serialization;

namespace ikvm.@internal
{
	public static class Serialization
	{
		private static System.Collections.Generic.IEnumerable<FieldInfo> fields(object obj)
		{
			for (System.Type t = obj.GetType(); t != null && t != typeof(java.lang.Object) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsNotSerialized)
						yield return f;
		}

		public static void writeObject(object obj, SerializationInfo info)
		{
			foreach (FieldInfo f in fields(obj))
				info.AddValue(f.DeclaringType.FullName + "." + f.Name, f.GetValue(obj), f.FieldType);
		}

		public static void readObject(object obj, SerializationInfo info)
		{
			foreach (FieldInfo f in fields(obj))
				f.SetValue(obj, info.GetValue(f.DeclaringType.FullName + "." + f.Name, f.FieldType));
		}
	}

	/// <summary>Wraps any object as a java.io.Serializable value.</summary>
	public sealed class SerializableWrapper
	{
		private readonly object obj;

		public SerializableWrapper(object obj) => this.obj = obj;

		public static implicit operator java.io.Serializable(SerializableWrapper w) => java.io.Serializable.Cast(w.obj);
	}
}
