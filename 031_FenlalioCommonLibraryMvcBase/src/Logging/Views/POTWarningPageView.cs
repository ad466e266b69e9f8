/*
 * Concrete warning-page view; all control binding comes from its generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Views
{
    public class POTWarningPageView : Generated.POTWarningPageViewGenerated
    {
    }
}
