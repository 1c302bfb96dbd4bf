using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Render.Wpf
{
  /// <summary>
  /// Module1 reads it up to the byte at offset 49; 52 keeps the 4-byte alignment.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 52)]
  internal struct DirectXAdapterImpl_t
  {
  }

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct DirectXControlImpl_t
  {
  }

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct DirectXControlIntf_t
  {
  }

  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1)]
  internal struct DirectXControlObserverIntf_t
  {
  }

  /// <summary>
  /// Module1 reads it up to the byte at offset 48; 52 keeps the 4-byte alignment.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 52)]
  internal struct RenderingControllerImpl_t
  {
  }
}
