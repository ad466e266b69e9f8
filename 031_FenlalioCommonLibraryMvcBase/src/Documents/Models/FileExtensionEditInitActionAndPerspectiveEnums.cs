/*
 * Init actions are Create and Update, but the perspectives are named FileExtensionCreate and
 * FileExtensionUpdate and follow Default, so names and numbers both differ.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum FileExtensionEditInitActionEnum
    {
        Create,
        Update,
    }

    public enum FileExtensionEditPerspectiveEnum
    {
        Default,
        FileExtensionCreate,
        FileExtensionUpdate,
    }
}
