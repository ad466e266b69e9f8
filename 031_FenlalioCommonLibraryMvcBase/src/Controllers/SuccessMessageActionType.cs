/*
 * Names seven past-tense outcomes a success message can report. They are in alphabetical order,
 * Activated at 0 through Updated at 6, so inserting a member renumbers later ones.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    public enum SuccessMessageActionType
    {
        Activated,
        Changed,
        Created,
        Deactivated,
        Deleted,
        Saved,
        Updated,
    }
}
