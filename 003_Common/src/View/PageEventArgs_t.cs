/*
 * Describes one page change: the page left, the page entered, and the action behind the change.
 * All three values are fixed at construction.
 */
using System;

namespace Common.View
{
    public sealed class PageEventArgs_t: EventArgs
    {
        public PageEventArgs_t(PageBase_t aOldPage, PageBase_t aNewPage, NavigationAction_t aAction)
        {
            OldPage = aOldPage;
            NewPage = aNewPage;
            Action = aAction;
        }

        public PageBase_t OldPage
        {
            get; private set;
        }

        public PageBase_t NewPage
        {
            get; private set;
        }

        public NavigationAction_t Action
        {
            get; private set;
        }
    }
}
