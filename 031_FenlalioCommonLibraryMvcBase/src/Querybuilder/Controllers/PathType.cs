/*
 * Two-way switch with members Label (0) and Name (1). A default-initialised PathType is therefore
 * Label rather than no choice.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers
{
    public enum PathType
    {
        Label,
        Name,
    }
}
