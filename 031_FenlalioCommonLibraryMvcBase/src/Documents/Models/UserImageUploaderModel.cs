/*
 * The image uploader starts at Index or Change (0, 1) but has only the Default perspective for
 * both.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public enum UserImageUploaderInitActionEnum
    {
        Index,
        Change,
    }

    public enum UserImageUploaderPerspectiveEnum
    {
        Default,
    }
}
