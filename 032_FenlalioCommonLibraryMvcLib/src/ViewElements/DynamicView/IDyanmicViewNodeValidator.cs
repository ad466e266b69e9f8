/*
 * Interface for a validator that checks one value node of a dynamic view and returns pass or fail.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    public interface IDyanmicViewNodeValidator
    {
        bool Validate(IValueNode node);
    }
}
