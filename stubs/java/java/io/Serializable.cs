// Stand-in for the Java class library: java.io.Serializable as IKVM shapes it, a struct holding
// any serializable object with the marker interface nested in it.
namespace java.io
{
	public struct Serializable
	{
		public interface __Interface { }

		public object __n419d09ce27d40ccf8a2fb2a7;

		public Serializable(object obj) => __n419d09ce27d40ccf8a2fb2a7 = obj;

		public static Serializable Cast(object obj) => new Serializable(obj);
	}

	public interface Closeable
	{
		void close();
	}
}
