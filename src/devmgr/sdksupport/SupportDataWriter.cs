/*
 * Records RPC transactions into an XML support bundle, then zips that XML and removes it once the
 * client closes. The constructor derives both file names and opens the writer.
 * transactionCompleted appends one CallInstance element for each completed call, and
 * controller-specific calls are tagged with the token from the latest setcontrollerRef.
 * clientClosed comes last because it commits the writer and then compresses.
 */
using System.Runtime.CompilerServices;

using java.lang;
using java.io;
using java.util;
using java.util.zip;

namespace devmgr.sdksupport
{
	public class SupportDataWriter : Object, devmgr.versioned.jrpc.RPCClientListener
	{
		
		private XMLWriter m_XMLWriter;
		
		private devmgr.versioned.symbol.ControllerRef m_ControllerRef;
		
		private string m_OutputFilename;
		
		private string m_CompressedFilename;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  SupportDataWriter(string str)
		{
			m_XMLWriter = null;
			m_ControllerRef = null;
			m_OutputFilename = null;
			m_CompressedFilename = null;
			// The names must be set first, because the writer is opened on m_OutputFilename.
			setFileNames(str);
			m_XMLWriter = new XMLWriter(m_OutputFilename);
			m_XMLWriter.writeElement(null, null, "SUPPORT_BUNDLE", null);
			m_ControllerRef = null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  writeMgmtVersion(string str)
		{
			// A null version writes nothing.
			if (str != null)
			{
				HashMap attributes = new HashMap();
				attributes.put("MgmtVersion", str);
				m_XMLWriter.writeElement(null, null, "SUPPORT_BUNDLE", attributes);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  clientClosed()
		{
			// Committing first means compression reads the file only after the writer has
			// committed.
			m_XMLWriter.commit();
			compressFile();
		}
		
		public virtual void  setcontrollerRef(devmgr.versioned.symbol.ControllerRef cr)
		{
			m_ControllerRef = cr;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void  setFileNames(string fileName)
		{
			// A name ending in .zip is kept as the archive, and only its last .zip becomes .xml,
			// so bundle.zip gives bundle.xml. Any other name gets both suffixes, so bundle gives
			// bundle.xml and bundle.zip.
			if (String.instancehelper_endsWith(fileName, ".zip"))
			{
				m_OutputFilename = new StringBuilder().append(String.instancehelper_substring(fileName, 0, String.instancehelper_lastIndexOf(fileName, ".zip"))).append(".xml").toString();
				m_CompressedFilename = fileName;
			}
			else
			{
				m_OutputFilename = new StringBuilder().append(fileName).append(".xml").toString();
				m_CompressedFilename = new StringBuilder().append(fileName).append(".zip").toString();
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void  writeTransaction(int callNumber, byte[] arg, byte[] result)
		{
			HashMap attributes = new HashMap();
			HashMap elements = new HashMap();
			string elementName = "PROC";
			attributes.put("CallNumber", Integer.toString(callNumber));
			if (arg != null)
			{
				elements.put("arg", arg);
			}
			// The token is added only for calls in ControllerSpecificCallSet and only after a
			// controller reference is set. A null arg is left out, but result is always put.
			if (isControllerSpecificCall(callNumber) && m_ControllerRef != null)
			{
				elements.put("controller", m_ControllerRef.getRefToken());
			}
			elements.put("result", result);
			m_XMLWriter.writeElement(elementName, attributes, "CallInstance", elements);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool  isControllerSpecificCall(int callNumber)
		{
			Set callSet = SupportBundleConstants.ControllerSpecificCallSet;
			return callSet.contains(new Integer(callNumber));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void  compressFile()
		{
			File file = new File(m_OutputFilename);
			byte[] buffer = new byte[2048];
			ZipOutputStream zipOut = null;
			BufferedInputStream bufferedIn = null;
			try
			{
				// Zipping is skipped if the XML is missing or unreadable. Otherwise the archive
				// holds one entry named after the XML file, copied in 2048-byte chunks.
				if (file.exists() && file.isFile() && file.canRead())
				{
					FileOutputStream fileOut = new FileOutputStream(m_CompressedFilename);
					zipOut = new ZipOutputStream(new BufferedOutputStream(fileOut));
					FileInputStream fileIn = new FileInputStream(m_OutputFilename);
					bufferedIn = new BufferedInputStream(fileIn, 2048);
					ZipEntry entry = new ZipEntry(file.getName());
					zipOut.putNextEntry(entry);
					int count;
					while ((count = bufferedIn.read(buffer, 0, 2048)) != -1)
					{
						zipOut.write(buffer, 0, count);
					}
					bufferedIn.close();
					// Nulling each stream after it is closed keeps the finally block from closing
					// it again.
					bufferedIn = null;
					zipOut.close();
					zipOut = null;
				}
				// An IOException while zipping jumps past this step, so the XML is then left in
				// place.
				if (file.exists() && file.canWrite())
				{
					file.delete();
				}
			}
			catch (FileNotFoundException ex)
			{
				Throwable.instancehelper_printStackTrace(ex);
			}
			catch (IOException ex)
			{
				Throwable.instancehelper_printStackTrace(ex);
			}
			finally
			{
				closeQuietly(bufferedIn);
				closeQuietly(zipOut);
			}
		}
		
		private static void  closeQuietly(Closeable stream)
		{
			// Null streams are ignored and close failures are swallowed, so cleanup in finally
			// cannot throw.
			if (stream == null)
			{
				return;
			}
			try
			{
				stream.close();
			}
			catch (IOException)
			{
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void  transactionCompleted(object obj, int i, byte[] barr1, byte[] barr2)
		{
			int traceLevel = 66;
			string format = "Writing the symbol transaction; proc=%d client=%s server=%s\n";
			devmgr.trace.Trace.printf(traceLevel, format, new Integer(i), ((devmgr.versioned.jrpc.RPCClientGeneric) obj).getLocalAddress().toString(), ((devmgr.versioned.jrpc.RPCClientGeneric) obj).getDestinationIP().toString());
			// i is the procedure number, barr1 the argument and barr2 the result.
			writeTransaction(i, barr1, barr2);
		}
	}
}
