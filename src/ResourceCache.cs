/*
 * Reads the DIM schema from a resource embedded in the executing assembly and keeps it in a static
 * field. After the first call to getDimSchema, every later call returns that same schema object
 * without reading again.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
namespace com.minonex.dim.factory
{
	[ComVisible(false)]
	[JavaFlags(32)]
	public class ResourceCache
	{
		public const System.String DIM_SCHEMA_RESOURCE = "com.minonex.dim.factory.xsd.dim.xsd";
		
		private static System.Xml.Schema.XmlSchema xmlSchema;
		
		[JavaFlags(12)]
		public static System.Xml.XmlReader getEmbeddedXml(System.Reflection.Assembly schemaAssembly, System.String resourceName)
		{
			// If no resource has this name, the stream is null and the reader constructor throws.
			System.IO.Stream resourceStream = schemaAssembly.GetManifestResourceStream(resourceName);
			return new System.Xml.XmlTextReader(resourceStream);
		}
		
		[JavaFlags(12)]
		public static System.Xml.Schema.XmlSchema getDimSchema()
		{
			if (xmlSchema == null)
			{
				System.Reflection.Assembly schemaAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				System.Xml.XmlReader schemaReader = null;
				try
				{
					schemaReader = getEmbeddedXml(schemaAssembly, DIM_SCHEMA_RESOURCE);
					// With a null handler, schema errors throw instead of being reported, and
					// xmlSchema stays null.
					xmlSchema = System.Xml.Schema.XmlSchema.Read(schemaReader, null);
				}
				finally
				{
					// Closing the reader also closes the resource stream under it.
					if (schemaReader != null)
						schemaReader.Close();
				}
			}
			return xmlSchema;
		}
		
		[JavaFlags(0)]
		public ResourceCache()
		{
		}
	}
}
