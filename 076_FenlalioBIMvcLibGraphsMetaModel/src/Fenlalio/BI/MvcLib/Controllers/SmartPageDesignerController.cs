namespace Fenlalio.BI.MvcLib.Controllers
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling.Records;

    using Aspose.Cells.Monetization;
    using AlneDex.CommonBusiness.Types.Tenants;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.DomainTypes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Pagination;
    using Fenlalio.CommonLibrary.MvcLib.TranslatorHelper;
    using Fenlalio.CommonLibrary.MvcLib.Utility;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Types;
    using Fenlalio.BI.MvcLib.Views;

    /// <summary>
    /// SmartPageDesignerController controller class.
    /// </summary>
    [ControllerAttribute(nameof(SmartPageDesignerModel))]
    public partial class SmartPageDesignerController : MVCController<SmartPageDesignerModel>
    {
    }
}
