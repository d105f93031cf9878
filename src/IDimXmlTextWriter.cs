/*
 * Empty interface with no members.
 */
namespace com.minonex.dim.factory
{
	public interface IDimXmlTextWriter
	{
	}
}
