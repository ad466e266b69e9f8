/*
 * Unit tests that pin down the contract of the MVC instance model base through
 * DummyMVCInstanceModel: finding child models by key, attaching child models, and binding element
 * names to value nodes. Each test builds fresh models, so no state carries over from one test to
 * another. Attaching a child requires the parent and the child to each carry a ModelKey with a
 * value. The child must also have no parent and no value binds yet. On success the child key
 * becomes the parent key, a dot and the child key, and is marked read-only. Value binds made on an
 * attached child can also be retrieved from its parent, so a child is attached first and bound
 * afterwards.
 */
using System;

using CodeMadeSimple.Common.Tests;

using Moq;

using NUnit.Framework;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements
{
    /// <summary>
    /// NUnit finds the test methods below through this attribute; the fixture holds no fields, so
    /// each test stands alone.
    /// </summary>
    [TestFixture]
    public class MVCInstanceModelBaseTests
    {
        [Test]
        public void GetChildModel_NullKeyArgument_ThrowsNullArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            // A null key is rejected as an argument error rather than as a not-found error; "key"
            // is the parameter name handed to ExceptionAssert to check against.
            ExceptionAssert.AssertNullArgumentException("key", () =>
                model.GetChildModel(null));
        }

        [Test]
        public void GetChildModel_EmptyStringKeyArgument_ThrowsEmptyStringArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            // An empty string gets its own argument check, separate from the not-found message
            // tested next.
            ExceptionAssert.AssertEmptyStringArgumentException("key", () =>
                model.GetChildModel(string.Empty));
        }

        [Test]
        public void GetChildModel_NonExistentKey_ThrowsEmptyStringArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            // The parent key is set so that the later AddChildModel call passes its parent-key
            // checks.
            model.ModelKey = new StringValueWrapper("Key3");

            // With no children yet, every key is unknown, and the error message embeds the
            // requested key.
            ExceptionAssert.Throws<ArgumentException>(()
                => model.GetChildModel("Key1"),
                GetChildModelNotFoundMessage("Key1"));

            // Once a "Key1" child exists, asking for "Key2" must still fail, which shows the
            // lookup matches the exact key rather than returning any child.
            DummyMVCInstanceModel childModel = new DummyMVCInstanceModel();
            childModel.ModelKey = new StringValueWrapper("Key1");
            model.AddChildModel(childModel);

            ExceptionAssert.Throws<ArgumentException>(()
                => model.GetChildModel("Key2"),
                GetChildModelNotFoundMessage("Key2"));
        }

        /// <summary>
        /// Builds the expected not-found text so both assertions above share one format; for "Key1"
        /// it yields: The child model "Key1" was not found!
        /// </summary>
        private static string GetChildModelNotFoundMessage(string key)
        {
            return $"The child model \"{key}\" was not found!";
        }

        [Test]
        public void AddChildModel_ParentModelArgumentWithNullModelKey_ThrowsArgumentException()
        {
            // The parent has no ModelKey while the child key is valid, so only the parent-key
            // check can fail here.
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            DummyMVCInstanceModel childModel = new DummyMVCInstanceModel();
            childModel.ModelKey = new StringValueWrapper();
            childModel.ModelKey.Value = "ChildKey1";

            ExceptionAssert.Throws<ArgumentException>(()
                => model.AddChildModel(childModel),
                "The current model ModelKey is null! You cannot add child models on a model without ModelKey.");
        }

        [Test]
        public void AddChildModel_ParentModelArgumentWithModelKeyWithoutValue_ThrowsArgumentException()
        {
            // The parent has a ModelKey object whose Value was never set; this is checked
            // separately from a null ModelKey and gives its own message.
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            model.ModelKey = new StringValueWrapper();
            DummyMVCInstanceModel childModel = new DummyMVCInstanceModel();
            childModel.ModelKey = new StringValueWrapper();
            childModel.ModelKey.Value = "ChildKey1";

            ExceptionAssert.Throws<ArgumentException>(()
                => model.AddChildModel(childModel),
                "The current model ModelKey does not have a value! You cannot add child models on a model without ModelKey.");
        }

        [Test]
        public void AddChildModel_ChildModelArgumentWithNullModelKey_ThrowsArgumentException()
        {
            // Mirror of the parent checks: the parent is fully keyed and the child has no ModelKey
            // at all.
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            model.ModelKey = new StringValueWrapper();
            model.ModelKey.Value = "ParentKey";
            DummyMVCInstanceModel childModel = new DummyMVCInstanceModel();

            ExceptionAssert.Throws<ArgumentException>(()
                => model.AddChildModel(childModel),
                "The supplied childModel ModelKey is null!");
        }

        [Test]
        public void AddChildModel_ChildModelArgumentWithModelKeyWithoutValue_ThrowsArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            model.ModelKey = new StringValueWrapper();
            model.ModelKey.Value = "ParentKey";
            DummyMVCInstanceModel childModel = new DummyMVCInstanceModel();
            // The child ModelKey exists but its Value is never assigned.
            childModel.ModelKey = new StringValueWrapper();

            ExceptionAssert.Throws<ArgumentException>(()
                => model.AddChildModel(childModel),
                "The supplied childModel ModelKey does not have a value!");
        }

        [Test]
        public void AddChildModel_NullModelArgument_ThrowsNullArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            ExceptionAssert.AssertNullArgumentException("childModel", () =>
                model.AddChildModel(null));
        }

        [Test]
        public void AddChildModel_ModelAlredyHasAParent_ThrowsArgumentException()
        {
            // The receiving model has no ModelKey, yet the expected error concerns the existing
            // parent, so that check has to run before the parent-key checks.
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            DummyMVCInstanceModel parentModelInstance = new DummyMVCInstanceModel();
            // Moq subclasses DummyMVCInstanceModel, so ParentModel, NodeId and ModelKey must be
            // overridable for Setup and SetupProperty to work on them.
            Mock<DummyMVCInstanceModel> childModelMock = new Mock<DummyMVCInstanceModel>();

            // ParentModel returns a model other than the one receiving the child, which is the
            // already-has-a-parent case.
            childModelMock
                .Setup(x => x.ParentModel)
                .Returns(parentModelInstance)
                .Verifiable();
            // SetupProperty makes these properties keep values assigned on the mock, so the
            // ModelKey set below is read back by AddChildModel.
            childModelMock.SetupProperty(x => x.NodeId);
            childModelMock.SetupProperty(x => x.ModelKey);
            childModelMock.Object.ModelKey = new StringValueWrapper("Key");

            ExceptionAssert.Throws<ArgumentException>(()
                => model.AddChildModel(childModelMock.Object),
                "The supplied childModel already has a parent!");
        }

        [Test]
        public void AddChildModel_ModelAlredyAdded_ThrowsArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            Mock<DummyMVCInstanceModel> childModelMock = new Mock<DummyMVCInstanceModel>();

            // ParentModel returns the very model the child is being added to, which must be
            // reported as a repeated add and not as a foreign parent.
            childModelMock
                .Setup(x => x.ParentModel)
                .Returns(model)
                .Verifiable();
            childModelMock.SetupProperty(x => x.NodeId);
            childModelMock.SetupProperty(x => x.ModelKey);
            childModelMock.Object.ModelKey = new StringValueWrapper("Key");

            ExceptionAssert.Throws<ArgumentException>(()
                => model.AddChildModel(childModelMock.Object),
                "The supplied childModel was already added!");
        }

        [Test]
        public void AddChildModel_ChildModelWithValueBinds_ThrowsArgumentException()
        {
            DummyMVCInstanceModel parentModel = new DummyMVCInstanceModel();
            parentModel.ModelKey = new StringValueWrapper("Parent");
            DummyMVCInstanceModel childModel = new DummyMVCInstanceModel();
            childModel.ModelKey = new StringValueWrapper("Child1");
            StringValueNode node = new StringValueNode();
            // The child gets a value bind before it is attached, which AddChildModel must refuse;
            // the expected message asks for the reverse order.
            childModel.AddValueBind("Something", node);

            ExceptionAssert.Throws<ArgumentException>(()
                => parentModel.AddChildModel(childModel),
                "The supplied childModel has value binds! Please add the childModel before adding a value bind to it.");
        }

        [Test]
        public void AddChildModel_ValidArgument_Succeeds()
        {
            DummyMVCInstanceModel parentModel = new DummyMVCInstanceModel();
            parentModel.ModelKey = new StringValueWrapper("Parent");
            string firstChildKey = "Key1";
            DummyMVCInstanceModel firstChildModel = new DummyMVCInstanceModel();
            firstChildModel.ModelKey = new StringValueWrapper(firstChildKey);
            string secondChildKey = "Key2";
            DummyMVCInstanceModel secondChildModel = new DummyMVCInstanceModel();
            secondChildModel.ModelKey = new StringValueWrapper(secondChildKey);

            // Two children are added to check that the second add neither replaces nor disturbs
            // the first.
            parentModel.AddChildModel(firstChildModel);
            parentModel.AddChildModel(secondChildModel);

            // Lookup still uses the short key "Key1", even though the stored ModelKey value has
            // become "Parent.Key1".
            Assert.AreSame(firstChildModel, parentModel.GetChildModel(firstChildKey));
            Assert.AreSame(firstChildModel.ParentModel, parentModel);
            // Worked example: parent "Parent" and child "Key1" give "Parent.Key1"; afterwards the
            // child key is read-only.
            Assert.AreEqual($"{parentModel.ModelKey.Value}.{firstChildKey}", firstChildModel.ModelKey.Value);
            Assert.IsTrue(firstChildModel.ModelKey.ReadOnly);

            Assert.AreSame(secondChildModel, parentModel.GetChildModel(secondChildKey));
            Assert.AreSame(secondChildModel.ParentModel, parentModel);
            Assert.AreEqual($"{parentModel.ModelKey.Value}.{secondChildKey}", secondChildModel.ModelKey.Value);
            Assert.IsTrue(secondChildModel.ModelKey.ReadOnly);
        }

        [Test]
        public void AddValueBind_NullElementNameArgument_ThrowsNullArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            // Both arguments are null, but the error must name elementName, so the name is checked
            // before the value node.
            ExceptionAssert.AssertNullArgumentException("elementName", () =>
                model.AddValueBind(null, null));
        }

        [Test]
        public void AddValueBind_EmptyElementNameArgument_ThrowsNullArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            ExceptionAssert.AssertEmptyStringArgumentException("elementName", () =>
                model.AddValueBind("", null));
        }

        [Test]
        public void GetBindedValueNode_NullElementNameArgument_ThrowsNullArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            // GetBindedValueNode applies the same null-name check as AddValueBind.
            ExceptionAssert.AssertNullArgumentException("elementName", () =>
                model.GetBindedValueNode(null));
        }

        [Test]
        public void GetBindedValueNode_EmptyElementNameArgument_ThrowsNullArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            ExceptionAssert.AssertEmptyStringArgumentException("elementName", () =>
                model.GetBindedValueNode(""));
        }

        [Test]
        public void GetBindedValueNode_NonExistentElementNameArgument_ThrowsException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            // On an empty model the missing element name appears in the error message.
            ExceptionAssert.Throws<ArgumentException>(()
                => model.GetBindedValueNode("Key1"),
                "The mapped value node for the element name \"Key1\" was not found!");
            // After "Key1" is bound, a different name still fails, so the lookup is exact.
            model.AddValueBind("Key1", new StringValueNode());

            ExceptionAssert.Throws<ArgumentException>(()
                => model.GetBindedValueNode("Key2"),
                "The mapped value node for the element name \"Key2\" was not found!");
        }

        [Test]
        public void AddValueBind_NullValueNodeArgument_ThrowsNullArgumentException()
        {
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            // A valid name isolates the null valueNode check.
            ExceptionAssert.AssertNullArgumentException("valueNode", () =>
                model.AddValueBind("ElementName", null));
        }

        [Test]
        public void AddValueBind_RootModelAndValidArguments_Succeeds()
        {
            // A root model without any ModelKey can still take value binds; the key is only needed
            // for attaching children.
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            string firstElementName = "Element1";
            StringValueNode firstValueNode = new StringValueNode();
            string secondElementName = "Element2";
            StringValueNode secondValueNode = new StringValueNode();

            model.AddValueBind(firstElementName, firstValueNode);
            model.AddValueBind(secondElementName, secondValueNode);

            Assert.AreSame(firstValueNode, model.GetBindedValueNode(firstElementName));
            Assert.AreSame(secondValueNode, model.GetBindedValueNode(secondElementName));
        }

        [Test]
        public void AddValueBind_ChildModelAndValidArguments_AddsValueBindsToParentModel()
        {
            DummyMVCInstanceModel parentModel = new DummyMVCInstanceModel();
            parentModel.ModelKey = new StringValueWrapper("Parent");
            DummyMVCInstanceModel childModel = new DummyMVCInstanceModel();
            childModel.ModelKey = new StringValueWrapper("Key1");
            // The child is attached before any binds, since the value-bind test above shows a
            // bound child cannot be attached.
            parentModel.AddChildModel(childModel);
        
            string firstElementName = "Element1";
            StringValueNode firstValueNode = new StringValueNode();
            string secondElementName = "Element2";
            StringValueNode secondValueNode = new StringValueNode();

            childModel.AddValueBind(firstElementName, firstValueNode);
            childModel.AddValueBind(secondElementName, secondValueNode);

            Assert.AreSame(firstValueNode, childModel.GetBindedValueNode(firstElementName));
            // Binds made through the child are also found on the parent under the same unprefixed
            // element name.
            Assert.AreSame(firstValueNode, parentModel.GetBindedValueNode(firstElementName));
            Assert.AreSame(secondValueNode, childModel.GetBindedValueNode(secondElementName));
            Assert.AreSame(secondValueNode, parentModel.GetBindedValueNode(secondElementName));
        }
    }
}
