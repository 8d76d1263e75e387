/*
 * Stand-in for the C++ runtime support that a mixed-mode assembly carries (module load and unload
 * for the native half); 001_Obratia/src/Module1.cs reaches it through the alias
 * f = Microsoft.VisualC.StlClr. Only the members Module1 uses.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualC.StlClr
{
	/// <summary>
	/// Per-module load state; its first eight bytes hold the GCHandle of the current error text.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct LanguageSupport
	{
		private long data;
	}

	internal enum Progress
	{
		Initial = 0,
		Started = 1,
	}

	internal class ThisModule
	{
	}

	internal class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message) : base(message)
		{
		}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
			: base(message, innerException)
		{
			NestedException = nestedException;
		}

		public Exception NestedException { get; private set; }
	}

	internal static class ModuleUninitializer
	{
		/// <summary>
		/// Runs the registered handlers when the application domain unloads or the process exits.
		/// </summary>
		internal static class _ModuleUninitializer
		{
			internal static void AddHandler(EventHandler handler)
			{
				AppDomain.CurrentDomain.DomainUnload += handler;
				AppDomain.CurrentDomain.ProcessExit += handler;
			}
		}
	}
}
