namespace Fenlalio.BI.MvcLib.Controllers
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Aspose.Cells.Monetization;
    using AlneDex.CommonBusiness.Types.Tenants;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// SmartPageDesignerController controller class.
    /// </summary>
    [ControllerAttribute(nameof(SmartPageDesignerModel))]
    public partial class SmartPageDesignerController : MVCController<SmartPageDesignerModel>
    {
    }
}
