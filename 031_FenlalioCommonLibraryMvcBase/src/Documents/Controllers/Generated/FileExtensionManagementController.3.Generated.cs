/*
 * Declares part of the abstract generated controller for file-extension models, adding one nested
 * enum.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {
        /// <summary>
        /// Protected, so only this class and its subclasses can use these values.
        /// </summary>
        protected enum PerpectiveFoldersEnum { Back, ClosePopUp }
    }
}
