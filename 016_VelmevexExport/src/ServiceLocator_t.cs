using GalaSoft.MvvmLight.Ioc;
using CommonServiceLocator;
using Velmevex.Service.Playable;
using Velmevex.Service.Serialization;
using Velmevex.Service.Telemetry;
using Velmevex.Serialization.Widget;
using Velmevex.Shared.Utilities;

namespace VelmevexExport
{
    /// <summary>
    /// Static access point to the SimpleIoc container; the static constructor registers every
    /// service before the first lookup.
    /// </summary>
    public class ServiceLocator_t
    {
        public static T GetService<T>()
        {
            return ServiceLocator.Current.GetInstance<T>();
        }

        /// <summary>
        /// Registrations must all be in place before GetService is first called, because the export
        /// service and its dependencies are resolved from them.
        /// </summary>
        static ServiceLocator_t()
        {
            // GetInstance already defaults to the SimpleIoc in the basic locator (caching the ServiceLocator concrete),
            // But we want to get in the habit of specifying the concrete type we're using.
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            // SimpleIoc registrations are lazy singletons: each type is built on first request and
            // the same instance is returned thereafter.
            SimpleIoc.Default.Register<Units.Units_t>();

            // Note that a bunch of classes are concrete registrations just for convenience.
            SimpleIoc.Default.Register<PathsIntf_t, Paths_t>();

            // Some services that are still standalone in MAC, types hardcoded. Should probably change to being interfaced.
            SimpleIoc.Default.Register<MfConversionService_t>();
            SimpleIoc.Default.Register<MfLoadingServiceIntf_t, MfLoadingService_t>();
            SimpleIoc.Default.Register<ConversionServiceIntf_t, ConversionService_t>();
            SimpleIoc.Default.Register<SavingServiceIntf_t, SavingService_t>();
            SimpleIoc.Default.Register<LoadingServiceIntf_t, LoadingService_t>();

            // Services that handle info from the playables after an operation on them (Highlight, Import, Export)
            SimpleIoc.Default.Register<TelemetryServiceIntf_t, TelemetryService_t>();
            SimpleIoc.Default.Register<TrackManagementServiceIntf_t, TrackManagementService_t>();

            // Services that actually perform operations on a Playable
            SimpleIoc.Default.Register<ExportServiceIntf_t, StandardExportService_t>();

            // Other direct concrete objects
            SimpleIoc.Default.Register<DataProviderTimeStrategyIntf_t, ExportDataProviderTimeStrategy_t>();
            SimpleIoc.Default.Register<ExportCommunicationServiceIntf_t, ExportCommunicationService_t>();

            // Registered concretely so Main can resolve it with its export service and paths
            // injected through the constructor.
            SimpleIoc.Default.Register<Exporter_t>();

            // Widget services
            SimpleIoc.Default.Register<WidgetDockLoadingServiceIntf_t, WidgetDockLoadingService_t>();
            SimpleIoc.Default.Register<WidgetDockSavingServiceIntf_t, WidgetDockSavingService_t>();
        }
    }
}
