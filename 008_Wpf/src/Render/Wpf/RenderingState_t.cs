/*
 * The rendering controller's state, reported through RenderingState and RenderStateChanged.
 */
namespace Render.Wpf
{
  public enum RenderingState_t
  {
    eUninitialized,
    eFatalError
  }
}
