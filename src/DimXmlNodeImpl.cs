/*
 * Wraps an XmlNode as IDimXmlNode for the manifest parser, whose entry point is the root node
 * built by DimFactory.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.minonex.dim.factory;
using XmlNode = System.Xml.XmlNode;
namespace com.minonex.dim.factory
{
	[JavaFlags(32)]
	[ComVisible(false)]
	[JavaInterfaces("1;com/minonex/dim/factory/IDimXmlNode;")]
	public class DimXmlNodeImpl : IDimXmlNode
	{
		private XmlNode node;
		public DimXmlNodeImpl(XmlNode node)
		{
			this.node = node;
		}
		public virtual System.String getLocalName()
		{
			return node.LocalName;
		}
		public virtual System.String getName()
		{
			return node.Name;
		}
		public virtual System.String getInnerText()
		{
			// InnerText joins the text of all descendants, not just direct text children.
			return node.InnerText;
		}
		public virtual java.util.Enumeration attributes()
		{
			return new DimXmlAttributeEnumeration(node.Attributes);
		}
		public virtual java.util.Enumeration children()
		{
			// ChildNodes holds text and comment nodes as well as elements.
			return new DimXmlNodeEnumeration(node.ChildNodes);
		}
	}
}
