/*
 * XML element view; its attributes and children enumerate untyped objects that callers must cast.
 */
namespace com.minonex.dim.factory
{
	public interface IDimXmlNode
	{
		System.String getLocalName();
		System.String getName();
		System.String getInnerText();
		java.util.Enumeration attributes();
		java.util.Enumeration children();
	}
}
