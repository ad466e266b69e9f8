namespace Fenlalio.BI.MvcLib.Controllers
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Aspose.Cells.Monetization;
    using AlneDex.CommonBusiness.Types.Tenants;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web;

    /// <summary>
    /// GenericBIController controller class (SessionClone_WithTranslations_MaintainAll).
    /// </summary>
    [ControllerAttribute(nameof(GenericBIModel))]
    [NotTranslatable]
    public partial class GenericBIController : MVCControllerSessionClone
                                    < GenericBIModel, // model type
                                      global::System.String, // model key type
                                      GenericBIWorkspace, // workspace type
                                      GenericBISessionManager, // session manager type
                                      GenericBIMasterView, // master view type
                                      GenericBIExtendedMasterView, // extended master view type
                                      GenericBIQueryForm, // query form type
                                      GenericBIDataView > // data view type
    {
    }
}
