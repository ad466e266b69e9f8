/*
 * Concrete alerts service; the abstract generated base supplies every operation, each running one
 * business transaction per call.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
    public class AlertsService : AlertsServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Alerts.IAlertsService
    {
        public AlertsService()
        {
        }
    }
}
