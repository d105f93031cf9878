// Stand-in for the Visual J# runtime: the throws clause that the J# compiler records.
namespace com.ms.vjsharp.cor
{
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class JavaThrownExceptionsAttribute : System.Attribute
	{
		public JavaThrownExceptionsAttribute(System.String exceptions)
		{
		}
	}
}
