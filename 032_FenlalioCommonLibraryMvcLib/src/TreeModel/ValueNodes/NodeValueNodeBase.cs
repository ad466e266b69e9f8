/*
 * Specialises ValueNodeBase for two INode type arguments; it adds no members.
 */
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    public class NodeValueNodeBase<T, CT> : ValueNodeBase<T, CT> where T : INode where CT : INode
    {
    }
}
