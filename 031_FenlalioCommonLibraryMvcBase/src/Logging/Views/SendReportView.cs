/*
 * Concrete send-report view; all control binding comes from its generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Views
{
    public class SendReportView : Generated.SendReportViewGenerated
    {
    }
}
