// Stand-in for the Java class library: java.lang.ref soft references over .NET weak references.
// .NET has no soft reference, so a referent is released at the first collection that finds it
// only softly reachable; a registered reference is enqueued once its referent is gone.
namespace java.lang.@ref
{
	public abstract class Reference : Object
	{
		private readonly global::System.WeakReference<object> referent;

		internal readonly ReferenceQueue queue;

		internal Reference(object referent, ReferenceQueue queue)
		{
			this.referent = new global::System.WeakReference<object>(referent);
			this.queue = queue;
			queue?.register(this);
		}

		public virtual object get() => referent.TryGetTarget(out object o) ? o : null;

		public virtual void clear() => referent.SetTarget(null);
	}

	public class SoftReference : Reference
	{
		public SoftReference(object referent) : base(referent, null) { }

		public SoftReference(object referent, ReferenceQueue q) : base(referent, q) { }
	}

	public class ReferenceQueue : Object
	{
		private readonly global::System.Collections.Generic.List<Reference> registered = new global::System.Collections.Generic.List<Reference>();

		internal void register(Reference r)
		{
			lock (registered)
				registered.Add(r);
		}

		/// <summary>Removes and returns a reference whose referent has been collected, or null.</summary>
		public virtual Reference poll()
		{
			lock (registered)
			{
				int i = registered.FindIndex(r => r.get() == null);
				if (i < 0)
					return null;
				Reference cleared = registered[i];
				registered.RemoveAt(i);
				return cleared;
			}
		}
	}
}
