using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Internal;
using ikvm.runtime;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	/// <summary> Class that is used to read the file ProcedureTimeout.properties file and gets the timeout value configured .
	/// <p>.
	/// The Timeout values are used by C clients and hence timeout values are configured in seconds.
	/// </p>.
	/// </summary>
	public class ProcedureTimeout:System.Object
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ProcedureTimeout()
		{
			m_timeOutProcedures = new java.util.Properties();
			java.io.InputStream stream = null;
			try
			{
				stream = ikvm.@internal.ClassLiteral<ProcedureTimeout>.Value.getResourceAsStream(FILE);
				m_timeOutProcedures.load(stream);
			}
			catch (System.Exception)
			{
				devmgr.trace.Trace.println(devmgr.trace.TraceConstants.ALL_ERRORS, "ProcedureTimout ERROR - Error in loadingProcedureTimeout.properties file");
			}
			finally
			{
				if (stream != null)
				{
					try
					{
						stream.close();
					}
					catch (System.Exception)
					{
					}
				}
			}
		}
		
		/// <summary>gets the timeout value configured for the given procedure . </summary>
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int getProcTimeout(int i)
		{
			System.String value = (System.String) ((java.util.Hashtable) m_timeOutProcedures).get((System.Object) java.lang.Integer.toString(i));
			if (value == null)
			{
				return DEFAULT_PROC_TIMEOUT;
			}
			return java.lang.Integer.parseInt(value);
		}
		private java.util.Properties m_timeOutProcedures;
		private const System.String FILE = "ProcedureTimeout.properties";
		public const int DEFAULT_PROC_TIMEOUT = 40;
	}
}
