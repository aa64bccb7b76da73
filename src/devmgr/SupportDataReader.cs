/*
 * Opens a support bundle file, inflating it first if it is compressed, and answers queries against
 * its XML content. The constructor chooses by file extension: for ".zip" the first archive entry
 * is extracted into the working directory, for ".gz" the data is inflated next to the input with
 * the suffix removed, and any other path is read as it is. The resulting path feeds one XMLReader
 * that every query method shares. close deletes the extracted copy, so callers should call it when
 * finished.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using ArrayList = java.util.ArrayList;
using Enumeration = java.util.Enumeration;
using File = java.io.File;
using FileInputStream = java.io.FileInputStream;
using FileOutputStream = java.io.FileOutputStream;
using HashMap = java.util.HashMap;
using Integer = java.lang.Integer;
using Iterator = java.util.Iterator;
using Level = java.util.logging.Level;
using Map = java.util.Map;
using MessageFormat = java.text.MessageFormat;
using ResourceBundle = java.util.ResourceBundle;
using StringBuilder = java.lang.StringBuilder;
using Trace = devmgr.trace.Trace;
using TraceConstants = devmgr.trace.TraceConstants;
using String = java.lang.String;
using Throwable = java.lang.Throwable;

namespace devmgr
{
	
	namespace sdksupport
	{
		
		[global::IKVM.Attributes.Implements(new string[]{ "devmgr.shared.SDKBundleDataSource" }), global::IKVM.Attributes.SourceFile(null)]
		public class SupportDataReader:java.lang.Object, devmgr.shared.SDKBundleDataSource
		{
			// Built once in the constructor; every query method dereferences it.
			private XMLReader m_XMLreader;
			// Path of the extracted copy; it stays null for uncompressed input, so close never
			// touches the caller's own file.
			private System.String m_DecompressedFile;
			// Used only to look up the warning text in fetchCommandResult.
			private ResourceBundle m_Resource;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void  close()
			{
				if (m_DecompressedFile != null)
				{
					File f = new File(m_DecompressedFile);
					// A missing or read-only file is skipped silently, and the result of delete is
					// ignored, so close never throws.
					if (f.exists() && f.canWrite())
					{
						f.delete();
					}
				}
			}
			
			
			[MethodImpl(MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{ "java.io.IOException", "org.xml.sax.SAXException" })]
			public SupportDataReader(System.String str, ResourceBundle rb)
			{
				m_XMLreader = null;
				m_DecompressedFile = null;
				m_Resource = null;
				
				m_Resource = rb;
				// The extension test is case-sensitive, so "bundle.ZIP" is handed straight to
				// XMLReader as XML.
				if (String.instancehelper_endsWith(str, ".zip"))
				{
					zipDecompress(str);
					m_XMLreader = new XMLReader(m_DecompressedFile);
					return ;
				}
				if (String.instancehelper_endsWith(str, ".gz"))
				{
					gzDecompress(str);
					m_XMLreader = new XMLReader(m_DecompressedFile);
					return ;
				}
				m_XMLreader = new XMLReader(str);
			}
			
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual System.String readMgmtVersion()
			{
				// No element or filter is given, so the MgmtVersion value is taken from the
				// SUPPORT_BUNDLE data the reader returns.
				Map doc = m_XMLreader.readElement(null, null, "SUPPORT_BUNDLE", null);
				return (System.String) doc.get("MgmtVersion");
			}
			
			
			[MethodImpl(MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{ "java.io.IOException" })]
			private void  zipDecompress(System.String input)
			{
				byte[] buf = new byte[1024];
				// open the zip file
				java.util.zip.ZipFile zf = new java.util.zip.ZipFile(input);
				Enumeration listOfFile = zf.entries();
				// Only the first entry is extracted; an archive with no entries is rejected.
				if (listOfFile.hasMoreElements() == true)
				{
					// get zip entry
					java.util.zip.ZipEntry agsfile = (java.util.zip.ZipEntry) listOfFile.nextElement();
					if (agsfile.isDirectory())
					{
						zf.close();
						throw new java.io.IOException("Invalid input file");
					}
					else
					{
						System.String entryName = agsfile.getName();
						// Entry names that resolve outside the working directory, such as "../x"
						// or an absolute path, are rejected before anything is written.
						if (!isInsideWorkingDirectory(entryName))
						{
							zf.close();
							throw new java.io.IOException("Invalid input file");
						}
						// The entry name is used as a path relative to the working directory, so
						// an existing file with that name is overwritten.
						m_DecompressedFile = entryName;
						java.io.InputStream input_file = null;
						java.io.BufferedOutputStream output_file = null;
						try
						{
							// get input stream
							input_file = zf.getInputStream(agsfile);
							FileOutputStream fo = new FileOutputStream(entryName);
							output_file = new java.io.BufferedOutputStream(fo);
							int ret;
							// read returns -1 at end of stream, which ends the copy; each pass
							// writes exactly the bytes it read.
							while ((ret = input_file.read(buf)) >= 0)
							{
								output_file.write(buf, 0, ret);
							}
						}
						finally
						{
							// The nested finally blocks close the output, then the entry stream,
							// then the archive, so each close still runs if an earlier one throws.
							try
							{
								if (output_file != null)
								{
									output_file.close();
								}
							}
							finally
							{
								try
								{
									if (input_file != null)
									{
										input_file.close();
									}
								}
								finally
								{
									zf.close();
								}
							}
						}
					}
				}
				else
				{
					zf.close();
					throw new java.io.IOException("Invalid input file");
				}
			}
			
			
			[global::IKVM.Attributes.Throws(new string[]{ "java.io.IOException" })]
			private static bool isInsideWorkingDirectory(System.String name)
			{
				System.String baseDir = new File(".").getCanonicalPath();
				System.String target = new File(name).getCanonicalPath();
				// The separator is appended so that a sibling such as "/work2" does not pass for
				// the base "/work", and the base directory itself is not accepted.
				return String.instancehelper_startsWith(target, baseDir + File.separator);
			}
			
			[MethodImpl(MethodImplOptions.NoInlining), global::IKVM.Attributes.Throws(new string[]{ "java.io.IOException" })]
			private void  gzDecompress(System.String input)
			{
				byte[] buf = new byte[1024];
				// For example, "bundle.xml.gz" becomes "bundle.xml"; the constructor has already
				// checked that ".gz" ends the string.
				m_DecompressedFile = String.instancehelper_substring(input, 0, String.instancehelper_lastIndexOf(input, ".gz"));
				// Opened before the try block, so if opening the input fails, the output is still
				// closed by the finally.
				FileOutputStream outputStream = new FileOutputStream(m_DecompressedFile);
				FileInputStream fileStream = null;
				try
				{
					fileStream = new FileInputStream(input);
					java.util.zip.GZIPInputStream gStream = new java.util.zip.GZIPInputStream(fileStream);
					int count = 0;
					while ((count = gStream.read(buf, 0, 1024)) >= 0)
					{
						outputStream.write(buf, 0, count);
					}
					gStream.close();
				}
				finally
				{
					try
					{
						if (fileStream != null)
						{
							fileStream.close();
						}
					}
					finally
					{
						outputStream.close();
					}
				}
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual byte[] fetchCommandResult(byte[] controller, int procs, byte[] xmlBuf)
			{
				// Find the result for the corresponding array of bytes that was
				// passed to this procedure as an arguement.
				HashMap inputs = new HashMap();
				HashMap filters = new HashMap();
				// The procedure number is matched as its decimal text, so 42 filters on CallNumber
				// "42".
				filters.put("CallNumber", Integer.toString(procs));
				// The request buffer and controller go to readElement alongside the filter.
				inputs.put("arg", xmlBuf);
				inputs.put("controller", controller);
				Trace.println(TraceConstants.GATHER_SUPPORT_DATA, Level.FINE, "Processing Procedure:" + procs);
				Map result = m_XMLreader.readElement("PROC", filters, "CallInstance", inputs);
				Trace.println(TraceConstants.GATHER_SUPPORT_DATA, Level.FINE, "Result length for Procedure:" + procs + ": " + result.size());
				// An empty reply only logs a warning; execution continues and the "result" entry
				// is returned as found.
				if (result == null || result.size() == 0)
				{
					// should have SOMETHING in the reply! Complain, but at least
					// we'll be able to keep going until we crash. :)
					Trace.println(TraceConstants.GATHER_SUPPORT_DATA, Level.WARNING, MessageFormat.format(m_Resource.getString("PROCEDURE_RETURNED_ZERO_RESULTS"), new object[]{Integer.valueOf(procs)}));
				}
				return (byte[]) result.get("result");
			}
			
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Iterator enumerateControllers()
			{
				// Collects the controller attribute values of the CallInstance elements through
				// the shared reader.
				ArrayList controllers = m_XMLreader.getAttributeValues("CallInstance", "controller", true);
				return controllers.iterator();
			}
		}
	}
}
