/*
 * Concrete controller completing the generated file-extension management base without changing its
 * behavior.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public class FileExtensionManagementController : Generated.FileExtensionManagementControllerGenerated
    {
        /// <summary>
        /// Only calls the base, so the generated delete-link setup runs unchanged.
        /// </summary>
        public override void InitializeDeleteBoxLinkElement()
        {
            base.InitializeDeleteBoxLinkElement();
        }
    }
}
