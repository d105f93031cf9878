using com.minonex.dim.factory;
using com.minonex.dim.impl;
using Xunit;
namespace com.minonex.dim.tests
{
	public class DimFactoryTest : System.IDisposable
	{
		private const System.String WIDGET_SDK = "<DIM name=\"widget-sdk\" version=\"2.1\">\n  <!-- tools -->\n  <Component>compiler</Component>\n  <Component>debugger</Component>\n</DIM>\n";
		
		private System.String folder = System.IO.Directory.CreateTempSubdirectory("dim").FullName;
		private DimFactory factory = new DimFactory();
		
		private System.String writeDim(System.String content)
		{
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
			Assert.Equal("a", factory.loadDimInternal(writeDim("<x:DIM xmlns:x=\"urn:x\" name=\"a\"/>"), false).getName());
			DimParseException e = Assert.Throws<DimParseException>(() => factory.loadDimInternal(writeDim("<Manifest/>"), false));
			Assert.Contains("Manifest", e.Message);
		}
		
		[Fact]
		public void unreadableFileThrowsDimParseException()
		{
			Assert.Throws<DimParseException>(() => factory.loadDimInternal(writeDim("<DIM name=\"a\">"), false));
			Assert.Throws<DimParseException>(() => factory.loadDimInternal(System.IO.Path.Combine(folder, "missing.dim"), false));
		}
	}
}
