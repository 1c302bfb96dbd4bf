/*
 * Navigation requests with no data of their own, so only their runtime type tells them apart.
 */
namespace Common.View
{
    public class NavigationAction_t
    {
    }

    public class BackAction_t: NavigationAction_t
    {
    }

    public class NextAction_t: NavigationAction_t
    {
    }

    public class CancelAction_t: NavigationAction_t
    {
    }
}
