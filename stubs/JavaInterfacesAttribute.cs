// Stand-in for the Visual J# runtime: the implemented Java interfaces that the J# compiler records.
namespace com.ms.vjsharp.cor
{
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class JavaInterfacesAttribute : System.Attribute
	{
		public JavaInterfacesAttribute(System.String interfaces)
		{
		}
	}
}
