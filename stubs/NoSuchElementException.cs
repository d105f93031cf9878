// Stand-in for the Visual J# runtime: java.util.NoSuchElementException.
namespace java.util
{
	public class NoSuchElementException : System.Exception
	{
		public NoSuchElementException()
		{
		}
	}
}
