/*
 * Overrides the generated controller's folder-creation hook so that it returns the result of
 * CloseModalAndCallOpenerCallBackAction.
 */
using System.Web.Mvc;
using System.Web;

using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    public class FolderEditController : FolderEditControllerGenerated
    {
        protected override ActionResult CreateFolderInternal(FormCollection frmData)
        {
            // frmData is never read, so submitted form values have no effect in this override.
            return CloseModalAndCallOpenerCallBackAction();
        }
    }
}
