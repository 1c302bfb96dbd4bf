/*
 * Declares a contract for objects able to report an error message as text.
 */
namespace AppLifeCycle
{
	public interface ErrorTextProviderIntf_t
	{
		string GetErrorText();
	}
}
