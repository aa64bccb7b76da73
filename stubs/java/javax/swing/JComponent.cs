// Stand-in for the Java class library: javax.swing JComponent and the plain containers and views
// (JPanel, JRootPane, JScrollPane, JLabel, JList, JComboBox). Nothing is drawn; each keeps its
// state, and a JComponent keeps its keyboard bindings (KeyStroke to ActionListener).
using System.Collections.Generic;
using java.awt;
using java.awt.@event;
using javax.swing.border;

namespace javax.swing
{
	public abstract class JComponent : Container
	{
		private readonly Dictionary<KeyStroke, ActionListener> keyboardActions = new Dictionary<KeyStroke, ActionListener>();

		private Border border;

		private Dimension preferredSize;

		private Dimension minimumSize;

		public virtual void setBorder(Border border) => this.border = border;

		public override Dimension getPreferredSize() => preferredSize ?? base.getPreferredSize();

		public virtual void setPreferredSize(Dimension preferredSize) => this.preferredSize = preferredSize;

		public virtual void setMinimumSize(Dimension minimumSize) => this.minimumSize = minimumSize;

		public void registerKeyboardAction(ActionListener anAction, KeyStroke aKeyStroke, int aCondition) => keyboardActions[aKeyStroke] = anAction;

		public void unregisterKeyboardAction(KeyStroke aKeyStroke) => keyboardActions.Remove(aKeyStroke);

		/// <summary>The listener bound to the key stroke, or null: what pressing the key runs.</summary>
		public ActionListener getActionForKeyStroke(KeyStroke aKeyStroke) => keyboardActions.GetValueOrDefault(aKeyStroke);
	}

	public class JPanel : JComponent
	{
		public JPanel() : this(new FlowLayout()) { }

		public JPanel(LayoutManager layout) => setLayout(layout);
	}

	public class JRootPane : JComponent
	{
		private readonly Container contentPane = new JPanel(new BorderLayout());

		public virtual Container getContentPane() => contentPane;
	}

	/// <summary>The view is kept as the scroll pane's only child (there is no viewport to scroll).</summary>
	public class JScrollPane : JComponent
	{
		private Border viewportBorder;

		public JScrollPane(Component view) => add(view);

		public virtual void setViewportBorder(Border viewportBorder) => this.viewportBorder = viewportBorder;
	}

	public class JLabel : JComponent
	{
		private string text;

		public virtual void setText(string text) => this.text = text;
	}

	public interface ListModel
	{
		int getSize();

		object getElementAt(int index);
	}

	/// <summary>A list over an array, with multiple selection.</summary>
	public class JList : JComponent
	{
		private readonly ListModel model;

		private readonly HashSet<int> selection = new HashSet<int>();

		public JList(object[] listData) => model = new ArrayModel(listData);

		public virtual ListModel getModel() => model;

		public virtual bool isSelectedIndex(int index) => selection.Contains(index);

		/// <summary>Replaces the selection; indices past the end of the list are ignored.</summary>
		public virtual void setSelectedIndices(int[] indices)
		{
			selection.Clear();
			foreach (int index in indices)
				if (index < model.getSize())
					selection.Add(index);
		}

		private sealed class ArrayModel : java.lang.Object, ListModel
		{
			private readonly object[] listData;

			internal ArrayModel(object[] listData) => this.listData = listData;

			public int getSize() => listData.Length;

			public object getElementAt(int index) => listData[index];
		}
	}

	public class JComboBox : JComponent { }
}
