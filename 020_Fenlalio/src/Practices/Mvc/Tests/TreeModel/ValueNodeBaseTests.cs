/*
 * Tests that DummyValueNode keeps Value, OriginalValue and IsRequiredAttribute through a binary
 * round-trip with TreeModelTestsHelper. Each test checks a first setting, then a second one, and
 * both passes write to the same file name.
 */
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Xml.Serialization;

namespace Fenlalio.Practices.Mvc.Tests.TreeModel
{
    [TestFixture]
    public class ValueNodeBaseTests
    {
        #region Tests of Value Serialization

        [Test]
        public void BinarySerialization_Value()
        {
            var fileName = "BinarySerialization_Value";
            var node = new DummyValueNode();
            // Value is set to null explicitly, so the first pass checks that a null Value survives
            // serialization whatever the constructor sets.
            node.Value = null;
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.Value, deserializedNode.Value);

            node.Value = "Another value";
            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.Value, deserializedNode.Value);
        }

        [Test]
        public void BinarySerialization_OriginalValue()
        {
            var fileName = "BinarySerialization_OriginalValue";
            var node = new DummyValueNode();
            // As with Value, the explicit null makes the first pass cover a null OriginalValue.
            node.OriginalValue = null;
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.OriginalValue, deserializedNode.OriginalValue);

            node.OriginalValue = "Another original value";
            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.OriginalValue, deserializedNode.OriginalValue);
        }

        [Test]
        public void BinarySerialization_IsRequired()
        {
            var node = new DummyValueNode();
            // IsRequiredAttribute holds a wrapper built from a lambda, so the wrapper and its
            // delegate must survive serialization. The test compares the Value read from each
            // wrapper, first false and then true.
            node.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => false);
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, "BinarySerialization_IsRequired");
            Assert.AreEqual(node.IsRequiredAttribute.Value, deserializedNode.IsRequiredAttribute.Value);

            node.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, "BinarySerialization_IsRequired");
            Assert.AreEqual(node.IsRequiredAttribute.Value, deserializedNode.IsRequiredAttribute.Value);
        }

        #endregion
    }
}
