/*
 * Wraps a given XmlTextWriter as an IDimXmlTextWriter on top of AbstractDimXmlTextWriter; the
 * constructor only stores the writer.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
namespace com.minonex.dim.factory
{
	[JavaInterfaces("1;com/minonex/dim/factory/IDimXmlTextWriter;")]
	[ComVisible(false)]
	[JavaFlags(32)]
	public class DimXmlTextWriterImpl : AbstractDimXmlTextWriter, IDimXmlTextWriter
	{
		private System.Xml.XmlTextWriter writer;
		public DimXmlTextWriterImpl(System.Xml.XmlTextWriter writer)
		{
			this.writer = writer;
		}
	}
}
