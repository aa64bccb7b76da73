using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using java.awt;
using java.awt.@event;
using javax.swing;
using javax.swing.border;

namespace devmgr.trace
{
	[Serializable]
	[SourceFile(null)]
	public class TraceDialog : JDialog
	{
		/// <summary>
		/// Trace field.
		/// </summary>
		internal Trace m_Trace;

		/// <summary>
		/// The trace config field.
		/// </summary>
		internal TraceConfiguration m_TraceConfig;

		/// <summary>
		/// The radio button on field.
		/// </summary>
		internal JRadioButton m_RadioButtonOn;

		/// <summary>
		/// The radio button off field.
		/// </summary>
		internal JRadioButton m_RadioButtonOff;

		/// <summary>
		/// The radio button console field.
		/// </summary>
		internal JRadioButton m_RadioButtonConsole;

		/// <summary>
		/// The radio button file field.
		/// </summary>
		internal JRadioButton m_RadioButtonFile;

		/// <summary>
		/// The scroll pane field.
		/// </summary>
		internal JScrollPane m_ScrollPane;

		/// <summary>
		/// The component list field.
		/// </summary>
		internal JList m_ComponentList;

		/// <summary>
		/// The text field file name field.
		/// </summary>
		internal JTextField m_TextFieldFileName;

		/// <summary>
		/// The button browse field.
		/// </summary>
		internal JButton m_ButtonBrowse;

		/// <summary>
		/// The button ok field.
		/// </summary>
		internal JButton m_ButtonOK;

		/// <summary>
		/// The button cancel field.
		/// </summary>
		internal JButton m_ButtonCancel;

		/// <summary>
		/// The sorted components field.
		/// </summary>
		internal TraceComponent[] m_SortedComponents;

		/// <summary>
		/// The components adjusted field.
		/// </summary>
		internal bool m_ComponentsAdjusted;

		/// <summary>
		/// The free vm memory field.
		/// </summary>
		internal JLabel m_FreeVMMemory;

		/// <summary>
		/// The total system memory used field.
		/// </summary>
		internal JLabel m_TotalSystemMemoryUsed;

		/// <summary>
		/// The thread.
		/// </summary>
		internal TraceDialog.UpdateLabels m_UpdateThread;

		/// <summary>
		/// The sym item.
		/// </summary>
		internal TraceDialog.SymItem m_SymItem;

		/// <summary>
		/// The sym action.
		/// </summary>
		internal TraceDialog.SymAction m_SymAction;

		/// <summary>
		/// Sets the memory label contents.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMemoryLabelContents()
		{
			java.lang.Runtime runtime = java.lang.Runtime.getRuntime();
			// The values are formatted in the default locale with grouping separators, for example
			// 1048576 bytes shown as "1,048,576".
			m_FreeVMMemory.setText(new java.lang.StringBuilder().append("VM free memory: ").append(java.text.NumberFormat.getInstance().format(runtime.freeMemory())).toString());
			m_TotalSystemMemoryUsed.setText(new java.lang.StringBuilder().append("Total VM memory allocated from OS: ").append(java.text.NumberFormat.getInstance().format(runtime.totalMemory())).toString());
		}

		/// <summary>
		/// Builds the upper panel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildUpperPanel()
		{
			int selectedCount = 0;
			GridBagLayout layout = new GridBagLayout();
			JPanel upperPanel = new JPanel(layout);
			getContentPane().add("North", upperPanel);
			JPanel tracingPanel = new JPanel(new GridLayout(2, 1));
			tracingPanel.setBorder(new TitledBorder(new EtchedBorder(EtchedBorder.LOWERED), "Tracing"));
			tracingPanel.setPreferredSize(new Dimension(144, 84));
			upperPanel.add(tracingPanel);
			GridBagConstraints constraints = new GridBagConstraints();
			constraints.gridx = 0;
			constraints.gridy = 0;
			constraints.gridwidth = 1;
			constraints.gridheight = 1;
			constraints.anchor = GridBagConstraints.NORTHWEST;
			constraints.fill = GridBagConstraints.NONE;
			constraints.weightx = 0.0F;
			constraints.weighty = 0.0F;
			constraints.insets = new Insets(12, 12, 5, 12);
			layout.setConstraints(tracingPanel, constraints);

			m_RadioButtonOn = new JRadioButton("On", m_TraceConfig.getGlobalTracing());
			m_RadioButtonOn.setBounds(8, 24, 48, 24);
			// Only the On button has a listener. In a two-button group, deselecting On also fires
			// for On, so switching to Off is handled through that same event.
			m_RadioButtonOn.addItemListener(m_SymItem);
			tracingPanel.add(m_RadioButtonOn);
			m_RadioButtonOff = new JRadioButton("Off", !m_TraceConfig.getGlobalTracing());
			m_RadioButtonOff.setBounds(8, 48, 48, 24);
			tracingPanel.add(m_RadioButtonOff);
			ButtonGroup tracingGroup = new ButtonGroup();
			tracingGroup.add(m_RadioButtonOn);
			tracingGroup.add(m_RadioButtonOff);

			setMemoryLabelContents();
			// A gridy of -1 is GridBagConstraints.RELATIVE, so each label lands in the next row
			// below the last component added.
			constraints.gridy = -1;
			constraints.gridheight = 1;
			constraints.insets = new Insets(10, 12, 5, 9);
			constraints.anchor = GridBagConstraints.NORTHWEST;
			constraints.fill = GridBagConstraints.HORIZONTAL;
			upperPanel.add(m_FreeVMMemory, constraints);
			constraints.insets = new Insets(1, 12, 5, 9);
			upperPanel.add(m_TotalSystemMemoryUsed, constraints);

			m_SortedComponents = sortComponents(TraceConstants.TRACE_COMPONENTS);
			m_ComponentList = new JList(m_SortedComponents);
			m_ComponentList.setFont(new java.awt.Font("Dialog", 0, 12));
			m_ScrollPane = new JScrollPane(m_ComponentList);
			m_ScrollPane.setPreferredSize(new Dimension(268, 268));
			m_ScrollPane.setBorder(new TitledBorder(new EtchedBorder(EtchedBorder.LOWERED), "Components"));
			m_ScrollPane.setViewportBorder(new EtchedBorder(EtchedBorder.LOWERED));
			upperPanel.add(m_ScrollPane);
			constraints = new GridBagConstraints();
			constraints.anchor = GridBagConstraints.NORTHWEST;
			constraints.gridx = 1;
			constraints.gridy = 0;
			constraints.gridwidth = GridBagConstraints.REMAINDER;
			// The list spans three rows, so it sits beside the tracing panel and both memory
			// labels.
			constraints.gridheight = 3;
			constraints.fill = GridBagConstraints.BOTH;
			constraints.weightx = 1.0F;
			constraints.weighty = 0.0F;
			constraints.insets = new Insets(12, 0, 5, 12);
			layout.setConstraints(m_ScrollPane, constraints);

			bool[] componentTracing = m_TraceConfig.getComponentTracing();
			for (int index = 0; index < componentTracing.Length; index++)
			{
				if (componentTracing[index])
				{
					selectedCount++;
				}
			}
			int[] selectedIndices = new int[selectedCount];
			int next = 0;
			for (int index = 0; index < m_SortedComponents.Length; index++)
			{
				// Component IDs index straight into the tracing flags, so every ID must be below
				// componentTracing.Length. If more components are flagged than appear in the
				// sorted list, the rest of selectedIndices stays zero and row 0 gets selected.
				if (componentTracing[m_SortedComponents[index].getComponentID()])
				{
					selectedIndices[next] = index;
					next++;
				}
			}
			m_ComponentList.setSelectedIndices(selectedIndices);
		}

		/// <summary>
		/// Builds the output panel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildOutputPanel()
		{
			JPanel outerPanel = new JPanel(new FlowLayout(FlowLayout.LEFT, 12, 0));
			getContentPane().add("Center", outerPanel);
			GridBagLayout layout = new GridBagLayout();
			JPanel outputPanel = new JPanel(layout);
			outputPanel.setBorder(new TitledBorder(new EtchedBorder(EtchedBorder.LOWERED), "Output"));
			outerPanel.add(outputPanel);

			string traceFile = m_TraceConfig.getTraceFile();
			int toFile;
			// The trace file is compared by reference, not by content. A non-interned empty string
			// would therefore count as a file and select the File button.
			if (traceFile == "")
			{
				toFile = 0;
			}
			else
			{
				toFile = 1;
			}

			m_RadioButtonConsole = new JRadioButton("Console", toFile == 0);
			outputPanel.add(m_RadioButtonConsole);
			GridBagConstraints constraints = new GridBagConstraints();
			constraints.gridx = 0;
			constraints.gridy = 0;
			constraints.gridwidth = GridBagConstraints.REMAINDER;
			constraints.gridheight = 1;
			constraints.anchor = GridBagConstraints.WEST;
			constraints.fill = GridBagConstraints.NONE;
			constraints.weightx = 0.0F;
			constraints.weighty = 0.0F;
			constraints.insets = new Insets(0, 0, 0, 0);
			layout.setConstraints(m_RadioButtonConsole, constraints);
			m_RadioButtonFile = new JRadioButton("File", toFile != 0);
			// Only File has a listener, for the same reason: choosing Console deselects File, and
			// that disables the file controls.
			m_RadioButtonFile.addItemListener(m_SymItem);
			outputPanel.add(m_RadioButtonFile);
			constraints = new GridBagConstraints();
			constraints.gridx = 0;
			constraints.gridy = 1;
			constraints.gridwidth = 1;
			constraints.gridheight = 1;
			constraints.anchor = GridBagConstraints.WEST;
			constraints.fill = GridBagConstraints.NONE;
			constraints.weightx = 0.0F;
			constraints.weighty = 0.0F;
			constraints.insets = new Insets(0, 0, 0, 0);
			layout.setConstraints(m_RadioButtonFile, constraints);
			ButtonGroup outputGroup = new ButtonGroup();
			outputGroup.add(m_RadioButtonConsole);
			outputGroup.add(m_RadioButtonFile);

			m_TextFieldFileName = new JTextField();
			m_TextFieldFileName.setEnabled(toFile != 0);
			m_TextFieldFileName.setText(traceFile);
			m_TextFieldFileName.addActionListener(m_SymAction);
			m_TextFieldFileName.setPreferredSize(new Dimension(408, 24));
			outputPanel.add(m_TextFieldFileName);
			constraints = new GridBagConstraints();
			constraints.gridx = 0;
			constraints.gridy = 2;
			constraints.gridwidth = GridBagConstraints.REMAINDER;
			constraints.gridheight = 1;
			constraints.anchor = GridBagConstraints.WEST;
			constraints.fill = GridBagConstraints.HORIZONTAL;
			constraints.weightx = 100.0;
			constraints.weighty = 0.0F;
			constraints.insets = new Insets(0, 12, 0, 12);
			layout.setConstraints(m_TextFieldFileName, constraints);

			JPanel browsePanel = new JPanel(new FlowLayout(FlowLayout.RIGHT, 20, 20));
			outputPanel.add(browsePanel);
			constraints = new GridBagConstraints();
			constraints.gridx = 0;
			constraints.gridy = 3;
			constraints.gridwidth = GridBagConstraints.REMAINDER;
			constraints.gridheight = 1;
			constraints.anchor = GridBagConstraints.WEST;
			constraints.fill = GridBagConstraints.HORIZONTAL;
			constraints.weightx = 0.0F;
			constraints.weighty = 0.0F;
			constraints.insets = new Insets(0, 0, 0, 0);
			layout.setConstraints(browsePanel, constraints);
			m_ButtonBrowse = new JButton();
			m_ButtonBrowse.setText("Browse");
			m_ButtonBrowse.setEnabled(toFile != 0);
			m_ButtonBrowse.addActionListener(m_SymAction);
			browsePanel.add(m_ButtonBrowse);
		}

		/// <summary>
		/// Builds the button panel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildButtonPanel()
		{
			JPanel buttonPanel = new JPanel(new FlowLayout(FlowLayout.CENTER, 20, 12));
			getContentPane().add("South", buttonPanel);
			m_ButtonOK = new JButton();
			m_ButtonOK.setText("OK");
			m_ButtonOK.addActionListener(m_SymAction);
			buttonPanel.add(m_ButtonOK);
			m_ButtonCancel = new JButton();
			m_ButtonCancel.setText("Cancel");
			m_ButtonCancel.addActionListener(m_SymAction);
			buttonPanel.add(m_ButtonCancel);
		}

		/// <summary>
		/// Enables or disables the tracing controls.
		/// </summary>
		/// <param name="enabled">Whether tracing is enabled.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual void setTracingEnabled(bool enabled)
		{
			int state = enabled ? 1 : 0;
			m_ScrollPane.setEnabled(state != 0);
			m_ComponentList.setEnabled(state != 0);
			m_RadioButtonConsole.setEnabled(state != 0);
			m_RadioButtonFile.setEnabled(state != 0);
			// The file name and Browse are enabled only when tracing is on and the File output is
			// chosen. Turning tracing back on therefore keeps them disabled under Console.
			if (state == 1 && m_RadioButtonFile.isSelected())
			{
				m_TextFieldFileName.setEnabled(true);
				m_ButtonBrowse.setEnabled(true);
			}
			else
			{
				m_TextFieldFileName.setEnabled(false);
				m_ButtonBrowse.setEnabled(false);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:devmgr.trace.TraceDialog"/> class.
		/// </summary>
		/// <param name="owner">The owner window.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TraceDialog(java.awt.Window owner) : base(owner)
		{
			m_Trace = Trace.getTrace();
			m_TraceConfig = null;
			m_RadioButtonOn = null;
			m_RadioButtonOff = null;
			m_RadioButtonConsole = null;
			m_RadioButtonFile = null;
			m_ScrollPane = null;
			m_ComponentList = null;
			m_TextFieldFileName = null;
			m_ButtonBrowse = null;
			m_ButtonOK = null;
			m_ButtonCancel = null;
			m_SortedComponents = null;
			m_ComponentsAdjusted = false;
			m_FreeVMMemory = new JLabel();
			m_TotalSystemMemoryUsed = new JLabel();
			// The refresh thread is created here but only started at the end of the constructor,
			// once the labels have been placed.
			m_UpdateThread = new TraceDialog.UpdateLabels(this);
			TraceDialog.SymWindow symWindow = new TraceDialog.SymWindow(this);
			setModal(true);
			addWindowListener(symWindow);
			m_SymItem = new TraceDialog.SymItem(this);
			m_SymAction = new TraceDialog.SymAction(this);
			// Escape (key code 27) is bound for the whole window, so it fires whichever child has
			// focus. It closes the dialog the same way the Cancel button does.
			getRootPane().registerKeyboardAction(new TraceDialog.EscapeListener(this), KeyStroke.getKeyStroke(27, 0, false), 2);
			// The settings must be loaded before the panels are built, because each builder reads
			// its initial state from m_TraceConfig.
			m_TraceConfig = m_Trace.getCurrentSettings();
			getContentPane().setLayout(new BorderLayout());
			setVisible(false);
			setResizable(true);
			setTitle("Trace Facility");
			buildUpperPanel();
			buildOutputPanel();
			buildButtonPanel();
			// The size comes from the preferred size of the content. addNotify later adds the
			// frame insets on top of it.
			setSize(getContentPane().getPreferredSize());
			// This applies the initial enabled state, because the item listener only fires on
			// later changes. The On button was created already selected, so its listener did not
			// run for the initial state.
			setTracingEnabled(m_TraceConfig.getGlobalTracing());
			m_UpdateThread.start();
		}

		/// <summary>
		/// Returns a sorted copy of the components.
		/// </summary>
		/// <returns>The sorted components.</returns>
		/// <param name="components">The components to sort.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual TraceComponent[] sortComponents(TraceComponent[] components)
		{
			TraceComponent[] sorted = (TraceComponent[])components.Clone();
			// This is a bubble sort of n-1 passes over a clone, so TRACE_COMPONENTS itself is
			// never reordered. Order follows compareTo, and it takes O(n²) compares, which is fine
			// for a short fixed list.
			for (int pass = 1; pass < sorted.Length; pass++)
			{
				for (int index = 0; index < sorted.Length - 1; index++)
				{
					if (sorted[index].compareTo(sorted[index + 1]) > 0)
					{
						TraceComponent temp = sorted[index];
						sorted[index] = sorted[index + 1];
						sorted[index + 1] = temp;
					}
				}
			}
			return sorted;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:devmgr.trace.TraceDialog"/> class.
		/// </summary>
		/// <param name="owner">The owner window.</param>
		/// <param name="title">The dialog title.</param>
		/// <param name="modal">Unused.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TraceDialog(java.awt.Window owner, string title, bool modal) : this(owner)
		{
			// The modal argument is ignored. The chained constructor always makes the dialog
			// modal.
			setTitle(title);
		}

		/// <summary>
		/// Member dispose.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void dispose()
		{
			JRootPane rootPane = getRootPane();
			if (rootPane != null)
			{
				// The Escape binding registered in the constructor is removed again, so the root
				// pane no longer holds the listener that refers back to this dialog.
				rootPane.unregisterKeyboardAction(KeyStroke.getKeyStroke(27, 0, false));
			}
			// The refresh thread is stopped before the window is torn down, so that no further
			// label updates are queued for a disposed dialog.
			m_UpdateThread.interrupt();
			m_UpdateThread = null;
			base.dispose();
		}

		/// <summary>
		/// Member addNotify.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void addNotify()
		{
			// The size is read before base.addNotify, because the insets only become known after
			// the peer has been created.
			Dimension size = getSize();
			base.addNotify();
			if (m_ComponentsAdjusted)
			{
				return;
			}
			// The window is grown by the frame insets once the peer exists, and the content is
			// then shifted by the top-left inset. The flag makes sure this runs only once, so a
			// later addNotify after the peer is recreated does not grow the window again.
			setSize(getInsets().left + getInsets().right + size.width, getInsets().top + getInsets().bottom + size.height);
			java.awt.Component[] components = getContentPane().getComponents();
			for (int index = 0; index < components.Length; index++)
			{
				Point location = components[index].getLocation();
				location.translate(getInsets().left, getInsets().top);
				components[index].setLocation(location);
			}
			m_ComponentsAdjusted = true;
		}

		/// <summary>
		/// Applies the selected settings to the trace configuration.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual void setConfiguration()
		{
			int anySelected = 0;
			for (int index = 0; index < m_SortedComponents.Length; index++)
			{
				int selected = m_ComponentList.isSelectedIndex(index) ? 1 : 0;
				// The loop walks list rows in sorted order and maps each row back to its component
				// ID. This way the config is indexed by ID and not by display position.
				m_TraceConfig.setComponentTracing(m_SortedComponents[index].getComponentID(), selected != 0);
				if (selected != 0)
				{
					anySelected = 1;
				}
			}
			// Empty-selection and file-name checks run only while tracing is on. With tracing off,
			// the component flags are still written, and the trace file keeps whatever the config
			// already held.
			if (m_TraceConfig.getGlobalTracing())
			{
				if (anySelected == 0)
				{
					new TraceMessageBox(this, "Error", "At least one component must have tracing selected.").setVisible(true);
					return;
				}
				string text;
				if (m_RadioButtonFile.isSelected())
				{
					text = m_TextFieldFileName.getText();
					// This is the same reference comparison against "", so an empty string that is
					// a different instance passes as a file name.
					if (text == "")
					{
						new TraceMessageBox(this, "Error", "Filename is not specified.").setVisible(true);
						return;
					}
				}
				else
				{
					text = "";
				}
				m_TraceConfig.setTraceFile(text);
			}
			try
			{
				m_Trace.setTraceConfiguration(m_TraceConfig);
			}
			catch (java.io.IOException ex)
			{
				new TraceMessageBox(this, "Error", new java.lang.StringBuilder().append("I/O Error occurred: ").append(ex.toString()).toString()).setVisible(true);
			}
			// The window is only closed when the settings were applied or an I/O error was
			// reported. On a validation error the early returns keep the dialog open so the user
			// can correct the input.
			dispatchEvent(new WindowEvent(this, 201));
		}

		/// <summary>
		/// This static accessor lets the nested refresh task call the private label update.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static void accessSetMemoryLabelContents(TraceDialog dialog)
		{
			dialog.setMemoryLabelContents();
		}

		protected TraceDialog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The escape listener.
		/// </summary>
		[Implements(new string[]
		{
			"java.awt.event.ActionListener",
		})]
		[SourceFile(null)]
		internal sealed class EscapeListener : java.lang.Object, java.util.EventListener, java.awt.@event.ActionListener
		{
			/// <summary>
			/// The trace dialog.
			/// </summary>
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal TraceDialog m_Dialog;

			/// <summary>
			/// Initializes a new instance of the <see cref="T:devmgr.trace.TraceDialog.EscapeListener"/> class.
			/// </summary>
			/// <param name="dialog">The trace dialog.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal EscapeListener(TraceDialog dialog)
			{
				m_Dialog = dialog;
			}

			/// <summary>
			/// Closes the dialog when escape is pressed.
			/// </summary>
			/// <param name="e">The action event.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void actionPerformed(ActionEvent e)
			{
				m_Dialog.dispatchEvent(new WindowEvent(m_Dialog, 201));
			}
		}

		/// <summary>
		/// The update labels.
		/// </summary>
		[SourceFile(null)]
		internal sealed class UpdateLabels : java.lang.Thread
		{
			/// <summary>
			/// The trace dialog.
			/// </summary>
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal TraceDialog m_Dialog;

			/// <summary>
			/// Initializes a new instance of the <see cref="T:devmgr.trace.TraceDialog.UpdateLabels"/> class.
			/// </summary>
			/// <param name="dialog">The trace dialog.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal UpdateLabels(TraceDialog dialog)
			{
				m_Dialog = dialog;
			}

			/// <summary>
			/// Refreshes the memory labels every two seconds until interrupted.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void run()
			{
				while (true)
				{
					try
					{
						java.lang.Thread.sleep(2000L);
					}
					catch (java.lang.InterruptedException)
					{
						// An interrupt during sleep is the only way out of the loop, and dispose
						// sends it. An interrupt that arrives during invokeLater is still caught
						// by the next sleep, which throws at once.
						return;
					}

					// Label updates are handed to the event dispatch thread, since Swing
					// components must not be touched from this worker thread. The first refresh
					// comes two seconds after start, and the constructor fills the labels the
					// first time.
					SwingUtilities.invokeLater(new UpdateLabelsTask(this));
				}
			}
		}

		/// <summary>
		/// The sym window.
		/// </summary>
		[SourceFile(null)]
		internal sealed class SymWindow : java.awt.@event.WindowAdapter
		{
			/// <summary>
			/// The trace dialog.
			/// </summary>
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal TraceDialog m_Dialog;

			/// <summary>
			/// Initializes a new instance of the <see cref="T:devmgr.trace.TraceDialog.SymWindow"/> class.
			/// </summary>
			/// <param name="dialog">The trace dialog.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal SymWindow(TraceDialog dialog)
			{
				m_Dialog = dialog;
			}

			/// <summary>
			/// Hides and disposes the dialog when it is closing.
			/// </summary>
			/// <param name="e">The window event.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void windowClosing(WindowEvent e)
			{
				object source = e.getSource();
				if (source == m_Dialog)
				{
					m_Dialog.setVisible(false);
					m_Dialog.dispose();
				}
			}
		}

		/// <summary>
		/// The sym item.
		/// </summary>
		[Implements(new string[]
		{
			"java.awt.event.ItemListener",
		})]
		[SourceFile(null)]
		internal sealed class SymItem : java.lang.Object, java.util.EventListener, java.awt.@event.ItemListener
		{
			/// <summary>
			/// The trace dialog.
			/// </summary>
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal TraceDialog m_Dialog;

			/// <summary>
			/// Initializes a new instance of the <see cref="T:devmgr.trace.TraceDialog.SymItem"/> class.
			/// </summary>
			/// <param name="dialog">The trace dialog.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal SymItem(TraceDialog dialog)
			{
				m_Dialog = dialog;
			}

			/// <summary>
			/// Reacts to a change of the tracing or output radio buttons.
			/// </summary>
			/// <param name="e">The item event.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void itemStateChanged(ItemEvent e)
			{
				ItemSelectable itemSelectable = e.getItemSelectable();
				int selected;
				if (e.getStateChange() == 1)
				{
					selected = 1;
				}
				else
				{
					selected = 0;
				}
				if ((object)itemSelectable == m_Dialog.m_RadioButtonOn)
				{
					// The global switch is written to the config at once, not on OK. Cancel does
					// not undo it in the config object, but it is only applied through
					// setTraceConfiguration.
					m_Dialog.m_TraceConfig.setGlobalTracing(selected != 0);
					m_Dialog.setTracingEnabled(selected != 0);
				}
				else if ((object)itemSelectable == m_Dialog.m_RadioButtonFile)
				{
					m_Dialog.m_ButtonBrowse.setEnabled(selected != 0);
					m_Dialog.m_TextFieldFileName.setEnabled(selected != 0);
				}
			}
		}

		/// <summary>
		/// The sym action.
		/// </summary>
		[SourceFile(null)]
		[Implements(new string[]
		{
			"java.awt.event.ActionListener",
		})]
		internal sealed class SymAction : java.lang.Object, java.util.EventListener, java.awt.@event.ActionListener
		{
			/// <summary>
			/// The trace dialog.
			/// </summary>
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal TraceDialog m_Dialog;

			/// <summary>
			/// Initializes a new instance of the <see cref="T:devmgr.trace.TraceDialog.SymAction"/> class.
			/// </summary>
			/// <param name="dialog">The trace dialog.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal SymAction(TraceDialog dialog)
			{
				m_Dialog = dialog;
			}

			/// <summary>
			/// Handles the dialog's buttons and the file name field.
			/// </summary>
			/// <param name="e">The action event.</param>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void actionPerformed(ActionEvent e)
			{
				object source = e.getSource();
				if (source == m_Dialog.m_ButtonCancel)
				{
					m_Dialog.dispatchEvent(new WindowEvent(m_Dialog, 201));
					return;
				}
				if (source == m_Dialog.m_TextFieldFileName)
				{
					// Pressing Enter in the file field stores the text right away.
					// setConfiguration reads the field again on OK anyway.
					m_Dialog.m_TraceConfig.setTraceFile(m_Dialog.m_TextFieldFileName.getText());
					m_Dialog.m_ButtonOK.requestFocus();
					return;
				}
				if (source == m_Dialog.m_ButtonBrowse)
				{
					JFileChooser chooser = new JFileChooser();
					int result = chooser.showDialog(m_Dialog, "OK");
					// Zero is JFileChooser's approve result. When the user cancels, the field is
					// left unchanged.
					if (result == 0)
					{
						string absolutePath = chooser.getSelectedFile().getAbsolutePath();
						m_Dialog.m_TextFieldFileName.setText(absolutePath);
						m_Dialog.m_ButtonOK.requestFocus();
						return;
					}
				}
				else
				{
					if (source == m_Dialog.m_ButtonOK)
					{
						m_Dialog.setConfiguration();
					}
				}
			}
		}
	}
}
