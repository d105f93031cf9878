// Stand-in for the Visual J# runtime: marks an inner class for the J# compiler.
namespace com.ms.vjsharp.cor
{
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class InnerAttribute : System.Attribute
	{
	}
}
