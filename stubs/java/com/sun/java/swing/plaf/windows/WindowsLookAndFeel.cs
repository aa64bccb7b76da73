// Stand-in for the Java class library: com.sun.java.swing.plaf.windows.WindowsLookAndFeel, a look
// and feel a caller can install with UIManager.setLookAndFeel (nothing is drawn).
namespace com.sun.java.swing.plaf.windows
{
	public class WindowsLookAndFeel : javax.swing.LookAndFeel { }
}
