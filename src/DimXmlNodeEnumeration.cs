/*
 * Presents an XmlNodeList as a java.util.Enumeration, wrapping each node in a new DimXmlNodeImpl
 * as it is taken.
 */
using System;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using Enumeration = java.util.Enumeration;
using NoSuchElementException = java.util.NoSuchElementException;
using XmlNodeList = System.Xml.XmlNodeList;
namespace com.minonex.dim.factory
{
	[ComVisible(false)]
	[JavaInterfaces("1;java/util/Enumeration;")]
	[JavaFlags(32)]
	public class DimXmlNodeEnumeration : Enumeration
	{
		private XmlNodeList nodes;
		private int next;
		public DimXmlNodeEnumeration(XmlNodeList nodes)
		{
			next = 0;
			this.nodes = nodes;
		}
		public virtual bool hasMoreElements()
		{
			return next < nodes.Count;
		}
		public virtual System.Object nextElement()
		{
			if (!hasMoreElements())
				throw new NoSuchElementException();
			// Each call creates a new wrapper, so two passes over the list give distinct objects
			// for the same node.
			return new DimXmlNodeImpl(nodes.Item(next++));
		}
	}
}
