/*
 * Entity model that is both an IMVCModel and a tree node, with an Int64ValueNode id and a
 * new-state flag.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public interface IMVCEntityModel:IMVCModel,TreeModel.INode
    {
        Int64ValueNode Id { get; }

        bool IsNew { get; }
    }
}
