/*
 * Edit enums pair Create and Update. The perspective inserts Default first, so Create is 0 as an
 * action but 1 as a perspective.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    public enum BatchInputProcessEditInitActionEnum
    {
        Create,
        Update,
    }

    public enum BatchInputProcessEditPerspectiveEnum
    {
        Default,
        Create,
        Update,
    }
}
