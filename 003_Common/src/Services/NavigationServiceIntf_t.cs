/*
 * Declares the navigation contract: read the current page, perform a navigation action, get the
 * previous page's title, and turn navigation off or on.
 */
using System;
using Common.View;

namespace Common.Services
{
    public interface NavigationServiceIntf_t
    {
        event EventHandler<PageEventArgs_t> CurrentPageChanged;

        PageBase_t GetCurrentPage();
        void PerformAction(NavigationAction_t aAction);
        string PreviousPageTitle();

        void DisableNavigation();
        void EnableNavigation();
    }
}
