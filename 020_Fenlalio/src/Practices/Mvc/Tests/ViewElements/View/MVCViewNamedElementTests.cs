/*
 * Checks how a named view element decides on a value bind: whether its client name gains the VB_
 * prefix and whether Render registers a bind on the controller's model. Each test wires strict Moq
 * mocks so the controller returns a visible instance model through UntypedModel, and the element
 * gets its node through a delegate. The client name is asserted before rendering, then Render
 * writes to a throwaway HtmlTextWriter. Because the mocks are strict, any AddValueBind call that
 * wasn't set up throws and fails the test.
 */
namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
  using System;
  using System.IO;
  using System.Web.UI;
  using Moq;
  using NUnit.Framework;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.StaticContent;
  using Fenlalio.CommonLibrary.MvcLib.STS;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;

  [TestFixture]
  public class MVCViewNamedElementTests
  {

    /// <summary>
    /// Clears the current user context and sets up the static content helper again before each
    /// test, so one test's context can't reach the next.
    /// </summary>
    [SetUp]
    public void SetUp()
    {
      UserContext.CurrentUserContext = null;
      TestsHelper.SetUpStaticContentHelper();
    }

    /// <summary>
    /// Drops the mocked service locator after each test so later fixtures don't see it.
    /// </summary>
    [TearDown]
    public void TearDown()
    {
      TestsHelper.RemoveMockedServiceLocator();
    }

    [Test]
    public void Render_ValueNodeIsNotAIValueNodeAndShouldAddBind_DoesNotAddValueBind()
    {
      // Arrange
      TestsHelper.SetUpStaticContentHelper();
      var modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
      // Only IsVisible and NodeId are set up, so any other model member touched during Render
      // throws; SetupProperty lets NodeId be written and read back.
      var modelMock = new Mock<MVCInstanceModelBase>(MockBehavior.Strict);
      modelMock
          .Setup(x => x.IsVisible).Returns(true);
      modelMock
          .SetupProperty(x => x.NodeId);

      // A plain INode, not an IValueNode, is the case in which no bind should be made.
      var valueNode = new Mock<INode>(MockBehavior.Strict);
      valueNode
          .Setup(x => x.IsVisible).Returns(true);

      var staticContentHelperMock = new Mock<IStaticContentHelper>(
          MockBehavior.Strict);

      var controllerMock = new Mock<MVCControllerBase>(
          MockBehavior.Strict, modelStorage.Object, staticContentHelperMock.Object);

      controllerMock.SetupGet(x => x.UntypedModel)
          .Returns(modelMock.Object);

      // With Id "Id" and a node that is not an IValueNode, ClientName stays "Id".
      var element = new DummyNamedElement()
                        {
                          Controller = controllerMock.Object,
                          ValueNode = () => valueNode.Object,
                          Id = "Id",
                        };

      // Assert
      Assert.AreEqual("Id", element.ClientName);

      using (var strWriter = new StringWriter())
      {
        using (var writer = new HtmlTextWriter(strWriter))
        {
          // Act
          element.Render(writer);
        }
      }

      // Verify
      modelMock.Verify();
    }

    [Test]
    public void Render_ValueNodeIsAIValueNodeAndShouldAddBind_AddsValueBind()
    {
      // Arrange
      TestsHelper.SetUpStaticContentHelper();
      var modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
      var modelMock = new Mock<MVCInstanceModelBase>(MockBehavior.Strict);
      modelMock
          .Setup(x => x.IsVisible).Returns(true);
      modelMock
          .SetupProperty(x => x.NodeId);

      // An IValueNode makes the element bindable, so ClientName becomes "VB_" plus Id, here
      // "VB_Id".
      var valueNode = new Mock<IValueNode>(MockBehavior.Strict);
      valueNode
          .Setup(x => x.IsVisible).Returns(true);

      var staticContentHelperMock = new Mock<IStaticContentHelper>(
          MockBehavior.Strict);

      var controllerMock = new Mock<MVCControllerBase>(
          MockBehavior.Strict, modelStorage.Object, staticContentHelperMock.Object);

      controllerMock.SetupGet(x => x.UntypedModel)
          .Returns(modelMock.Object);

      var element = new DummyNamedElement()
      {
        Controller = controllerMock.Object,
        ValueNode = () => valueNode.Object,
        Id = "Id",
      };

      // Assert
      Assert.AreEqual("VB_Id", element.ClientName);

      // This must be set up before Render, or the strict model throws on the call; Verifiable with
      // Verify below also fails the test if Render never calls it. The key "VB_" + "Id" matches
      // ClientName.
      modelMock
          .Setup(x => x.AddValueBind("VB_" + element.Id, valueNode.Object))
          .Verifiable();

      using (var strWriter = new StringWriter())
      {
        using (var writer = new HtmlTextWriter(strWriter))
        {
          // Act
          element.Render(writer);
        }
      }

      // Verify
      modelMock.Verify();
    }

    [Test]
    public void Render_ValueNodeIsAIValueNodeButAvoidValueBindEqualsToTrue_DoesNotAddValueBind()
    {
      // Arrange
      TestsHelper.SetUpStaticContentHelper();
      var modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
      var modelMock = new Mock<MVCInstanceModelBase>(MockBehavior.Strict);
      modelMock
          .Setup(x => x.IsVisible).Returns(true);
      modelMock
          .SetupProperty(x => x.NodeId);

      var valueNode = new Mock<IValueNode>(MockBehavior.Strict);
      valueNode
          .Setup(x => x.IsVisible).Returns(true);

      var staticContentHelperMock = new Mock<IStaticContentHelper>(
          MockBehavior.Strict);

      var controllerMock = new Mock<MVCControllerBase>(
          MockBehavior.Strict, modelStorage.Object, staticContentHelperMock.Object);

      controllerMock.SetupGet(x => x.UntypedModel)
          .Returns(modelMock.Object);

      // AvoidValueBinding TRUE overrides the IValueNode case, so ClientName stays "Id" and no
      // AddValueBind is set up; a bind during Render would throw on the strict model.
      var element = new DummyNamedElement()
      {
        Controller = controllerMock.Object,
        ValueNode = () => valueNode.Object,
        Id = "Id",
        AvoidValueBinding = BooleanValueWrapper.TRUE
      };

      // Assert
      Assert.AreEqual("Id", element.ClientName);

      using (var strWriter = new StringWriter())
      {
        using (var writer = new HtmlTextWriter(strWriter))
        {
          // Act
          element.Render(writer);
        }
      }
    }
  }
}
