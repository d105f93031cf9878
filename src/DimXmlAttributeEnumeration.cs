/*
 * Presents an XmlAttributeCollection as a java.util.Enumeration, wrapping each attribute in a
 * DimXmlAttributeImpl only when it is taken.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using Enumeration = java.util.Enumeration;
using NoSuchElementException = java.util.NoSuchElementException;
using XmlAttribute = System.Xml.XmlAttribute;
using XmlAttributeCollection = System.Xml.XmlAttributeCollection;
namespace com.minonex.dim.factory
{
	[JavaInterfaces("1;java/util/Enumeration;")]
	[JavaFlags(32)]
	[ComVisible(false)]
	public class DimXmlAttributeEnumeration : Enumeration
	{
		private XmlAttributeCollection attribs;
		private int next;
		public DimXmlAttributeEnumeration(XmlAttributeCollection attribs)
		{
			next = 0;
			this.attribs = attribs;
		}
		public virtual bool hasMoreElements()
		{
			// Count is read on every call, so the bound follows the collection as it is now.
			return next < attribs.Count;
		}
		public virtual System.Object nextElement()
		{
			if (!hasMoreElements())
				throw new NoSuchElementException();
			// The index advances only after a successful read; past the end, the exception above
			// leaves it unchanged.
			return new DimXmlAttributeImpl((XmlAttribute) attribs.Item(next++));
		}
	}
}
