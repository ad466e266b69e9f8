/*
 * Messages start as Create, Edit or Reply, but the perspective order is Default, CreateMessage,
 * ReplyMessage, EditMessage, so Reply and Edit swap positions.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public enum MessageEditInitActionEnum
    {
        Create,
        Edit,
        Reply,
    }

    public enum MessageEditPerspectiveEnum
    {
        Default,
        CreateMessage,
        ReplyMessage,
        EditMessage
    }
}
