/*
 * Compares a node's value against a string operand: equal, greater, smaller and the inclusive
 * forms.
 */
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    public interface IComparableActionsValueNode
    {
        bool Equal(string v2);
        bool Bigger(string v2);
        bool Smaller(string v2);
        bool BiggerOrEqual(string v2);
        bool SmallerOrEqual(string v2);
    }
}
