// Stand-in for the Java class library: javax.swing JDialog and JFileChooser. A dialog holds a root
// pane with its content pane; showing a modal dialog does not block (see java.awt.Window).
using System.Runtime.Serialization;
using java.awt;

namespace javax.swing
{
	public class JDialog : Dialog
	{
		private readonly JRootPane rootPane = new JRootPane();

		public JDialog() : this(null, "") { }

		public JDialog(Window owner) : this(owner, "") { }

		public JDialog(Window owner, string title) : base(owner, title) { }

		protected JDialog(SerializationInfo info, StreamingContext context) : this() { }

		public virtual Container getContentPane() => rootPane.getContentPane();

		public virtual JRootPane getRootPane() => rootPane;
	}

	/// <summary>There is no user to pick a file: showDialog answers with the file a caller has put
	/// in <see cref="userSelection"/> (approve), or cancels when there is none.</summary>
	public class JFileChooser : JComponent
	{
		public const int APPROVE_OPTION = 0;

		public const int CANCEL_OPTION = 1;

		public static java.io.File userSelection;

		private java.io.File selectedFile;

		public virtual int showDialog(Component parent, string approveButtonText)
		{
			if (userSelection == null)
				return CANCEL_OPTION;
			selectedFile = userSelection;
			return APPROVE_OPTION;
		}

		public virtual java.io.File getSelectedFile() => selectedFile;
	}
}
