/*
 * Shows a modal, fixed-size dialog whose title is the first string and whose body is the second
 * string, in a wrapped, read-only text area above a centered OK button. The constructor builds the
 * layout through setupMessageBox, centers the dialog on its owner, makes it modal and wires up
 * closing. OK and Escape both post a window-closing event to the dialog, so every close path ends
 * in SymWindow, which hides and disposes it. addNotify later grows the window once by its frame
 * insets. DialogWindowListener matches the backgrounds and focuses OK when the dialog opens.
 */
using System;
using IKVM.Attributes;
using javax.swing;
using java.awt;
using java.awt.@event;
using System.Runtime.Serialization;
using global::System.Runtime.CompilerServices;
namespace devmgr.trace
{
	[Serializable]
	[SourceFile(null)]
	public class TraceMessageBox : JDialog
	{
		internal GridBagLayout m_TextPanelLayout;

		internal Insets m_TextAreaInsets;

		internal bool m_ComponentsAdjusted;

		internal JPanel m_TextPanel;

		internal JTextArea m_Text;

		internal JPanel m_ButtonPanel;

		internal JButton m_OkButton;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TraceMessageBox(Window w, string str1, string str2) : base(w, "")
		{
			m_TextPanelLayout = new GridBagLayout();
			// Pads the text area by 15 at the top, left and right, with none at the bottom;
			// setupMessageBox also uses these values when it sizes the text area.
			m_TextAreaInsets = new Insets(15, 15, 0, 15);
			m_ComponentsAdjusted = false;
			setupMessageBox(str1, str2);
			setLocationRelativeTo(w);
			base.setModal(true);
			// Closing goes through this listener: SymWindow hides and disposes the dialog on the
			// window-closing event.
			base.addWindowListener(new SymWindow(this));
			// Key code 27 is Escape, and condition 2 (WHEN_IN_FOCUSED_WINDOW) fires it whichever
			// child has focus; dispose unregisters the same keystroke.
			getRootPane().registerKeyboardAction(new EscapeListener(this), KeyStroke.getKeyStroke(27, 0, false), 2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setupMessageBox(string str1, string str2)
		{
			BorderLayout layout = new BorderLayout(0, 0);
			// Read before the setSize call below, so this is the size the dialog had on entry, not
			// 200 by 150.
			Dimension size = getSize();
			getContentPane().setLayout(layout);
			setResizable(false);
			setVisible(false);
			setSize(200, 150);
			m_TextPanel = new JPanel();
			m_TextPanel.setLayout(m_TextPanelLayout);
			m_TextPanel.setBounds(0, 0, 200, 100);
			getContentPane().add("Center", m_TextPanel);
			m_Text = new JTextArea();
			m_Text.setText("");
			m_Text.setMargin(new Insets(0, 0, 0, 0));
			m_Text.setLineWrap(true);
			m_Text.setWrapStyleWord(true);
			// The text area is disabled further down so it does not respond to input; setting the
			// disabled text and selection colors to black keeps the text readable.
			m_Text.setSelectionColor(new Color(0));
			m_Text.setDisabledTextColor(new Color(0));
			m_Text.setFont(new Font("SansSerif", 0, 12));
			m_Text.setEditable(false);
			m_Text.setEnabled(false);
			m_Text.setBorder(null);
			GridBagConstraints gridBagConstraints = new GridBagConstraints();
			// RELATIVE column, BOTH fill, WEST anchor and REMAINDER width make the text area fill
			// the whole panel row and stretch with it.
			gridBagConstraints.gridx = -1;
			gridBagConstraints.weightx = 1f;
			gridBagConstraints.weighty = 1f;
			gridBagConstraints.fill = 1;
			gridBagConstraints.anchor = 17;
			gridBagConstraints.gridwidth = 0;
			gridBagConstraints.insets = m_TextAreaInsets;
			m_TextPanelLayout.setConstraints(m_Text, gridBagConstraints);
			m_TextPanel.add(m_Text);
			m_ButtonPanel = new JPanel();
			// Centered flow with 20-pixel horizontal and 12-pixel vertical gaps.
			m_ButtonPanel.setLayout(new FlowLayout(1, 20, 12));
			getContentPane().add("South", m_ButtonPanel);
			m_OkButton = new JButton();
			m_OkButton.setText("OK");
			m_ButtonPanel.add(m_OkButton);
			// The extra argument only selects ButtonListener's reachable constructor; null is
			// passed for it.
			m_OkButton.addActionListener(new ButtonListener(this, null));
			// Vertical space the text cannot use: the button panel's preferred height plus the top
			// and bottom text insets.
			int num = m_ButtonPanel.getPreferredSize().height + m_TextAreaInsets.top + m_TextAreaInsets.bottom;
			Rectangle bounds = m_Text.getBounds();
			bounds.height = size.height - num;
			bounds.width = size.width - m_TextAreaInsets.left - m_TextAreaInsets.right;
			m_Text.setBounds(bounds);
			m_Text.setText(str2);
			setTitle(str1);
			base.addWindowListener(new DialogWindowListener(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void dispose()
		{
			JRootPane rootPane = getRootPane();
			if (rootPane != null)
			{
				rootPane.unregisterKeyboardAction(KeyStroke.getKeyStroke(27, 0, false));
			}
			base.dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void addNotify()
		{
			Dimension dimension = getSize();
			// The size is captured before the native peer exists; after base.addNotify, getInsets
			// reports the frame decoration sizes.
			base.addNotify();
			// This guard stops repeated addNotify calls, such as showing the dialog again after
			// dispose, from growing the window twice.
			if (!m_ComponentsAdjusted)
			{
				// Grows the outer size so the client area keeps the captured size; with a top
				// inset of 30 and 8 on the other sides, 200 by 150 becomes 216 by 188.
				setSize(getInsets().left + getInsets().right + dimension.width, getInsets().top + getInsets().bottom + dimension.height);
				Component[] components = getContentPane().getComponents();
				for (int i = 0; i < components.Length; i++)
				{
					Point location = components[i].getLocation();
					// Shifts each content-pane child by the left and top insets, matching the
					// growth above.
					location.translate(getInsets().left, getInsets().top);
					components[i].setLocation(location);
				}
				m_ComponentsAdjusted = true;
			}
		}

		[HideFromJava]
		protected TraceMessageBox(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		[SourceFile(null)]
		[InnerClass(null, Modifiers.Synthetic | Modifiers.Static)]
		[EnclosingMethod("devmgr.trace.TraceMessageBox", null, null)]
		internal sealed class SyntheticAccess : java.lang.Object
		{
			internal SyntheticAccess()
			{
				throw null;
			}
		}

		[SourceFile(null)]
		[InnerClass(null, 0)]
		internal sealed class SymWindow : WindowAdapter
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal TraceMessageBox dialog;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal SymWindow(TraceMessageBox A_1)
			{
				dialog = A_1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void windowClosing(WindowEvent A_1)
			{
				dialog.setVisible(false);
				dialog.dispose();
			}
		}

		[SourceFile(null)]
		[InnerClass(null, 0)]
		[Implements(new string[] { "java.awt.event.ActionListener" })]
		internal sealed class EscapeListener : java.lang.Object, ActionListener
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal TraceMessageBox dialog;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal EscapeListener(TraceMessageBox A_1)
			{
				dialog = A_1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void actionPerformed(ActionEvent A_1)
			{
				// 201 is WINDOW_CLOSING, so Escape goes through SymWindow instead of disposing the
				// dialog directly.
				dialog.dispatchEvent(new WindowEvent(dialog, 201));
			}
		}

		[SourceFile(null)]
		[InnerClass(null, Modifiers.Private)]
		[Implements(new string[] { "java.awt.event.ActionListener" })]
		internal sealed class ButtonListener : java.lang.Object, ActionListener
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal TraceMessageBox dialog;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal ButtonListener(TraceMessageBox A_1, SyntheticAccess A_2)
				: this(A_1)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private ButtonListener(TraceMessageBox A_1)
			{
				dialog = A_1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void actionPerformed(ActionEvent A_1)
			{
				// Sends the same close event as Escape, so OK and the window's close box behave
				// alike.
				dialog.dispatchEvent(new WindowEvent(dialog, 201));
			}
		}

		[SourceFile(null)]
		[InnerClass(null, 0)]
		internal sealed class DialogWindowListener : WindowAdapter
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal TraceMessageBox dialog;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal DialogWindowListener(TraceMessageBox A_1)
			{
				dialog = A_1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void windowOpened(WindowEvent A_1)
			{
				// Copies the text panel's background to the dialog and the text area, so the text
				// area blends into the panel.
				dialog.setBackground(dialog.m_TextPanel.getBackground());
				dialog.m_Text.setBackground(dialog.m_TextPanel.getBackground());
				// Gives the OK button keyboard focus as soon as the dialog appears.
				dialog.m_OkButton.requestFocus();
			}
		}
	}
}
