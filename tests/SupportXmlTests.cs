using devmgr.sdksupport;
using java.util;
using Xunit;

public class SupportXmlTests
{
	[Fact]
	public void WrittenBundleReadsBackByCallNumberAndController()
	{
		string dir = System.IO.Directory.CreateTempSubdirectory().FullName;
		string file = System.IO.Path.Combine(dir, "bundle.xml");
		var writer = new XMLWriter(file);
		writer.writeElement(null, null, "SUPPORT_BUNDLE", null);
		var version = new HashMap();
		version.put("MgmtVersion", "v1");
		writer.writeElement(null, null, "SUPPORT_BUNDLE", version);
		var proc = new HashMap();
		proc.put("CallNumber", "39");
		foreach (byte c in new byte[] { 1, 2 })
		{
			var call = new HashMap();
			call.put("controller", new byte[] { c, c });
			call.put("result", new byte[] { 10, c });
			writer.writeElement("PROC", proc, "CallInstance", call);
		}
		writer.commit();

		var reader = new XMLReader(file);
		Assert.Equal("v1", reader.readElement(null, null, "SUPPORT_BUNDLE", null).get("MgmtVersion"));
		var wanted = new HashMap();
		wanted.put("arg", new byte[] { 7 });
		wanted.put("controller", new byte[] { 2, 2 });
		Assert.Equal(new byte[] { 10, 2 }, (byte[])reader.readElement("PROC", proc, "CallInstance", wanted).get("result"));
		Assert.Equal(2, reader.getAttributeValues("CallInstance", "controller", true).size());
		System.IO.Directory.Delete(dir, true);
	}
}
