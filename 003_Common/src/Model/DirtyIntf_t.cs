/*
 * Declares a contract for objects with a dirty flag, setters for both states, and an event for
 * each.
 */
namespace Common.Model
{
    public delegate void DirtyChangedHandler(object aSender, DirtyChangedEventArgs_t aArgs);

    public interface DirtyIntf_t
    {
        event DirtyChangedHandler Dirty;
        event DirtyChangedHandler Clean;

        bool IsDirty { get; }

        void SetDirty();
        void SetClean();
    }
}
