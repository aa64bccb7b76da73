// Stand-in for the Java class library: javax.swing buttons and ButtonGroup. doClick does what a
// click does, at once on the calling thread: nothing when disabled; a toggle or radio button
// changes its selection (a ButtonGroup first deselects the button selected before, so the item
// events come deselected, then selected), and then the action listeners run.
using System.Collections.Generic;
using java.awt;
using java.awt.@event;

namespace javax.swing
{
	public abstract class AbstractButton : JComponent, ItemSelectable
	{
		private readonly List<ActionListener> actionListeners = new List<ActionListener>();

		private readonly List<ItemListener> itemListeners = new List<ItemListener>();

		private string text;

		private bool selected;

		internal ButtonGroup group;

		public virtual string getText() => text;

		public virtual void setText(string text) => this.text = text;

		public virtual void addActionListener(ActionListener l) => actionListeners.Add(l);

		public virtual void addItemListener(ItemListener l) => itemListeners.Add(l);

		public virtual bool isSelected() => selected;

		/// <summary>Fires an item event when the state changes; in a group the selected button stays
		/// selected until another one is selected.</summary>
		public virtual void setSelected(bool b)
		{
			if (group != null)
				b = group.select(this, b);
			changeState(b);
		}

		internal void changeState(bool b)
		{
			if (selected == b)
				return;
			selected = b;
			ItemEvent e = new ItemEvent(this, ItemEvent.ITEM_STATE_CHANGED, this, b ? ItemEvent.SELECTED : ItemEvent.DESELECTED);
			foreach (ItemListener l in itemListeners.ToArray())
				l.itemStateChanged(e);
		}

		public virtual void doClick()
		{
			if (!isEnabled())
				return;
			if (this is JToggleButton)
				setSelected(!isSelected());
			ActionEvent e = new ActionEvent(this, ActionEvent.ACTION_PERFORMED, getText());
			foreach (ActionListener l in actionListeners.ToArray())
				l.actionPerformed(e);
		}
	}

	public class JButton : AbstractButton { }

	public class JToggleButton : AbstractButton
	{
		public JToggleButton(string text, bool selected)
		{
			setText(text);
			setSelected(selected);
		}
	}

	public class JRadioButton : JToggleButton
	{
		public JRadioButton(string text, bool selected) : base(text, selected) { }
	}

	public class ButtonGroup : java.lang.Object
	{
		private AbstractButton selection;

		/// <summary>A selected button joining a group that already has a selection is deselected.</summary>
		public virtual void add(AbstractButton b)
		{
			b.group = this;
			if (!b.isSelected())
				return;
			if (selection == null)
				selection = b;
			else
				b.changeState(false);
		}

		/// <summary>Makes b the selection when it is being selected, deselecting the one before,
		/// and returns the state b takes.</summary>
		internal bool select(AbstractButton b, bool selected)
		{
			if (selected && b != selection)
			{
				AbstractButton previous = selection;
				selection = b;
				previous?.changeState(false);
			}
			return b == selection;
		}
	}
}
