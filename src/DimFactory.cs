/*
 * Opens a DIM XML file, optionally validates it against the embedded DIM schema, and either
 * reports problems or builds the manifest from its root element. Both entry points go through
 * loadDocument, which gets its reader from createDimXmlReader; that reader pulls the schema from
 * ResourceCache when validating. During loading, schema events reach DimValidationEventHandler,
 * which passes severity, position and message to processValidationMessage. XML and file errors
 * come out as DimParseException carrying only the original message.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using System.Xml.Schema;
using System.Xml;
using com.minonex.dim;
using com.minonex.dim.impl;
namespace com.minonex.dim.factory
{
	
	[ClassInterface(ClassInterfaceType.None)]
	public partial class DimFactory : AbstractDimFactory
	{
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private static System.Xml.XmlReader createDimXmlReader(System.IO.FileInfo inputFile, bool validate, DimFactory.DimValidationEventHandler validationHandler)
		{
			// A missing file throws FileNotFoundException, an IOException that loadDocument turns
			// into DimParseException; the stream is closed when loadDocument closes the returned
			// reader.
			System.IO.Stream inputStream = inputFile.OpenRead();
			System.Xml.XmlTextReader textReader = new System.Xml.XmlTextReader(inputStream);
			// With no resolver, external entities and DTDs named in the file are not fetched.
			textReader.XmlResolver = null;
			System.Xml.XmlReader reader = textReader;
			if (validate)
			{
				System.Xml.Schema.XmlSchema dimSchema = ResourceCache.getDimSchema();
				System.Xml.Schema.XmlSchemaCollection schemaCollection = new System.Xml.Schema.XmlSchemaCollection();
				schemaCollection.Add(dimSchema);
				System.Xml.XmlValidatingReader validatingReader = new System.Xml.XmlValidatingReader(reader);
				// The validating reader has its own resolver. A null one would also keep the schemas
				// below from being applied, so it gets one that refuses every external reference.
				validatingReader.XmlResolver = System.Xml.XmlResolver.ThrowingResolver;
				// Callers here always pass a handler when validate is true; without one, the
				// validating reader reports errors by throwing instead.
				if (validationHandler != null)
				{
					validatingReader.ValidationEventHandler += validationHandler.onValidationEvent;
				}
				validatingReader.Schemas.Add(schemaCollection);
				reader = validatingReader;
			}
			return reader;
		}
		
		/// <summary>
		/// Loads the whole document and closes the reader; read and file errors become
		/// DimParseException.
		/// </summary>
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		private static System.Xml.XmlDocument loadDocument(System.String inputPath, bool validate, DimFactory.DimValidationEventHandler handler)
		{
			System.Xml.XmlReader reader = null;
			try
			{
				reader = createDimXmlReader(new System.IO.FileInfo(inputPath), validate, handler);
				System.Xml.XmlDocument document = new System.Xml.XmlDocument();
				// Validation runs while the document is read here, so handler events fire during
				// this call.
				document.Load(reader);
				return document;
			}
			catch (System.Xml.XmlException e)
			{
				throw new DimParseException(e.Message);
			}
			catch (System.IO.IOException e)
			{
				throw new DimParseException(e.Message);
			}
			finally
			{
				// The reader stays null when createDimXmlReader threw, so there is nothing to
				// close.
				if (reader != null)
					reader.Close();
			}
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override void validateDimInternal(System.String inputPath)
		{
			DimFactory.DimValidationEventHandler handler = new DimFactory.DimValidationEventHandler(this);
			// The document is discarded; results reach the caller only through the handler's
			// messages.
			loadDocument(inputPath, true, handler);
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public override DeveloperInstallationManifestImpl loadDimInternal(System.String inputPath, bool validate)
		{
			DimFactory.DimValidationEventHandler handler = null;
			if (validate)
				handler = new DimFactory.DimValidationEventHandler(this);
			System.Xml.XmlDocument document = loadDocument(inputPath, validate, handler);
			System.Xml.XmlNode root = document.DocumentElement;
			// LocalName drops any prefix, so "x:DIM" passes; the comparison is ordinal and
			// case-sensitive, so "dim" fails.
			System.String nodeName = root.LocalName;
			if (!System.String.Equals(nodeName, "DIM"))
			{
				throw new DimParseException(LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.unexpectedXmlRoot", new System.String[]{nodeName}));
			}
			return DeveloperInstallationManifestImpl.parse(new DimXmlNodeImpl(root));
		}
		
		public DimFactory()
		{
		}
		
		[JavaFlags(32)]
		[ComVisible(false)]
		[InnerAttribute]
		public class DimValidationEventHandler : AbstractDimFactory.DimValidationEventHandlerBase
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32770)]
			private DimFactory enclosingFactory;
			[JavaFlags(4)]
			public virtual void onValidationEvent(System.Object sender, System.Xml.Schema.ValidationEventArgs args)
			{
				// Errors map to 0 and every other severity (warnings) to 1.
				int severity;
				if (args.Severity == XmlSeverityType.Error)
					severity = 0;
				else
					severity = 1;
				System.String message = args.Message;
				XmlSchemaException exc = args.Exception;
				// -1 marks an unknown position when the event carries no exception.
				int lineNumber = -1;
				int columnNumber = -1;
				if (exc != null)
				{
					lineNumber = exc.LineNumber;
					columnNumber = exc.LinePosition;
				}
				processValidationMessage(lineNumber, columnNumber, message, severity);
			}
			
			[JavaFlags(0)]
			public DimValidationEventHandler(DimFactory enclosing) : base(enclosing)
			{
				enclosingFactory = enclosing;
			}
		}
	}
}
