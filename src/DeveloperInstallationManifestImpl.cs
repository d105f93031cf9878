/*
 * Holds a manifest's name, version and component names, filled in by parse from an XML node tree.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.minonex.dim.factory;
using Enumeration = java.util.Enumeration;
namespace com.minonex.dim.impl
{
	[ComVisible(false)]
	[JavaFlags(32)]
	public class DeveloperInstallationManifestImpl
	{
		/// <summary>
		/// Name stays null when the root has no name attribute.
		/// </summary>
		private System.String name;
		private System.String version;
		private System.Collections.Generic.List<System.String> components = new System.Collections.Generic.List<System.String>();
		
		/// <summary>
		/// Reads the name and version attributes and the text of each Component child, in
		/// document order; other children are skipped.
		/// </summary>
		public static DeveloperInstallationManifestImpl parse(IDimXmlNode root)
		{
			DeveloperInstallationManifestImpl manifest = new DeveloperInstallationManifestImpl();
			Enumeration attributes = root.attributes();
			while (attributes.hasMoreElements())
			{
				IDimXmlAttribute attribute = (IDimXmlAttribute) attributes.nextElement();
				// The comparison is on the local name and is case-sensitive, so a prefix is
				// ignored; if an attribute repeats, the last value wins.
				if (System.String.Equals(attribute.getLocalName(), "name"))
					manifest.name = attribute.getValue();
				else if (System.String.Equals(attribute.getLocalName(), "version"))
					manifest.version = attribute.getValue();
			}
			Enumeration children = root.children();
			while (children.hasMoreElements())
			{
				IDimXmlNode child = (IDimXmlNode) children.nextElement();
				// Components are kept in document order, duplicates included.
				if (System.String.Equals(child.getLocalName(), "Component"))
					manifest.components.Add(child.getInnerText());
			}
			return manifest;
		}
		
		public virtual System.String getName()
		{
			return name;
		}
		
		public virtual System.String getVersion()
		{
			return version;
		}
		
		public virtual System.String[] getComponents()
		{
			// A new array is returned each time, so callers cannot alter the list.
			return components.ToArray();
		}
	}
}
