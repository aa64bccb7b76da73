using System.Runtime.CompilerServices;
using IKVM.Attributes;
using devmgr.sdksupport;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// A SYMbol client bound to one controller of one array. Discovery asks each given address for
	/// the controllers it reaches (procedure 1) and keeps those of the wanted array; connect opens
	/// the TCP connection to the path's controller, installs the SYMbol credential for that array
	/// and binds to the controller (procedure 2).
	/// </summary>
	public class SYMbolClient : SYMbolAPIClientV1
	{
		private AccessibleControllerPath m_Path;

		private SYMbolAuthGenerator m_AuthGenerator;

		private string m_Password = "";

		private bool m_Connected;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SYMbolClient()
		{
		}

		/// <summary>
		/// One path for each controller of the array sai that the addresses reach; an address that
		/// cannot be reached is traced and passed over.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static AccessibleControllerPath[] discoverControllers(java.net.InetAddress[] iaarr, SAIdentifier sai)
		{
			java.util.Vector paths = new java.util.Vector();
			for (int i = 0; i < iaarr.Length; i++)
			{
				SYMbolClient client = new SYMbolClient();
				try
				{
					client.connect(iaarr[i], SYMbolAPIConstants.PORT);
					AccessibleController[] controllers = client.discoverControllers().getControllers();
					for (int j = 0; j < controllers.Length; j++)
					{
						if (java.util.Arrays.equals(controllers[j].getSaId().getWorldWideName(), sai.getWorldWideName()) && !contains(paths, controllers[j].getThisController()))
							paths.addElement(new AccessibleControllerPath(iaarr[i], controllers[j].getSaId(), controllers[j].getThisController()));
					}
					client.close();
				}
				catch (java.lang.Exception e)
				{
					devmgr.trace.Trace.println(devmgr.trace.TraceConstants.JRPC, java.util.logging.Level.WARNING, "Discovery at " + iaarr[i] + " failed: " + e.getMessage());
				}
			}
			AccessibleControllerPath[] result = new AccessibleControllerPath[paths.size()];
			paths.copyInto(result);
			return result;
		}

		private static bool contains(java.util.Vector paths, ControllerRef cr)
		{
			for (int i = 0; i < paths.size(); i++)
			{
				if (java.util.Arrays.equals(((AccessibleControllerPath)paths.elementAt(i)).getControllerRef().getRefToken(), cr.getRefToken()))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Connects to the path's controller and binds to it. A failure is traced and leaves the
		/// client unconnected: its next command then fails with an IOException, after which the
		/// caller may reConnect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void connect(AccessibleControllerPath acp)
		{
			m_Path = acp;
			m_Connected = false;
			try
			{
				connect(acp.getIPAddress(), SYMbolAPIConstants.PORT);
				m_AuthGenerator = new SYMbolAuthGenerator(getLocalAddress(), acp.getSAIdentifier());
				m_AuthGenerator.setPassword(m_Password);
				setAuthGenerator(m_AuthGenerator);
				ControllerDescriptor cd = new ControllerDescriptor();
				cd.setControllerRef(acp.getControllerRef());
				cd.setSaId(acp.getSAIdentifier());
				int rc = bindToController(cd).getValue();
				if (rc != ReturnCode.RETCODE_OK)
					throw new RPCError("bindToController returned " + rc);
				m_Connected = true;
			}
			catch (java.lang.Exception e)
			{
				devmgr.trace.Trace.println(devmgr.trace.TraceConstants.JRPC, java.util.logging.Level.WARNING, "Connect to " + acp.getIPAddress() + " failed: " + e.getMessage());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void reConnect()
		{
			try
			{
				close();
			}
			catch (System.Exception)
			{
				// Nothing to close when the last connect failed.
			}
			connect(m_Path);
		}

		public virtual bool runsOn(AccessibleControllerPath acp)
		{
			return java.util.Arrays.equals(m_Path.getControllerRef().getRefToken(), acp.getControllerRef().getRefToken());
		}

		/// <summary>
		/// The password whose digest signs the following calls; it is kept across reConnect.
		/// </summary>
		public virtual void setClientPassword(string str)
		{
			m_Password = str;
			if (m_AuthGenerator != null)
				m_AuthGenerator.setPassword(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError", "java.io.IOException" })]
		public virtual void issueCommand(int proc, XDRType arg, XDRType result)
		{
			if (!m_Connected)
				throw new java.io.IOException("Not connected to " + m_Path.getIPAddress());
			call(proc, arg, result);
		}
	}
}
