/*
 * Lists dock kinds; eInvalid comes first, so a default-initialised value is eInvalid.
 */
namespace Velmevex.Model
{
    public enum DockType_t
    {
        eInvalid,
        eNone,
        eBundledTemplate,
        eDownloadedTemplate,
        eUserCreatedTemplate,
        eLocalChanges
    }
}
