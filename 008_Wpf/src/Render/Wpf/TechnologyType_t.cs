namespace Render.Wpf
{
  /// <summary>
  /// The DirectX parts of the native renderer: the Direct3D 9Ex device and shared surface, the
  /// Direct3D 10.1 device and the Direct2D factory.
  /// </summary>
  internal enum TechnologyType_t
  {
    eDirect3D9,
    eDirect3D10,
    eDirect2D
  }
}
