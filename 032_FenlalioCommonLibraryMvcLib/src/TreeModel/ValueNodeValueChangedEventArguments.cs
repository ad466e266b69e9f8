/*
 * Event arguments that carry a changed value node's old and new values, in an untyped form, a
 * generic form over value and node types, and a form where both are the same.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public class ValueNodeValueChangedEventArguments : ValueNodeEventArgs
    {
        public object NewValue { get; set; }

        public object OldValue { get; set; }
    }

    public class ValueNodeValueChangedEventArguments<T,CT> : TestAttributeEventArgs<T,CT> where CT : INode
    {
        public T NewValue { get; set; }

        public T OldValue { get; set; }
    }

    public class ValueNodeValueChangedEventArguments<T> : ValueNodeValueChangedEventArguments<T,T> where T: INode
    {
    }

}
