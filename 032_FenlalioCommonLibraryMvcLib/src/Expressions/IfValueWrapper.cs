/*
 * ValueWrapper subclass with only a parameterless constructor, so it starts holding default(T).
 */
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class IfValueWrapper<T> : ValueWrapper<T>
    {
        public IfValueWrapper()
        {
        }
    }
}
