// Stand-in for the IDropTarget interface of the GongSolutions.Wpf.DragDrop library, which is not
// served here: only the two members 015's timeline control implements.
namespace GongSolutions.Wpf.DragDrop
{
    /// <summary>
    /// A drop target: DragOver says whether and how the dragged data would be taken, Drop takes it.
    /// </summary>
    public interface IDropTarget
    {
        void DragOver(IDropInfo aDropInfo);

        void Drop(IDropInfo aDropInfo);
    }
}
