/*
 * Base class for factories that validate or load manifest files; it owns the warning list that
 * validation fills. The nested handler clears that list when it is constructed. For each
 * validation message, the handler formats a localized text and then either throws it or appends it
 * to the list, so the warnings reflect only the run that built the latest handler.
 */
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.minonex.dim.factory;
using com.minonex.dim.impl;
namespace com.minonex.dim
{
	[ComVisible(false)]
	[JavaFlags(32)]
	public abstract class AbstractDimFactory
	{
		/// <summary>
		/// The factory and its nested handler share this list; callers only ever see array
		/// snapshots of it.
		/// </summary>
		private System.Collections.Generic.List<System.String> validationWarnings = new System.Collections.Generic.List<System.String>();
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public abstract void validateDimInternal(System.String inputPath);
		
		[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
		public abstract DeveloperInstallationManifestImpl loadDimInternal(System.String inputPath, bool validate);
		
		/// <summary>
		/// The warnings of the last validating run.
		/// </summary>
		public virtual System.String[] getValidationWarnings()
		{
			// ToArray returns a new array, so callers cannot change the stored warnings.
			return validationWarnings.ToArray();
		}
		
		[JavaFlags(32)]
		[ComVisible(false)]
		[InnerAttribute]
		public class DimValidationEventHandlerBase
		{
			private AbstractDimFactory enclosingFactory;
			
			public DimValidationEventHandlerBase(AbstractDimFactory enclosing)
			{
				enclosingFactory = enclosing;
				// Clearing here means that building a handler starts a fresh warning set.
				enclosing.validationWarnings.Clear();
			}
			
			/// <summary>
			/// Severity 0, an error, throws; anything else is kept as a warning.
			/// </summary>
			[JavaThrownExceptions("1;com/minonex/dim/factory/DimParseException;")]
			public virtual void processValidationMessage(int lineNumber, int columnNumber, System.String message, int severity)
			{
				// Line, column and message fill placeholders {0}, {1} and {2} of the resource
				// text.
				System.String text = LocalizedStringResolver.resolve("com.minonex.dim.i18n.DimResources", "parseError.validation", new System.Object[]{lineNumber, columnNumber, message});
				// An error throws before the add, so errors never appear among the warnings.
				if (severity == 0)
					throw new DimParseException(text);
				enclosingFactory.validationWarnings.Add(text);
			}
		}
	}
}
