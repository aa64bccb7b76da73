// Stand-in for the Java class library: javax.swing JTextField and JTextArea.
using System.Collections.Generic;
using java.awt.@event;
using javax.swing.text;

namespace javax.swing
{
	public class JTextField : JTextComponent
	{
		private readonly List<ActionListener> actionListeners = new List<ActionListener>();

		/// <summary>
		/// Stored only; unlike Swing, nothing here ever fires them on Enter.
		/// </summary>
		public virtual void addActionListener(ActionListener l) => actionListeners.Add(l);
	}

	public class JTextArea : JTextComponent
	{
		private bool lineWrap;

		private bool wrapStyleWord;

		public virtual void setLineWrap(bool wrap) => lineWrap = wrap;

		public virtual void setWrapStyleWord(bool word) => wrapStyleWord = word;
	}
}
