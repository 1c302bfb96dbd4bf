using System;

namespace Velmevex
{
    /// <summary>
    /// Tells the views that hold native rendering that the main window has closed, so they let go
    /// of it while the application still runs.
    /// </summary>
    public static class MainWindowClosed
    {
        public static event EventHandler Completed;

        public static void Raise(object aSender)
        {
            EventHandler lEvent = Completed;
            if (lEvent != null)
            {
                lEvent(aSender, EventArgs.Empty);
            }
        }
    }
}
