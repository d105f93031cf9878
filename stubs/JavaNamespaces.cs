// Stand-in for the Visual J# runtime: packages that src/ imports and uses nothing of. A namespace
// with no type in it does not reach another assembly, so each holds one internal marker.
namespace java.io
{
	internal class Package
	{
	}
}
namespace java.lang
{
	internal class Package
	{
	}
}
namespace java.net
{
	internal class Package
	{
	}
}
