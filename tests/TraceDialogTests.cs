/*
 * Drives TraceDialog and TraceMessageBox by finding their controls in the component tree and
 * clicking them, then checks the global Trace settings left behind. OpenAndChoose first turns
 * Trace off and opens the dialog. It then turns tracing on with file output, selects the JRPC and
 * RLS rows and clears the file field. Given a path, it picks that file through Browse by
 * presetting JFileChooser.userSelection. Each test then presses OK or Cancel, and the test that
 * applies tracing disables it again in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using devmgr.trace;
using java.awt;
using java.awt.@event;
using java.util.logging;
using javax.swing;
using Xunit;

namespace Tests
{
	/// <summary>The dialogs driven through their own controls on the Swing stand-in. TraceDialog reads
	/// and sets the global Trace, so these share the Trace collection.</summary>
	[Collection("Trace")]
	public class TraceDialogTests
	{
		/// <summary>
		/// Depth-first walk that yields each container before its descendants, so controls inside
		/// nested panels are reached.
		/// </summary>
		private static IEnumerable<Component> All(Container c) =>
			c.getComponents().SelectMany(x => x is Container inner ? All(inner).Prepend(x) : new[] { x });

		/// <summary>
		/// Single throws unless exactly one component of type T matches, so two buttons with the
		/// same text fail the test instead of one being picked.
		/// </summary>
		private static T Find<T>(JDialog dialog, System.Func<T, bool> match) => All(dialog.getContentPane()).OfType<T>().Single(match);

		private static void Click(JDialog dialog, string text) => Find<AbstractButton>(dialog, b => b.getText() == text).doClick();

		/// <summary>
		/// Returns the indices of the true component-tracing flags; the assertions compare them
		/// with TraceConstants ids, so index i stands for component id i.
		/// </summary>
		private static int[] Traced(TraceConfiguration settings) =>
			Enumerable.Range(0, settings.getComponentTracing().Length).Where(i => settings.getComponentTracing()[i]).ToArray();

		/// <summary>Opens the dialog on tracing off and chooses On, File, JRPC and RLS, and the file by Browse.</summary>
		private static TraceDialog OpenAndChoose(string file)
		{
			Trace.getTrace().disableAll();
			TraceDialog dialog = new TraceDialog(null);
			dialog.setVisible(true);
			Click(dialog, "On");
			Click(dialog, "File");
			JList list = Find<JList>(dialog, l => true);
			// Finds each list row by component id rather than by position, so the order of the
			// list does not matter.
			int Row(int id) => Enumerable.Range(0, list.getModel().getSize()).Single(i => ((TraceComponent)list.getModel().getElementAt(i)).getComponentID() == id);
			list.setSelectedIndices(new[] { Row(TraceConstants.JRPC), Row(TraceConstants.RLS) });
			// The field is cleared so that only Browse can supply a name; with file null it stays
			// empty, which the missing-filename test relies on.
			Find<JTextField>(dialog, f => true).setText("");
			if (file != null)
			{
				// Presets the chooser's selection for the Browse click and clears it right after,
				// so later Browse clicks do not inherit it.
				JFileChooser.userSelection = new java.io.File(file);
				Click(dialog, "Browse");
				JFileChooser.userSelection = null;
			}
			return dialog;
		}

		[Fact]
		public void OkAppliesTracingToTheChosenFile()
		{
			string path = Path.Combine(Path.GetTempPath(), "dialog-" + System.Guid.NewGuid() + ".log");
			TraceDialog dialog = OpenAndChoose(path);
			try
			{
				Click(dialog, "OK");
				Assert.False(dialog.isVisible());
				TraceConfiguration settings = Trace.getTrace().getCurrentSettings();
				Assert.True(settings.getGlobalTracing());
				Assert.Equal(path, settings.getTraceFile());
				Assert.Equal(new[] { TraceConstants.JRPC, TraceConstants.RLS }.OrderBy(i => i), Traced(settings));
				Trace.println(TraceConstants.RLS, Level.INFO, "set in the dialog");
			}
			finally
			{
				Trace.getTrace().disableAll();
			}
			// Opened with ReadWrite sharing so the read is not refused while another handle still
			// holds the file.
			using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
			Assert.Contains("RLS: set in the dialog", reader.ReadToEnd());
		}

		[Fact]
		public void CancelLeavesSettingsAsTheyWere()
		{
			TraceDialog dialog = OpenAndChoose(Path.Combine(Path.GetTempPath(), "unused.log"));
			// Taken after the choices but before Cancel, showing that the choices are not applied
			// before OK either.
			TraceConfiguration before = Trace.getTrace().getCurrentSettings();
			Click(dialog, "Cancel");
			Assert.False(dialog.isVisible());
			TraceConfiguration after = Trace.getTrace().getCurrentSettings();
			Assert.False(after.getGlobalTracing());
			Assert.Equal(before.getTraceFile(), after.getTraceFile());
			Assert.Empty(Traced(after));
		}

		[Fact]
		public void FileWithoutNameShowsMessageBoxAndChangesNothing()
		{
			TraceDialog dialog = OpenAndChoose(null);
			try
			{
				Click(dialog, "OK");
				Assert.True(dialog.isVisible());
				// The error box is the only window the dialog owns, and the dialog stays open
				// behind it.
				TraceMessageBox box = Assert.IsType<TraceMessageBox>(Assert.Single(dialog.getOwnedWindows()));
				Assert.True(box.isVisible());
				Assert.Equal("Error", box.getTitle());
				Assert.Equal("Filename is not specified.", Find<javax.swing.text.JTextComponent>(box, t => true).getText());
				Assert.False(Trace.getTrace().getCurrentSettings().getGlobalTracing());
				Assert.Empty(Traced(Trace.getTrace().getCurrentSettings()));
			}
			finally
			{
				// Closes the dialog that the error left open.
				Click(dialog, "Cancel");
			}
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void MessageBoxClosesOnButtonAndEscape(bool escape)
		{
			TraceMessageBox box = new TraceMessageBox(null, "Title", "Text");
			box.setVisible(true);
			// Key code 27 with no modifiers, on press, is Escape.
			KeyStroke escapeKey = KeyStroke.getKeyStroke(27, 0, false);
			if (escape)
				box.getRootPane().getActionForKeyStroke(escapeKey).actionPerformed(new ActionEvent(box.getRootPane(), ActionEvent.ACTION_PERFORMED, null));
			else
				Click(box, "OK");
			Assert.False(box.isVisible());
			// Once the box is closed, no action stays bound to Escape on its root pane.
			Assert.Null(box.getRootPane().getActionForKeyStroke(escapeKey));
		}
	}
}
