// ValueNodeBase (032): a value node's untyped ValueChanged event, as IValueNode offers it.
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using NUnit.Framework;

namespace Fenlalio.ReportParameters.Tests
{
    [TestFixture]
    public class ValueNodeBaseTests
    {
        [Test]
        public void AssigningAValueRaisesTheUntypedValueChanged()
        {
            var node = new StringValueNode("old");
            // Stays null unless the handler runs, so the first assertion shows the event fired;
            // the handler is subscribed through the IValueNode cast, not on the node's own type.
            ValueNodeValueChangedEventArguments raised = null;
            ((IValueNode)node).ValueChanged += args => raised = args;

            node.Value = "new";

            Assert.IsNotNull(raised);
            // The node reports itself as the Attribute, and OldValue is the constructor's "old",
            // so the value before the assignment is kept.
            Assert.AreSame(node, raised.Attribute);
            Assert.AreEqual("new", raised.NewValue);
            Assert.AreEqual("old", raised.OldValue);
        }
    }
}
