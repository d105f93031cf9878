/*
 * Empty abstract base type whose only content is its attributes.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
namespace com.minonex.dim.factory
{
	[ComVisible(false)]
	[JavaFlags(32)]
	public abstract class AbstractDimXmlTextWriter
	{
	}
}
