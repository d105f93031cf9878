/*
 * Command-line entry point that either validates a manifest file or loads it and prints its name,
 * version and components. After a successful run it prints any warnings the factory collected. It
 * returns 0 on success, 1 when a DimParseException is caught, and 2 for unrecognised arguments.
 */
using com.minonex.dim.factory;
using com.minonex.dim.impl;
namespace com.minonex.dim.example
{
	public class Program
	{
		public static int Main(System.String[] args)
		{
			DimFactory factory = new DimFactory();
			try
			{
				if (args.Length == 2 && args[0] == "validate")
				{
					factory.validateDimInternal(args[1]);
					System.Console.WriteLine("valid");
				}
				else if ((args.Length == 2 || args.Length == 3 && args[2] == "--no-validate") && args[0] == "load")
				{
					// With exactly two arguments, validation is switched on; adding
					// "--no-validate" as the third argument passes false.
					DeveloperInstallationManifestImpl manifest = factory.loadDimInternal(args[1], args.Length == 2);
					System.Console.WriteLine("name: " + manifest.getName());
					System.Console.WriteLine("version: " + manifest.getVersion());
					foreach (System.String component in manifest.getComponents())
						System.Console.WriteLine("component: " + component);
				}
				else
				{
					System.Console.Error.WriteLine("usage: Example validate FILE | load FILE [--no-validate]");
					return 2;
				}
			}
			catch (DimParseException e)
			{
				System.Console.Error.WriteLine(e.Message);
				return 1;
			}
			// This loop is reached only after success, because a parse failure has already
			// returned 1.
			foreach (System.String warning in factory.getValidationWarnings())
				System.Console.WriteLine("warning: " + warning);
			return 0;
		}
	}
}
