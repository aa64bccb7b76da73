// Stand-in for the Java class library: java.lang.Object, the base of the converted classes, with
// the static instancehelper_* forms that IKVM emits for calls on any object.
using global::System.Runtime.CompilerServices;

namespace java.lang
{
	public class Object
	{
		public Object() { }

		public virtual bool equals(object o) => ReferenceEquals(this, o);

		public virtual int hashCode() => RuntimeHelpers.GetHashCode(this);

		public virtual string toString() => getClass().getName() + "@" + Integer.toHexString(hashCode());

		public Class getClass() => GetType();

		protected internal virtual void finalize() { }

		protected virtual object clone() => MemberwiseClone();

		public override bool Equals(object o) => equals(o);

		public override int GetHashCode() => hashCode();

		public override string ToString() => toString();

		public static bool instancehelper_equals(object o, object other) => o.Equals(other);

		public static string instancehelper_toString(object o) => o is Object jo ? jo.toString() : o.ToString();
	}
}
