/*
 * Core tree model contracts. INode describes a node with children, enabled and visible flags,
 * dirty state, bounds and validation state, and INode<T> adds child access typed as T. IValueNode
 * and IValueNode<T> describe nodes that also hold a value, default and original values, a required
 * flag and a value-changed event. The two delegates are the handler shapes for that event: one
 * untyped, and one typed by value and by a node type constrained to INode.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public delegate void ValueNodeValueChangedEventHandler(ValueNodeValueChangedEventArguments args);
    public delegate void ValueNodeValueChangedEventHandler<T,CT>(ValueNodeValueChangedEventArguments<T,CT> args) where CT:INode;

    #region TreeModel Base Interfaces


    public interface INode
    {
        #region INode Members

        IEnumerable<INode> ChildNodes { get; }

        bool IsDirty { get; }

        bool IsEnabled { get; set; }

        bool IsVisible { get; set; }

        bool HasChildNodes { get; }

        bool HasValue { get; }

        INodeIdentifier NodeId { get; set; }
        int ChildNodesCount { get; }

        bool HasChildNode(INode childNode);

        void AddChildNode(INode childNode);

        INode GetChildNodeAt(int idx);

        bool RemoveChildNode(INode childNode);

        void ClearChildNodes();

        bool IsValid { get; set; }

        bool WasValid { get; set; }

        IEnumerable<Messages.IMessage> ValidationMessages { get; set; }

        string StepName { get; set; }

        bool IsSemiRequired { get; set; }

        INumericValueWrapper MinValue { get; set; }

        INumericValueWrapper MaxValue { get; set; }

        void ResetValidation();

        /// <summary>
        /// visitedNodes defaults to null, so a caller may start validation without passing a set.
        /// </summary>
        bool Validate(HashSet<string> visitedNodes = default(HashSet<string>) );

        void AddValidationMessage(Messages.IMessage msg);

        bool HasValidationErrors { get;  }

        #endregion
    }

    #endregion

    public interface INode<T> : INode
    {
        void AddChildNode(T childNode);

        bool RemoveChildNode(T childNode);

        /// <summary>
        /// The new modifier hides INode.GetChildNodeAt, so a caller holding INode&lt;T&gt; gets the
        /// child typed as T; an implementer must supply both versions.
        /// </summary>
        new T GetChildNodeAt(int idx);

        bool HasChildNode(T childNode);
    }


    public interface IValueNode : INode
    {
        event ValueNodeValueChangedEventHandler ValueChanged;

        bool CreateDynamicNodeIdentifierOnValue { get; }

        bool ValidateContent(string value);

        object DefaultValue { get; }

        /// <summary>
        /// Re-declared with new, so a value node supplies its own HasValue alongside the one
        /// inherited from INode.
        /// </summary>
        new bool HasValue { get; }

        DelegateValueWrapper<bool> IsRequiredAttribute { get; set; }

        object Value { get; set; }

        void SetValue(string value);

        object OriginalValue { get; set; }

        void SetAsRequired();
    }


    public interface IValueNode<T>: IValueNode,IValueWrapper<T>
    {
        /// <summary>
        /// The typed Value hides the object-typed Value of IValueNode, so an implementing class
        /// must provide both, one of them explicitly.
        /// </summary>
        new T Value { get; set; }

        new T OriginalValue { get; set; }

        new void SetAsRequired();
    }
}
