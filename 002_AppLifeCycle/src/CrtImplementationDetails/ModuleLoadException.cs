using System;

namespace CrtImplementationDetails
{
	/// <summary>
	/// Raised when a part's native module fails to load; the message names the stage that failed.
	/// Public, like the rest of this namespace that the other parts' native files use.
	/// </summary>
	public class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message) : base(message)
		{
		}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// A load failure whose handling raised a second exception; it carries both.
	/// </summary>
	public class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}

		public Exception NestedException { get; }
	}
}
