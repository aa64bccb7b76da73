// Stand-in for the Java class library: javax.swing.text.JTextComponent, the text and look settings
// a text component keeps (nothing is drawn or edited by a user).
using java.awt;

namespace javax.swing.text
{
	public abstract class JTextComponent : JComponent
	{
		private string text = "";

		private bool editable = true;

		private Insets margin;

		private Color selectionColor;

		private Color disabledTextColor;

		public virtual string getText() => text;

		public virtual void setText(string t) => text = t ?? "";

		public virtual void setEditable(bool b) => editable = b;

		public virtual void setMargin(Insets m) => margin = m;

		public virtual void setSelectionColor(Color c) => selectionColor = c;

		public virtual void setDisabledTextColor(Color c) => disabledTextColor = c;
	}
}
