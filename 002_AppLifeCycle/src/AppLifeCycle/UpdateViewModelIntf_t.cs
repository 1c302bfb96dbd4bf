/*
 * Contract for an update view model with install and check commands and the update model.
 */
using System.Windows.Input;
namespace AppLifeCycle
{
	public interface UpdateViewModelIntf_t
	{
		ICommand InstallCommand { get; }

		ICommand CheckCommand { get; }

		UpdateModel_t SoftwareUpdate { get; }
	}
}
