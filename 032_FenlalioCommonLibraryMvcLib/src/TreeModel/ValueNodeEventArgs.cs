using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    /// <summary>
    /// Event data naming the value node an event comes from.
    /// </summary>
    public class ValueNodeEventArgs : EventArgs
    {
        public IValueNode Attribute { get; set; }
    }

    /// <summary>
    /// Typed event data naming the value node an event comes from.
    /// </summary>
    public class TestAttributeEventArgs<T, CT> : EventArgs where CT : INode
    {
        public ValueNodeBase<T, CT> Attribute { get; set; }
    }
}
