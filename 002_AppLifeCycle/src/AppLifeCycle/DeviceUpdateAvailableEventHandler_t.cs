/*
 * Declares the callback signature for the static DeviceUpdateAvailable event.
 */
namespace AppLifeCycle
{
	public delegate void DeviceUpdateAvailableEventHandler_t(object A_0, DeviceUpdateAvailableEventArgs_t A_1);
}
