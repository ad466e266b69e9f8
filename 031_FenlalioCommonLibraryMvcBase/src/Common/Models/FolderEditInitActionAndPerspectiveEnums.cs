/*
 * Folder editing offers only a Create init action and a Default perspective; no Update member
 * exists.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum FolderEditInitActionEnum
    {
        Create,
    }

    public enum FolderEditPerspectiveEnum
    {
        Default,
    }
}
