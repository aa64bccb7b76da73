using IKVM.Attributes;
using java.lang;
using global::System.Runtime.CompilerServices;
namespace devmgr.trace
{
	[SourceFile(null)]
	[Implements(new string[] { "java.lang.Runnable" })]
	[EnclosingMethod("devmgr.trace.TraceDialog$UpdateLabels", "run", "()V")]
	[Modifiers(Modifiers.Super)]
	[InnerClass(null, 0)]
	internal sealed class UpdateLabelsTask : Object, Runnable
	{
		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal TraceDialog.UpdateLabels updater;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal UpdateLabelsTask(TraceDialog.UpdateLabels A_1)
		{
			updater = A_1;
		}

		// Posted so that label updates run through TraceDialog.accessSetMemoryLabelContents on the
		// dialog held by the enclosing updater.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void run()
		{
			TraceDialog.accessSetMemoryLabelContents(updater.m_Dialog);
		}
	}
}
