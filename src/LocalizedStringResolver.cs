using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
namespace com.minonex.dim
{
	[ComVisible(false)]
	[JavaFlags(32)]
	public class LocalizedStringResolver
	{
		/// <summary>
		/// Reads key from the resources named bundleName in this assembly and fills {0}, {1}, ...
		/// with args.
		/// </summary>
		public static System.String resolve(System.String bundleName, System.String key, System.Object[] args)
		{
			System.Resources.ResourceManager bundle = new System.Resources.ResourceManager(bundleName, typeof(LocalizedStringResolver).Assembly);
			return System.String.Format(bundle.GetString(key), args);
		}
	}
}
