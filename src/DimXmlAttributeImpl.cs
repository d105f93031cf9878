/*
 * Exposes one XmlAttribute through IDimXmlAttribute; every getter reads the wrapped attribute
 * directly, so values reflect its current state.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using IDimXmlAttribute = com.minonex.dim.factory.IDimXmlAttribute;
using XmlAttribute = System.Xml.XmlAttribute;
namespace com.minonex.dim.factory
{
	[JavaInterfaces("1;com/minonex/dim/factory/IDimXmlAttribute;")]
	[ComVisible(false)]
	[JavaFlags(32)]
	public class DimXmlAttributeImpl : IDimXmlAttribute
	{
		private XmlAttribute attrib;
		public DimXmlAttributeImpl(XmlAttribute attrib)
		{
			this.attrib = attrib;
		}
		public virtual System.String getLocalName()
		{
			// For "xsi:type" this returns "type", while getName returns "xsi:type".
			return attrib.LocalName;
		}
		public virtual System.String getName()
		{
			return attrib.Name;
		}
		public virtual System.String getValue()
		{
			return attrib.Value;
		}
	}
}
