/*
 * Accessors for an attribute's local name, name and value.
 */
namespace com.minonex.dim.factory
{
	public interface IDimXmlAttribute
	{
		System.String getLocalName();
		System.String getName();
		System.String getValue();
	}
}
