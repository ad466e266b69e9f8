/*
 * Read-only identity of a tree node: id, name, label, tip, sentence code, hidden flag and owning
 * node.
 */
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface INodeIdentifier
    {
        string Id { get; }
        bool IsHidden { get; }
        string Label { get; }
        string SentenceCode { get; }
        string Name { get; }
        INode Owner { get; }
        string Tip { get; }
    }
}
