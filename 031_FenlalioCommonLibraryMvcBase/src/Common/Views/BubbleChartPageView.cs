using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Views
{
    /// <summary>
    /// Concrete class for BubbleChartPageView.
    /// </summary>
    public class BubbleChartPageView : Generated.BubbleChartPageViewGenerated
    {
    }
}
