/*
 * xUnit tests that write manifest text into temporary files and drive DimFactory through loading,
 * validation and warning collection. xUnit builds a new instance for each test, so every test gets
 * its own folder and factory. Dispose deletes the folder afterwards.
 */
using com.minonex.dim.factory;
using com.minonex.dim.impl;
using Xunit;
namespace com.minonex.dim.tests
{
	public class DimFactoryTest : System.IDisposable
	{
		/// <summary>
		/// The XML comment among the children must not show up as a component.
		/// </summary>
		private const System.String WIDGET_SDK = "<DIM name=\"widget-sdk\" version=\"2.1\">\n  <!-- tools -->\n  <Component>compiler</Component>\n  <Component>debugger</Component>\n</DIM>\n";
		/// <summary>
		/// This manifest lacks the name attribute and has an extra element; the tests expect the
		/// error to mention 'name'.
		/// </summary>
		private const System.String INVALID = "<DIM version=\"1\">\n <Component>a</Component>\n <Extra/>\n</DIM>\n";
		
		/// <summary>
		/// The field initializer runs once per test instance, creating a separate temporary folder
		/// each time.
		/// </summary>
		private System.String folder = System.IO.Directory.CreateTempSubdirectory("dim").FullName;
		private DimFactory factory = new DimFactory();
		
		private System.String writeDim(System.String content)
		{
			// A GUID file name keeps several writes within one test from overwriting each other.
			System.String path = System.IO.Path.Combine(folder, System.Guid.NewGuid() + ".dim");
			System.IO.File.WriteAllText(path, content);
			return path;
		}
		
		public void Dispose()
		{
			System.IO.Directory.Delete(folder, true);
		}
		
		[Fact]
		public void loadsManifest()
		{
			DeveloperInstallationManifestImpl manifest = factory.loadDimInternal(writeDim(WIDGET_SDK), false);
			Assert.Equal("widget-sdk", manifest.getName());
			Assert.Equal("2.1", manifest.getVersion());
			Assert.Equal(new System.String[]{"compiler", "debugger"}, manifest.getComponents());
		}
		
		[Fact]
		public void comparesLocalNameOfRoot()
		{
			// A prefixed root whose local name is DIM is accepted, while a root named Manifest is
			// rejected with its name in the message.
			Assert.Equal("a", factory.loadDimInternal(writeDim("<x:DIM xmlns:x=\"urn:x\" name=\"a\"/>"), false).getName());
			DimParseException e = Assert.Throws<DimParseException>(() => factory.loadDimInternal(writeDim("<Manifest/>"), false));
			Assert.Contains("Manifest", e.Message);
		}
		
		[Fact]
		public void unreadableFileThrowsDimParseException()
		{
			// Both unclosed XML and a missing file must surface as DimParseException.
			Assert.Throws<DimParseException>(() => factory.loadDimInternal(writeDim("<DIM name=\"a\">"), false));
			Assert.Throws<DimParseException>(() => factory.loadDimInternal(System.IO.Path.Combine(folder, "missing.dim"), false));
		}
		
		[Fact]
		public void validatesAgainstBuiltInSchema()
		{
			factory.validateDimInternal(writeDim(WIDGET_SDK));
			// A valid document leaves no warnings behind.
			Assert.Empty(factory.getValidationWarnings());
			DimParseException e = Assert.Throws<DimParseException>(() => factory.validateDimInternal(writeDim(INVALID)));
			Assert.StartsWith("Line 1, column 2:", e.Message);
			Assert.Contains("'name'", e.Message);
			Assert.Throws<DimParseException>(() => factory.validateDimInternal(writeDim("<Manifest/>")));
		}
		
		[Fact]
		public void loadsWithValidation()
		{
			Assert.Equal("widget-sdk", factory.loadDimInternal(writeDim(WIDGET_SDK), true).getName());
			// Loading with validation switched on rejects the same invalid document that
			// validateDimInternal rejects.
			DimParseException e = Assert.Throws<DimParseException>(() => factory.loadDimInternal(writeDim(INVALID), true));
			Assert.Contains("'name'", e.Message);
		}
		
		[Fact]
		public void keepsUnfetchedSchemaLocationAsWarning()
		{
			System.String schema = System.IO.Path.Combine(folder, "other.xsd");
			System.IO.File.WriteAllText(schema, "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" targetNamespace=\"urn:other\"/>");
			// The schemaLocation hint names another namespace. Loading still succeeds, and the
			// resulting message is kept as a warning instead of being thrown.
			System.String path = writeDim("<DIM name=\"a\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"urn:other " + new System.Uri(schema).AbsoluteUri + "\"/>");
			Assert.Equal("a", factory.loadDimInternal(path, true).getName());
			Assert.Contains(factory.getValidationWarnings(), w => w.Contains("urn:other"));
		}
	}
}
