// Stand-in for the Java class library: java.lang.Class over global::System.Type. Resources are the files
// that the project copies beside the assembly under their package path (devmgr/trace/...).
namespace java.lang
{
	public sealed class Class : Object
	{
		private readonly global::System.Type type;

		private Class(global::System.Type type) => this.type = type;

		public static implicit operator Class(global::System.Type t) => t == null ? null : new Class(t);

		public global::System.Type Type => type;

		public string getName() => type.FullName.Replace('+', '$');

		public Class getSuperclass() => type.BaseType;

		public override bool equals(object o) => o is Class c && c.type == type;

		public override int hashCode() => type.GetHashCode();

		public override string toString() => (type.IsInterface ? "interface " : "class ") + getName();

		/// <summary>The file a resource name stands for: absolute when it starts with '/', else
		/// relative to this class's package.</summary>
		internal string resourcePath(string name)
		{
			string path = name.StartsWith("/") ? name.Substring(1) :
				(type.Namespace == null ? "" : type.Namespace.Replace('.', '/') + "/") + name;
			return global::System.IO.Path.Combine(global::System.AppContext.BaseDirectory, path);
		}

		public java.io.InputStream getResourceAsStream(string name)
		{
			string file = resourcePath(name);
			return global::System.IO.File.Exists(file) ? new java.io.FileInputStream(file) : null;
		}

		public java.net.URL getResource(string name)
		{
			string file = resourcePath(name);
			return global::System.IO.File.Exists(file) ? new java.net.URL(file) : null;
		}
	}
}

namespace ikvm.@internal
{
	public sealed class ClassLiteral<T>
	{
		public static readonly java.lang.Class Value = typeof(T);
	}
}

namespace ikvm.runtime
{
	public static class Util
	{
		public static java.lang.Class getClassFromObject(object o) => o.GetType();
	}
}

namespace ikvm.lang { }

namespace java.lang.reflect { }

