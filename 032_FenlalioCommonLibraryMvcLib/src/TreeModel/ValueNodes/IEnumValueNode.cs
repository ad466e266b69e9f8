/*
 * Interface for an enum-valued node that can be set from a string and compared with one.
 */
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    public interface IEnumValueNode
    {
        void SetEnumValueFromString(string value);
        bool Equal(string v2);
    }
}
