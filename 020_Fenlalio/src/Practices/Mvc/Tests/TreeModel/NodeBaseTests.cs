/*
 * NUnit tests that send nodes derived from NodeBase through a binary round-trip with
 * TreeModelTestsHelper.SerializeAndDeserialize. They check that the flags, validation messages,
 * child nodes and NodeId come back equal. A timing test runs Validate over generated trees. Each
 * serialization test first checks a default node, then changes one member and round-trips again,
 * so both the default and the changed state are covered. Each test uses its own file name, so
 * tests never overwrite each other's files.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Practices.Mvc.Tests.TreeModel
{
    [TestFixture]
    public class NodeBaseTests
    {
        #region Tests of Constructors

        [Test]
        public void Constructor_NoArguments_InitializeNodeId()
        {
            // A node built without arguments must already have a NodeId whose Name is non-empty
            // and whose Label equals that Name.
            var node = new DummyNode();
            Assert.IsNotNull(node.NodeId);
            Assert.IsNotEmpty(node.NodeId.Name);
            Assert.AreEqual(node.NodeId.Name, node.NodeId.Label);
        }

        #endregion

        #region Simple Serialization Tests

        [Test]
        public void BinarySerialization_IsValid()
        {
            var fileName = "BinarySerialization_IsValid";
            var node = new DummyNode();
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.IsValid, deserializedNode.IsValid);

            // Setting the flag to false checks a non-default value. The second round-trip reuses
            // the same file name, and FileMode.Create in the helper overwrites the earlier file.
            node.IsValid = false;
            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.IsValid, deserializedNode.IsValid);
        }

        [Test]
        public void BinarySerialization_WasValid()
        {
            var fileName = "BinarySerialization_WasValid";
            var node = new DummyNode();
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.WasValid, deserializedNode.WasValid);

            node.WasValid = false;
            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.WasValid, deserializedNode.WasValid);
        }

        [Test]
        public void BinarySerialization_IsEnabled()
        {
            var fileName = "BinarySerialization_IsEnabled";
            var node = new DummyNode();
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.IsEnabled, deserializedNode.IsEnabled);

            node.IsEnabled = false;
            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.IsEnabled, deserializedNode.IsEnabled);
        }

        [Test]
        public void BinarySerialization_IsVisible()
        {
            var fileName = "BinarySerialization_IsVisible";
            var node = new DummyNode();
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.IsVisible, deserializedNode.IsVisible);

            node.IsVisible = false;
            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.IsVisible, deserializedNode.IsVisible);
        }

        [Test]
        public void BinarySerialization_HasValidationErrors()
        {
            var fileName = "BinarySerialization_HasValidationErrors";
            var node = new DummyNode();
            Assert.IsFalse(node.HasValidationErrors);
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.HasValidationErrors, deserializedNode.HasValidationErrors);

            // The test expects even a Warning-type message to make HasValidationErrors true, as
            // the next assertion checks.
            node.AddValidationMessage(new NodeValidationMessage("UniqueId")
                                          {
                                              Text = "Text",
                                              MessageType = MessageType.Warning
                                          });
            Assert.IsTrue(node.HasValidationErrors);
            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.HasValidationErrors, deserializedNode.HasValidationErrors);
        }

        [Test]
        public void BinarySerialization_ValidationMessages()
        {
            var fileName = "BinarySerialization_ValidationMessages";
            var node = new DummyNode();
            // A fresh node has no message sequence at all, so the following AreEqual compares null
            // with null.
            Assert.IsNull(node.ValidationMessages);
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.ValidationMessages, deserializedNode.ValidationMessages);

            node.AddValidationMessage(new NodeValidationMessage("UniqueId1")
            {
                Text = "Text1",
                MessageType = MessageType.Error
            });
            node.AddValidationMessage(new NodeValidationMessage("UniqueId2")
            {
                Text = "Text2",
                MessageType = MessageType.Info
            });

            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            // Only the count and the type and text of the first and last messages are compared.
            // With two messages this covers both, and it checks that their order survives: Error
            // first, Info last.
            Assert.AreEqual(node.ValidationMessages.Count(), deserializedNode.ValidationMessages.Count());
            Assert.AreEqual(node.ValidationMessages.First().MessageType, deserializedNode.ValidationMessages.First().MessageType);
            Assert.AreEqual(node.ValidationMessages.First().Text, deserializedNode.ValidationMessages.First().Text);
            Assert.AreEqual(node.ValidationMessages.Last().MessageType, deserializedNode.ValidationMessages.Last().MessageType);
            Assert.AreEqual(node.ValidationMessages.Last().Text, deserializedNode.ValidationMessages.Last().Text);
        }

        [Test]
        public void BinarySerialization_ChildNodes()
        {
            var fileName = "BinarySerialization_ChildNodes";
            var node = new DummyNode();
            Assert.IsTrue(node.ChildNodes.Count() == 0);
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            // Both sides are empty here, and NUnit compares enumerables item by item, so two empty
            // sequences are equal.
            Assert.AreEqual(node.ChildNodes, deserializedNode.ChildNodes);

            var childNode = new DummyNode();
            node.AddChildNode(childNode);
            var childNode1 = new DummyNode();
            node.AddChildNode(childNode1);
            var childNode2 = new DummyNode();
            node.AddChildNode(childNode2);

            Assert.IsNotNull(node.ChildNodes);
            Assert.AreEqual(3, node.ChildNodes.Count());

            // After the round-trip only the number of children is checked, which is expected to be
            // 3. The children's contents are not compared.
            deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.ChildNodes.Count(), deserializedNode.ChildNodes.Count());
        }

        [Test]
        public void BinarySerialization_NodeId()
        {
            var fileName = "BinarySerialization_NodeId";
            var node = new DummyNode();
            var deserializedNode = TreeModelTestsHelper.SerializeAndDeserialize(node, fileName);
            Assert.AreEqual(node.NodeId.Name, deserializedNode.NodeId.Name);
            Assert.AreEqual(node.NodeId.Label, deserializedNode.NodeId.Label);
        }

        #endregion

        #region Tests for performance

        /// <summary>
        /// Builds a full tree under a new root, where every level above depth 0 gives each node
        /// levelWidth children. The node count is 1 + w + w^2 + ... + w^depth; for example, depth 4
        /// and width 3 give 1+3+9+27+81 = 121 nodes.
        /// </summary>
        public NodeBase CreateNodes(int depth, int levelWidth)
        {
            var root = new NodeBase();
            CreateNodes(depth, levelWidth, root);

            return root;
        }

        public void CreateNodes(int depth, int levelWidth, NodeBase parentNode)
        {
            // Recursion stops at depth 0, so those nodes are leaves. A depth of 0 or less, or a
            // levelWidth of 0, leaves the parent with no children added here.
            if (depth > 0)
            {
                NodeBase childNode;
                for (int i = 0; i < levelWidth; i++)
                {
                    // The only link made here to parentNode is passing it to the constructor; the
                    // child is not stored anywhere else.
                    childNode = new NodeBase(parentNode);
                    CreateNodes(depth - 1, levelWidth, childNode);
                }
            }            
        }

        /// <summary>
        /// The largest case, depth 16 and width 2, builds 2^17 - 1 = 131071 nodes, and depth 8 with
        /// width 4 builds 87381, so run time grows fast with both arguments.
        /// </summary>
        [Test]
        [TestCase(1, 2)]
        [TestCase(2, 1)]
        [TestCase(2, 2)]
        [TestCase(4, 1)]
        [TestCase(4, 2)]
        [TestCase(4, 3)]
        [TestCase(4, 4)]
        [TestCase(8, 1)]
        [TestCase(8, 2)]
        [TestCase(8, 4)]
        [TestCase(16, 1)]
        [TestCase(16, 2)]
        public void ValidationTests(int depth, int levelWidth )
        {
            // OptimizationHelper writes its timing output into this in-memory writer, and the
            // output is printed to the console only after all runs finish.
            var builder = new StringBuilder();
            var stringWriter = new StringWriter(builder);

            // Each call of the lambda builds a fresh tree, so the measured time includes tree
            // construction as well as Validate(null).
            CodeMadeSimple.Common.Tests.OptimizationHelper.CompareMethods(
                4,
                3,
                3,
                stringWriter,                
                () => CreateNodes(depth, levelWidth).Validate(null)
                );

            Console.Out.WriteLine(builder.ToString());
        }

        #endregion
    }
}
