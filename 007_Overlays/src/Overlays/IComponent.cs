using Common.Model;

namespace Overlays
{
    /// <summary>
    /// A component of an editable widget. ComponentSize is the number of native components it
    /// stands for.
    /// </summary>
    public interface IComponent : DirtyIntf_t
    {
        int ComponentSize { get; }
    }

    public interface IGraphComponent : IComponent
    {
    }

    public interface IGraphicComponent : IComponent
    {
    }
}
