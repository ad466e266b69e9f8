/*
 * Interface for a node that exposes its default language as a StringValueNode.
 */
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    public interface IDefaultLanguageValueNode
    {
        StringValueNode DefaultLanguage { get; }
    }
}
