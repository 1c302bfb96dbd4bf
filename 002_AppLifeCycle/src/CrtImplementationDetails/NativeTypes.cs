using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
	/// <summary>
	/// The native module's load state: a handle to the failure text at byte 0.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	public struct LanguageSupport
	{
	}
}
