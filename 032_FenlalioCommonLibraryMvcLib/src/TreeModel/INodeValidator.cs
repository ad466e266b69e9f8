/*
 * Interface for a validator that checks one tree node and returns pass or fail.
 */
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface INodeValidator
    {
        bool Validate(INode node);
    }
}
