/*
 * Query folder editing declares only a Create init action and a Default perspective, both valued
 * zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public enum QueryFolderEditInitActionEnum
    {
        Create,
    }

    public enum QueryFolderEditPerspectiveEnum
    {
        Default,
    }
}
