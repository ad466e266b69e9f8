/*
 * Declares the concrete bulk-action controller for file extensions with an empty body, so every
 * field, helper and view state it has comes from
 * FileExtensionManagementBulkActionControllerGenerated.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// This class is not abstract, so it is the one that can be created; the abstract base marks
    /// GetSelectedFileExtensions as virtual so a subclass like this one can override it.
    /// </summary>
    public class FileExtensionManagementBulkActionController : FileExtensionManagementBulkActionControllerGenerated
    {
    }
}
