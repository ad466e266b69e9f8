namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    /// <summary>
    /// Node whose children are ordered entries, named after their position.
    /// </summary>
    public interface INodeCollection<T> : INode
    {
        int IndexOf(T node);
    }
}
