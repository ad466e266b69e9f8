/*
 * NUnit tests that pin down how MVCInstanceControllerBase validates its arguments, finds models
 * through an IModelStorage mock, derives its ModelKey from the "mkey" query-string value during
 * Execute, chooses between the stored model and its own field, and copies prefixed form fields
 * into a model's value nodes. Each test builds its own storage mock and controller. Strict mocks
 * make any storage call that was not set up throw, and loose mocks return null for such calls.
 * Expectations marked Verifiable are checked with Verify after the action. SetUp and TearDown wrap
 * every test in the TestsHelper static set-up and its removal.
 */
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using System;
using System.Collections.Specialized;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements
{
    [TestFixture]
    public class MVCInstanceControllerBaseTests
    {
        /// <summary>
        /// Message the dummy controller's ErrorAction is expected to throw; the error-path Execute
        /// test matches the caught exception against it.
        /// </summary>
        private const string DUMMY_CONTROLLER_ERROR_ACTION_MESSAGE = "This is just an exception!";
        
        [SetUp]
        public void SetUp()
        {
            // Runs before every test, so each test starts from the same static content helper
            // state that the controller code relies on.
            TestsHelper.SetUpStaticContentHelper();
        }

        [TearDown]
        public void TearDown()
        {
            // Runs after every test, so a service locator mocked during one test does not carry
            // into the next.
            TestsHelper.RemoveMockedServiceLocator();
        }

        [Test]
        public void AddModel_NullModelKeyArgument_ThrowsArgumentNullException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            // The strict mock has no setups, so the test also shows that the null-key check throws
            // before any storage call is made.
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.AssertNullArgumentException("modelKey", () => ctrl.AddModel(null, null));
        }
        
        [Test]
        public void AddModel_EmptyStringModelKeyArgument_ThrowsEmptyStringArgumentException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            // Only string.Empty is tested here; the null case has its own test, so the two checks
            // can report different exceptions for the same parameter.
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.AssertEmptyStringArgumentException("modelKey", () => ctrl.AddModel(string.Empty, null));
        }
        
        [Test]
        public void AddModel_NullModelArgument_ThrowsArgumentNullException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            // A valid key with a null model must fail on the "model" parameter, which shows the
            // key is checked first and the model second.
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.AssertNullArgumentException("model", () => ctrl.AddModel("test", null));
        }

        [Test]
        public void AddModel_IsNewModelArgument_ThrowsArgumentNotNewException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            // A model whose IsNew is false must be refused with the exact message "Model must be
            // new!" and not passed on to storage.
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            string mkey = "ModelKey";
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            model.IsNew = false;
            
            // Act/Assert
            ExceptionAssert.Throws<ArgumentException>(() => ctrl.AddModel(mkey, model), new ArgumentException("Model must be new!"));
        }

        [Test]
        public void AddModel_ValidArguments_Succeeds()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            string mkey = "ModelKey";
            // A newly constructed dummy model is expected to pass the is-new check, so IsNew is
            // left as the constructor sets it.
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            // Because the mock is strict, Enqueue with this key, model and controller is the only
            // storage call AddModel may make.
            modelStorage.Setup(x => x.Enqueue(mkey, model, ctrl));
            
            // Act
            ctrl.AddModel(mkey, model);

            // Assert
            modelStorage.Verify();
        }

        /// <summary>
        /// Only the constructor's null check is tested; no mock is needed because the constructor
        /// must throw before using storage.
        /// </summary>
        [Test]
        public void Constructor_NullModelsStorageArgument_ThrowsArgumentNullException()
        {
            // Arrange/Act/Assert
            ExceptionAssert.AssertNullArgumentException("modelsStorage",
                                                        
                                                        () => new MVCInstanceControllerBase((IModelStorage) null));
        }

        [Test]
        public void Constructor_ValidModelManagerArgument_SetsInternalModelManagerField()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            string mkey = "Key1";
            // The test proves the storage passed in is the one kept: GetModelInstance must reach
            // this exact mock.
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);

            // Act
            modelStorage.Setup(x => x.Get(mkey, ctrl)).Returns((MVCInstanceModelBase) null).Verifiable();

            // Assert
            ExceptionAssert.Throws<ArgumentException>(() => ctrl.GetModelInstance(mkey), GetModelKeyNotFoundExceptionMessage(mkey));
            // Verify confirms that Get("Key1", ctrl) was called on the injected mock, which is the
            // real assertion about the stored field.
            modelStorage.Verify();
        }

        [Test]
        public void Execute_NoModelKeyInQueryStringAndModelWithValue_InitializeModelKey()
        {
            // Arrange
            Mock<IModelStorage> modelsStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            DummyMVCInstanceController ctrl = new DummyMVCInstanceController(modelsStorage.Object);
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            // Execute must persist through storage once with this controller, even when no model
            // key arrives in the query string.
            modelsStorage.Setup(x => x.Persist(ctrl)).Verifiable();

            // Act
            ctrl.InitModel(model);
            // Builds a controller context with controller name "DummyMVCInstance" and action
            // "SuccessAction" and no query-string values.
            TestsHelper.MockForTesting(ctrl, "DummyMVCInstance", "SuccessAction");

            // Assert
            Assert.IsNull(ctrl.ModelKey, "The ModelKey should not have been initialized.");
            ((IController)ctrl).Execute(ctrl.ControllerContext.RequestContext);
            // With no "mkey" value to read, ModelKey is expected to stay null after the request.
            Assert.IsNull(ctrl.ModelKey, "The ModelKey should not have been initialized.");
            modelsStorage.Verify();
        }

        [Test]
        public void Execute_ValidActionWithModelKeyInQueryStringAndModelInManager_SetModelKeyValueAndPersists()
        {
            // Arrange
            Mock<IModelStorage> modelsStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            DummyMVCInstanceController ctrl = new DummyMVCInstanceController(modelsStorage.Object);
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            string mkey = "ModelKey1";
            // Persist is the only storage call allowed on this strict mock, and it must happen for
            // the test to pass.
            modelsStorage.Setup(x => x.Persist(ctrl)).Verifiable();

            // Act
            NameValueCollection qs = new NameValueCollection();
            // "mkey" is the query-string name the controller reads its model key from; here it
            // carries "ModelKey1".
            qs.Add("mkey", mkey);
            // Same context set-up as the no-key test, with the query string added so Execute can
            // find the key.
            TestsHelper.MockForTesting(ctrl, "DummyMVCInstance", "SuccessAction", qs);
            Assert.IsNull(ctrl.ModelKey, "The ModelKey should not have been initialized.");
            ((IController)ctrl).Execute(ctrl.ControllerContext.RequestContext);

            // Assert
            Assert.IsNotNull(ctrl.ModelKey, "The ModelKey should have been initialized.");
            // Worked case: the query string holds mkey=ModelKey1, so after Execute, ModelKey.Value
            // must equal "ModelKey1".
            Assert.AreEqual(mkey, ctrl.ModelKey.Value, "Since the model key key/value was supplied on the querystring, value should be equal.");
            modelsStorage.Verify();
        }


        [Test]
        public void Execute_ErrorActionWithModelKeyInQueryStringAndModelInManager_SetModelKeyValueAndPersists()
        {
            // Arrange
            Mock<IModelStorage> modelsStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            // This controller and the model are replaced or left unused before Execute; only the
            // controller built under Act takes part in the test.
            DummyMVCInstanceController ctrl = new DummyMVCInstanceController(modelsStorage.Object);
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            string mkey = "ModelKey1";
            
            // Act
            ctrl = new DummyMVCInstanceController(modelsStorage.Object);
            NameValueCollection qs = new NameValueCollection();
            qs.Add("mkey", mkey);
            // "ErrorAction" is expected to throw, which exercises the path where the action fails
            // after the key has been read.
            TestsHelper.MockForTesting(ctrl, "DummyMVCInstance", "ErrorAction", qs);
            Assert.IsNull(ctrl.ModelKey, "The ModelKey should not have been initialized.");
            // The strict mock has no setups, so a storage call during the failing request would
            // raise a mock exception instead of the expected message.
            ExceptionAssert.Throws<Exception>(() => ((IController)ctrl).Execute(ctrl.ControllerContext.RequestContext), DUMMY_CONTROLLER_ERROR_ACTION_MESSAGE);
            // The key must be set even though the action threw, which shows it is read from the
            // query string before the action runs.
            Assert.IsNotNull(ctrl.ModelKey, "The ModelKey should have been initialized.");
            Assert.AreEqual(mkey, ctrl.ModelKey.Value, "Since the model key key/value was supplied on the querystring, value should be equal.");
            modelsStorage.Verify();
        }

        [Test]
        public void RemoveModel_NullModelKeyArgument_ThrowsArgumentNullException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            // As with AddModel, the strict mock proves the null-key check comes before any storage
            // access.
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.AssertNullArgumentException("modelKey", () => ctrl.RemoveModel(null));
        }
        
        [Test]
        public void RemoveModel_EmptyStringModelKeyArgument_ThrowsEmptyStringArgumentException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            // Empty keys are refused separately from null keys, under the same parameter name
            // "modelKey".
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.AssertEmptyStringArgumentException("modelKey", () => ctrl.RemoveModel(string.Empty));
        }

        [Test]
        public void RemoveModel_ValidArguments_Succeeds()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>(MockBehavior.Strict);
            string mkey = "Key1";
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act
            modelStorage.Setup(x => x.Remove(mkey, ctrl)).Verifiable();

            // Assert
            ctrl.RemoveModel(mkey);
            modelStorage.Verify();
        }

        [Test]
        public void UntypedModelPropertyGet_NullModelKey_ReturnsFieldValue()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            DummyMVCInstanceController ctrl = new DummyMVCInstanceController(modelStorage.Object);

            // Act/Assert
            ctrl.ModelKey = null;
            // With no key and no model attached yet, the getter is expected to fall back to the
            // field, which is still null.
            Assert.IsNull(ctrl.Model, "Since the ModelKey is null, it should return the field value.");
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            ctrl.InitModel(model);
            // After InitModel, the same null key makes the getter return exactly the attached
            // instance, not a copy or a stored one.
            Assert.AreSame(model, ctrl.Model, "Since the ModelKey is null, it should return the field value.");
        }

        [Test]
        public void UntypedModelPropertyGet_NullModelKeyValue_ReturnsFieldValue()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            DummyMVCInstanceController ctrl = new DummyMVCInstanceController(modelStorage.Object);

            // Act/Assert
            ctrl.ModelKey = new StringValueWrapper();
            // A key wrapper that exists but holds a null value must be treated the same as having
            // no key.
            ctrl.ModelKey.Value = null;
            Assert.IsNull(ctrl.Model, "Since the ModelKey value is null, it should return the field value.");
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            ctrl.InitModel(model);
            Assert.AreSame(model, ctrl.Model, "Since the ModelKey value is null, it should return the field value.");
        }

        [Test]
        public void UntypedModelPropertyGet_EmptyStringModelKeyValue_ReturnsFieldValue()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            DummyMVCInstanceController ctrl = new DummyMVCInstanceController(modelStorage.Object);

            // Act/Assert
            ctrl.ModelKey = new StringValueWrapper();
            // An empty-string key value is also treated as no key, so storage is not consulted.
            ctrl.ModelKey.Value = string.Empty;
            Assert.IsNull(ctrl.Model, "Since the ModelKey value is an empty string, it should return the field value.");
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            ctrl.InitModel(model);
            Assert.AreSame(model, ctrl.Model, "Since the ModelKey value is an empty string, it should return the field value.");
        }

        [Test]
        public void UntypedModelPropertyGet_ModelKeyWithExistingValue_CallsIModelManagerGet()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            string mkey = "ModelKey1";
            DummyMVCInstanceController ctrl = new DummyMVCInstanceController(modelStorage.Object);
            NameValueCollection qs = new NameValueCollection();
            qs.Add("mkey", mkey);
            // Null controller and action names are passed because only the query string is needed,
            // to feed InitializeModelKey.
            TestsHelper.MockForTesting(ctrl, null, null, qs);
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            // Reads "mkey" from the query string into ModelKey, so ModelKey.Value becomes
            // "ModelKey1" before Model is read.
            ctrl.InitializeModelKey();

            // Act
            modelStorage.Setup(x => x.Get(mkey, ctrl)).Returns(model).Verifiable();

            // Assert
            Assert.AreSame(model, ctrl.Model, "Since the ModelKey value is from an existing model key, it should return the existent model in the manager.");
            modelStorage.Verify();
        }

        [Test]
        public void UntypedModelPropertyGet_ModelKeyWithNonExistingValue_ThrowsArgumentException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            string mkey = "ModelKey1";
            DummyMVCInstanceController ctrl = new DummyMVCInstanceController(modelStorage.Object);
            NameValueCollection qs = new NameValueCollection();
            qs.Add("mkey", mkey);
            TestsHelper.MockForTesting(ctrl, null, null, qs);

            // Act
            modelStorage.Setup(x => x.Get(mkey, ctrl)).Returns((MVCInstanceModelBase) null).Verifiable();
            ctrl.InitializeModelKey();

            // Assert
            ExceptionAssert.Throws<ArgumentException>(() => {DummyMVCInstanceModel value = ctrl.Model;}, GetModelKeyNotFoundExceptionMessage("ModelKey1"));
            modelStorage.Verify();
        }

        [Test]
        public void UpdateValueNodes_NullFormData_ThrowsArgumentNullException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            // The null check on the form data must fire before the controller looks for a model,
            // since none is attached here.
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);

            // Act/Assert
            ExceptionAssert.AssertNullArgumentException("frmData", () => ctrl.UpdateValueNodes(null));
        }

        [Test]
        public void UpdateValueNodes_ModelIsNull_ThrowsNullReferenceException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            // This model is bound to a value node but never given to ctrl, so the controller has
            // no model when the form arrives.
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            Int32ValueNode valueNode = new Int32ValueNode();
            string viewValueKey = "Element1";
            model.AddValueBind(viewValueKey, valueNode);
            FormCollection frm = new FormCollection();
            // The form key is the bound-element prefix followed by "Element1", so the controller
            // is expected to treat it as a value to apply.
            frm.Add(String.Format("{0}{1}", MVCViewNamedElement.BINDED_ELEMENT_NAME_PREFIX, viewValueKey), "1");

            // Act/Assert
            ExceptionAssert.Throws<NullReferenceException>(() => ctrl.UpdateValueNodes(frm), "The controller Model is null!");
        }

        [Test]
        public void UpdateValueNodes_KeysWithoutPrefix_DoNothing()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            DummyMVCInstanceController ctrl = new DummyMVCInstanceController(modelStorage.Object);
            ctrl.InitModel(model);
            FormCollection frm = new FormCollection();
            // Neither "Key1" nor "Key2" carries the bound-element prefix, so both are expected to
            // be skipped.
            frm.Add("Key1", "SomeValue");
            frm.Add("Key2", "SomeValue");

            // Act/Assert
            ctrl.UpdateValueNodes(frm);
        }
        
        [Test]
        public void GetModelInstance_NullModelKeyArgument_ThrowsException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            // The untyped and generic GetModelInstance overloads are tested in pairs so both keep
            // the same null and empty key checks.
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.AssertNullArgumentException("modelKey", () => ctrl.GetModelInstance(null));
        }
        
        [Test]
        public void GetModelInstanceTyped_NullModelKeyArgument_ThrowsException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.AssertNullArgumentException("modelKey", () => ctrl.GetModelInstance<DummyMVCInstanceModel>(null));
        }

        [Test]
        public void GetModelInstance_EmptyModelKeyArgument_ThrowsException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.AssertEmptyStringArgumentException("modelKey", () => ctrl.GetModelInstance(string.Empty));
        }

        [Test]
        public void GetModelInstanceTyped_EmptyModelKeyArgument_ThrowsException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.AssertEmptyStringArgumentException("modelKey", () => ctrl.GetModelInstance<DummyMVCInstanceModel>(string.Empty));
        }

        [Test]
        public void GetModelInstance_NonExistentModelKey_ThrowsException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            // The loose mock has no Get setup, so Get returns null and "NonExistentKey1" must be
            // reported as not found.
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.Throws<ArgumentException>(() => ctrl.GetModelInstance("NonExistentKey1"), GetModelKeyNotFoundExceptionMessage("NonExistentKey1"));
        }
        
        [Test]
        public void GetModelInstanceTyped_NonExistentModelKey_ThrowsException()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            // The generic overload must give the same not-found error, here for "NonExistentKey2".
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            
            // Act/Assert
            ExceptionAssert.Throws<ArgumentException>(() => ctrl.GetModelInstance<DummyMVCInstanceModel>("NonExistentKey2"), GetModelKeyNotFoundExceptionMessage("NonExistentKey2"));
        }

        [Test]
        public void GetModelInstance_ValidArguments_Succeeds()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            string mKey = "ModelKey1";
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            // Get must be called with both the key and this controller; the returned instance is
            // the one the controller must pass back.
            modelStorage.Setup(x => x.Get(mKey, ctrl)).Returns(model).Verifiable();
            
            // Act
            DummyMVCInstanceModel result = (DummyMVCInstanceModel)ctrl.GetModelInstance(mKey);
            
            // Assert
            Assert.AreSame(model, result, "Should return the correct instance from the ModelStorage.");
            modelStorage.Verify();
        }
        
        [Test]
        public void GetModelInstanceTyped_ValidArguments_Succeeds()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            string mKey = "ModelKey1";
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            modelStorage.Setup(x => x.Get(mKey, ctrl)).Returns(model).Verifiable();
            
            // Act
            DummyMVCInstanceModel result = ctrl.GetModelInstance<DummyMVCInstanceModel>(mKey);
            
            // Assert
            Assert.AreSame(model, result, "Should return the correct instance from the ModelStorage.");
            modelStorage.Verify();
        }

        [Test]
        public void UpdateValueNodes_ValidArguments_UpdatesValueNode()
        {
            // Arrange
            Mock<IModelStorage> modelStorage = new Mock<IModelStorage>();
            string mkey1 = "1";
            MVCInstanceControllerBase ctrl = new MVCInstanceControllerBase(modelStorage.Object);
            // The key is set directly through the StringValueWrapper constructor instead of a
            // query string, so Model resolves through storage.
            ctrl.ModelKey = new StringValueWrapper(mkey1);
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();
            // Get("1", ctrl) returns the model that holds the bindings, so UpdateValueNodes works
            // on this instance.
            modelStorage.Setup(x => x.Get(mkey1, ctrl)).Returns(model).Verifiable();
            // The first node is strict, so it may only receive the ValidateContent and SetValue
            // calls set up for "1".
            Mock<IValueNode> valueNode1 = new Mock<IValueNode>(MockBehavior.Strict);
            string viewValueKey1 = String.Format("{0}{1}", MVCViewNamedElement.BINDED_ELEMENT_NAME_PREFIX, "Element1");
            // Bindings are keyed by the full prefixed form key, so each form field can find its
            // node by the same name.
            model.AddValueBind(viewValueKey1, valueNode1.Object);
            // The second node is loose; only its verifiable setups are checked, and other calls
            // would be allowed.
            Mock<IValueNode> valueNode2 = new Mock<IValueNode>();
            string viewValueKey2 = String.Format("{0}{1}", MVCViewNamedElement.BINDED_ELEMENT_NAME_PREFIX, "Element2");
            model.AddValueBind(viewValueKey2, valueNode2.Object);
            FormCollection frm = new FormCollection();
            frm.Add(viewValueKey1, "1");
            frm.Add(viewValueKey2, "2");
            valueNode1.Setup(x => x.SetValue("1")).Verifiable();
            valueNode2.Setup(x => x.SetValue("2")).Verifiable();
            // ValidateContent returning true lets each value through; for example the form field
            // for Element1 holds "1", which node 1 validates and then sets.
            valueNode1.Setup(x => x.ValidateContent("1")).Returns(true).Verifiable();
            valueNode2.Setup(x => x.ValidateContent("2")).Returns(true).Verifiable();
            
            // Act/Assert
            ctrl.UpdateValueNodes(frm);
            // Both nodes must have been validated and set with their own form values, "1" and "2".
            valueNode1.Verify();
            valueNode2.Verify();
        }

        /// <summary>
        /// Builds the expected not-found message; for example "ModelKey1" gives: The model with the
        /// key "ModelKey1" was not found!
        /// </summary>
        private static string GetModelKeyNotFoundExceptionMessage(string modelKey)
        {
            return String.Format("The model with the key \"{0}\" was not found!", modelKey);
        }

        private static string GetFormKeyDoesNotHaveModelKeyPrefixExceptionMessage(string formKey)
        {
            return String.Format("The form key \"{0}\" does not have a model key prefix!", formKey);
        }
    }
}
