// Stand-in for the Java class library: javax.swing.ImageIcon, here only a holder of the image's
// URL (nothing is drawn).
namespace javax.swing
{
	public class ImageIcon : java.lang.Object
	{
		private readonly java.net.URL location;

		public ImageIcon(java.net.URL location) => this.location = location ?? throw new java.lang.NullPointerException();
	}
}
