/*
 * Checks that the byte array of a BinaryValueNode survives a binary round-trip, first with its
 * default Value and then with set content.
 */
using System.Text;
using System.Xml.Serialization;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Practices.Mvc.Tests.TreeModel.ValueNodes
{
    [TestFixture]
    public class BinaryValueNodeTests
    {
        #region Tests of Serialization

        [Test]
        public void BinarySerialization()
        {
            var fileName = "BinaryValueNodeTests_BinarySerialization";
            BinaryValueNode node = new BinaryValueNode();

            BinaryValueNode deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);

            Assert.AreEqual(node.Value, deserializedNode.Value);

            // These bytes depend on the platform's default encoding, but they are compared only
            // with their own deserialized copy, and NUnit compares arrays element by element.
            node.Value = Encoding.Default.GetBytes("This is a binary content.");

            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.Value, deserializedNode.Value);
        }

        #endregion
    }
}
