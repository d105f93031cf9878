// Stand-in for the Visual J# runtime: the Java access flags that the J# compiler records.
namespace com.ms.vjsharp.cor
{
	[System.AttributeUsage(System.AttributeTargets.All)]
	public class JavaFlagsAttribute : System.Attribute
	{
		public JavaFlagsAttribute(int flags)
		{
		}
	}
}
