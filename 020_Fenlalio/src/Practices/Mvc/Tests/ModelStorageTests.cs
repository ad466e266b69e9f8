using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Practices.Mvc.Tests.ViewElements;
using Moq;
using Moq.Sequences;
using CodeMadeSimple.Common.Tests;
using System.Collections;
using System.IO;
using Moq.Protected;

using Mock = Moq.Mock;
using It = Moq.It;

namespace Fenlalio.Practices.Mvc.Tests
{
    /// <summary>
    /// Test suite for the <b>ModelStorage</b> class.
    /// </summary>
    [TestFixture]
    public class ModelStorageTests
    {
        #region Constructor
        /// <summary>
        /// Tests if the passed Persister instance initialize is called when using the constructor that receives only the Persister.
        /// </summary>
        [Test]
        public void Constructor_ValidPersister_CallsInitialize()
        {
            Mock<IModelPersister> mockPersist = new Mock<IModelPersister>();

            mockPersist.Setup(x => x.Initialize());

            // The constructed storage is discarded on purpose. Initialize must already have run
            // inside the constructor, because nothing else is called before the verification.
            new ModelStorage(mockPersist.Object);

            mockPersist.Verify(x => x.Initialize());
        } 
        #endregion

        #region Add
        #region IModelManager Members
        /// <summary>
        /// Tests if the Add method throws an ArgumentException when adding a model that is not new.
        /// </summary>
        [Test]
        public void Add_OldModel_ThrowsArgumentException()
        {
            using (ModelStorage man = new ModelStorage(new Mock<IModelPersister>().Object))
            {
                DummyMVCInstanceModel model = new DummyMVCInstanceModel();
                model.IsNew = false;
                // A model whose IsNew is false counts as already stored. Add must reject it with
                // this exact message before it uses the null controller.
                ExceptionAssert.Throws<ArgumentException>(() => man.Add("Key", model, null), "Cannot add a model that was already added!");
            }
        }

        /// <summary>
        /// Tests if the Add method throws an ArgumentNullException when no key is supplied.
        /// </summary>
        [Test]
        public void Add_NullKeyArgument_ThrowsArgumentNullException()
        {
            using (ModelStorage man = new ModelStorage(new Mock<IModelPersister>().Object))
            {
                string paramName = "modelKey";
                // Key, model and controller are all null here, yet only "modelKey" is expected. So
                // the key must be validated before the model and the controller.
                Action code = () => man.Add(null, null, null);

                ExceptionAssert.AssertNullArgumentException(paramName, code);
            }
        }

        /// <summary>
        /// Tests if the Add method throws an ArgumentException when an empty key is supplied.
        /// </summary>
        [Test]
        public void Add_EmptyKeyArgument_ThrowsEmptyStringArgumentException()
        {
            using (ModelStorage man = new ModelStorage(new Mock<IModelPersister>().Object))
            {
                string paramName = "modelKey";
                // An empty key has its own empty-string check, separate from the null check, and
                // it is still reported under "modelKey".
                Action code = () => man.Add(string.Empty, null, null);

                ExceptionAssert.AssertEmptyStringArgumentException(paramName, code);
            }
        }

        /// <summary>
        /// Tests if the Add method throws an ArgumentNullException when no model is supplied.
        /// </summary>
        [Test]
        public void Add_NullModelArgument_ThrowsArgumentNullException()
        {
            using (ModelStorage man = new ModelStorage(new Mock<IModelPersister>().Object))
            {
                string paramName = "model";
                // With a valid key, the model is the next argument checked, ahead of the null
                // controller.
                Action code = () => man.Add("Key", null, null);

                ExceptionAssert.AssertNullArgumentException(paramName, code);
            }
        }

        /// <summary>
        /// Tests if the Add method throws an ArgumentNullException when no controller is supplied.
        /// </summary>
        [Test]
        public void Add_NullControllerArgument_ThrowsArgumentNullException()
        {
            using (ModelStorage man = new ModelStorage(new Mock<IModelPersister>().Object))
            {
                DummyMVCInstanceModel dummyModel = new DummyMVCInstanceModel();
                // Only once key and model are valid does the null controller surface, named
                // "ctrl".
                ExceptionAssert.AssertNullArgumentException("ctrl", () => man.Add("Key", dummyModel, null));
            }
        }

        /// <summary>
        /// Tests if the Add method throws an ArgumentException when the session of the controller is not known to the storage.
        /// </summary>
        /// <param name="modelKey">The key of the model to add.</param>
        /// <param name="sessionId">The id of the non-existent session.</param>
        [TestCase("SomeModelKey", "SessionId")]
        [TestCase("AnotherModelKey", "AnotherSessionId")]
        public void Add_ValidModelButNonExistentSession_ThrowsException(string modelKey, string sessionId)
        {
            Mock<IModelPersister> persister = new Mock<IModelPersister>();
            ModelStorage storage = new ModelStorage(persister.Object);
            // The controller's session id is never registered through OnSessionStart or the
            // constructor, so the session lookup must fail.
            Controller ctrl = CreateMockController(sessionId);
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            // The message quotes the session id, e.g. Could not find info from session
            // "SessionId"!
            ExceptionAssert.Throws<ArgumentException>(() => storage.Add(modelKey, model, ctrl), GetNonExistentSessionExceptionMessage(sessionId));
        }

        /// <summary>
        /// Tests if the Add method adds the model to the persister and then registers the model key on the session info.
        /// </summary>
        /// <param name="modelKey">The key of the model to add.</param>
        /// <param name="sessionId">The id of the existent session.</param>
        [TestCase("AnotherModelKey", "AnotherSessionId")]
        [TestCase("SomeModelKey", "SessionId")]
        public void Add_ValidModelAndExistentSession_Succeeds(string modelKey, string sessionId)
        {
            var sessionInfo = new Mock<ModelStorageSessionInfo>();
            var persister = new Mock<IModelPersister>();
            // Passing the session pair to the constructor preloads it as a known session, so Add
            // can find its info without OnSessionStart.
            var storage = new ModelStorage(persister.Object,
            new KeyValuePair<string, ModelStorageSessionInfo>[] { new KeyValuePair<string, ModelStorageSessionInfo>(sessionId, sessionInfo.Object) });
            Controller ctrl = CreateMockController(sessionId);
            DummyMVCInstanceModel model = new DummyMVCInstanceModel();

            // Disposing the sequence checks that both steps ran, once each, in the order they were
            // set up.
            using (Sequence.Create())
            {
                // The persister is keyed by the full key, built with the model key first and the
                // session id second. The model must be stored there before its key is registered
                // on the session info.
                persister.Setup(x => x.Add(ModelStorage.GetFullKey(modelKey, sessionId), model)).InSequence();
                // The session info records only the plain model key, not the full key.
                sessionInfo.Setup(x => x.AddModelKey(modelKey)).InSequence();

                storage.Add(modelKey, model, ctrl);
            }
        }
        #endregion

        #region Disposing
        /// <summary>
        /// Tests if the method Add throws an InvalidOperationException when the manager was already disposed.
        /// </summary>
        [Test]
        public void Add_DisposedManager_ThrowInvalidOperationException()
        {
            ModelStorage storage = new ModelStorage(new Mock<IModelPersister>().Object);
            storage.Dispose();

            // All arguments are null, yet InvalidOperationException is expected. So the disposed
            // check must run before any argument validation.
            ExceptionAssert.Throws<InvalidOperationException>(() => storage.Add(null, null, null), GetDisposedManagerMessage());
        }
        #endregion
        #endregion

        #region Dispose
        /// <summary>
        /// Tests if disposing the storage disposes its persister.
        /// </summary>
        [Test]
        public void Dispose_NoArgs_CallsPersisterDispose()
        {
            var persister = new Mock<IModelPersister>();
            var storage = new ModelStorage(persister.Object);

            using (Sequence.Create())
            {
                // Disposing the storage must pass Dispose on to the persister it was given.
                persister.Setup(x => x.Dispose()).InSequence();

                storage.Dispose();
            }
        }
        #endregion

        #region Get
        /// <summary>
        /// Tests if the Get method returns child and grandchild models of a stored root model with their full keys and parents.
        /// </summary>
        [Test]
        public void Get_ValidChildModelKey_Succeeds()
        {
            // The storage is a mock so the protected GetInternal can be stubbed. The public Get
            // still runs through the base class.
            Mock<ModelStorage> storage = new Mock<ModelStorage>();
            string sessionId = "SessionId1";
            Controller ctrl = CreateMockController(sessionId);
            string parentKey = "Parent";
            // The helper takes the session id first, e.g. "SessionId1" and "Parent" give
            // "SessionId1.Parent".
            string fullKey = GetFullKey(sessionId, parentKey);

            // GetInternal is stubbed only for the root key. Dotted child keys must therefore be
            // resolved by loading the root and walking its children.
            storage.Protected().Setup<MVCInstanceModelBase>("GetInternal", parentKey, fullKey).Returns(() =>
            {
                // The factory builds a fresh tree on every call. The AreSame checks below can only
                // pass if the later Get calls reuse the tree from the first call instead of
                // calling GetInternal again.
                DummyMVCInstanceModel parent = new DummyMVCInstanceModel();
                parent.ModelKey = new StringValueWrapper(parentKey);

                DummyMVCInstanceModel child1 = new DummyMVCInstanceModel();
                child1.ModelKey = new StringValueWrapper("Child1");
                parent.AddChildModel(child1);

                DummyMVCInstanceModel child2 = new DummyMVCInstanceModel();
                child2.ModelKey = new StringValueWrapper("Child2");
                parent.AddChildModel(child2);

                DummyMVCInstanceModel grandChild1 = new DummyMVCInstanceModel();
                grandChild1.ModelKey = new StringValueWrapper("GrandChild1");
                child1.AddChildModel(grandChild1);

                DummyMVCInstanceModel grandChild2 = new DummyMVCInstanceModel();
                grandChild2.ModelKey = new StringValueWrapper("GrandChild2");
                child2.AddChildModel(grandChild2);

                return parent;
            });

            MVCInstanceModelBase firstChild = storage.Object.Get("Parent.Child1", ctrl);
            // A child's ModelKey comes back as its full dotted path from the root, e.g. "Parent" +
            // "Child1" gives "Parent.Child1", not just "Child1".
            Assert.AreEqual("Parent.Child1", ((ValueWrapper<string>)firstChild.ModelKey).Value);

            MVCInstanceModelBase secondChild = storage.Object.Get("Parent.Child2", ctrl);
            Assert.AreEqual("Parent.Child2", ((ValueWrapper<string>)secondChild.ModelKey).Value);

            MVCInstanceModelBase firstGrandChild = storage.Object.Get("Parent.Child1.GrandChild1", ctrl);
            Assert.AreEqual("Parent.Child1.GrandChild1", ((ValueWrapper<string>)firstGrandChild.ModelKey).Value);

            MVCInstanceModelBase secondGrandChild = storage.Object.Get("Parent.Child2.GrandChild2", ctrl);
            Assert.AreEqual("Parent.Child2.GrandChild2", ((ValueWrapper<string>)secondGrandChild.ModelKey).Value);

            // Both children must share one parent instance. That shows they were taken from the
            // same cached root.
            Assert.AreSame(firstChild.ParentModel, secondChild.ParentModel);
            Assert.AreSame(firstChild, firstGrandChild.ParentModel);
            Assert.AreSame(secondChild, secondGrandChild.ParentModel);
        }

        /// <summary>
        /// Tests if the Get method throws an ArgumentNullException when no key is supplied.
        /// </summary>
        [Test]
        public void Get_NullKeyArgument_ThrowsArgumentNullException()
        {
            Mock<ModelStorage> storage = new Mock<ModelStorage>();

            // Null key is checked before the null controller.
            ExceptionAssert.AssertNullArgumentException("modelKey", () => storage.Object.Get(null, null));
        }

        /// <summary>
        /// Tests if the Get method throws an ArgumentNullException when no controller is supplied.
        /// </summary>
        [Test]
        public void Get_NullControllerArgument_ThrowsArgumentNullException()
        {
            Mock<ModelStorage> storage = new Mock<ModelStorage>();

            ExceptionAssert.AssertNullArgumentException("ctrl", () => storage.Object.Get("Key", null));
        }

        /// <summary>
        /// Tests if the Get method throws an ArgumentException when the key is not found.
        /// </summary>
        [Test]
        public void Get_NonExistentKey_ThrowsArgumentException()
        {
            Mock<ModelStorage> storage = new Mock<ModelStorage>();
            string key = "NonExistentKey";
            string sessionId = "SessionId1";
            Controller ctrl = CreateMockController(sessionId);

            // A null from GetInternal has to become an ArgumentException naming the key, rather
            // than a null return.
            storage.Protected().Setup<MVCInstanceModelBase>("GetInternal", key, GetFullKey(sessionId, key)).Returns((MVCInstanceModelBase)null);

            ExceptionAssert.Throws<ArgumentException>(() => storage.Object.Get(key, ctrl), GetKeyNotFoundMessage(key));
        }

        /// <summary>
        /// Tests if the Get method throws an ArgumentException when an empty key is supplied.
        /// </summary>
        [Test]
        public void Get_EmptyKeyArgument_ThrowsEmptyStringArgumentException()
        {
            Mock<ModelStorage> storage = new Mock<ModelStorage>();

            // The empty key check also comes before the controller check.
            ExceptionAssert.AssertEmptyStringArgumentException("modelKey", () => storage.Object.Get(string.Empty, null));
        }

        /// <summary>
        /// Tests if the method Get throws an InvalidOperationException when the manager was already disposed.
        /// </summary>
        [Test]
        public void Get_DisposedManager_ThrowInvalidOperationException()
        {
            ModelStorage storage = new ModelStorage(new Mock<IModelPersister>().Object);
            storage.Dispose();

            // The disposed check again precedes argument validation, since both arguments are
            // null.
            ExceptionAssert.Throws<InvalidOperationException>(() => storage.Get(null, null), GetDisposedManagerMessage());
        }

        /// <summary>
        /// Tests if the Get method keeps returning the models from the local cache once they were retrieved.
        /// </summary>
        [Test]
        public void Get_LocalCacheNotNull_KeepLocalCacheInstance()
        {
            Mock<ModelStorage> storage = new Mock<ModelStorage>();
            string modelKey1 = "ModelKey1";
            string modelKey2 = "ModelKey2";
            string sessionId = "SessionId5";
            string fullKey1 = GetFullKey(sessionId, modelKey1);
            string fullKey2 = GetFullKey(sessionId, modelKey2);

            // First round: each key gets its own new instance.
            storage.Protected().Setup<MVCInstanceModelBase>("GetInternal", modelKey1, fullKey1).Returns(new DummyMVCInstanceModel());
            storage.Protected().Setup<MVCInstanceModelBase>("GetInternal", modelKey2, fullKey2).Returns(new DummyMVCInstanceModel());

            MVCMocks mocks = CreateMockController(sessionId, false);
            // The per-request queue lives in HttpContext.Items under "ModelQueue", typed as a
            // dictionary of models.
            mocks.HttpContext.Setup(x => x.Items["ModelQueue"]).Returns(new Dictionary<string, MVCInstanceModelBase>());
            Controller ctrl = mocks.Controller.Object;

            DummyMVCInstanceModel first1 = (DummyMVCInstanceModel)storage.Object.Get(modelKey1, ctrl);
            DummyMVCInstanceModel first2 = (DummyMVCInstanceModel)storage.Object.Get(modelKey2, ctrl);

            // Second round: the stubs now hand out different instances. Matching instances below
            // therefore prove that the second Get reads the request queue and does not call
            // GetInternal again.
            storage.Protected().Setup<MVCInstanceModelBase>("GetInternal", modelKey1, fullKey1).Returns(new DummyMVCInstanceModel());
            storage.Protected().Setup<MVCInstanceModelBase>("GetInternal", modelKey2, fullKey2).Returns(new DummyMVCInstanceModel());

            DummyMVCInstanceModel second1 = (DummyMVCInstanceModel)storage.Object.Get(modelKey1, ctrl);
            DummyMVCInstanceModel second2 = (DummyMVCInstanceModel)storage.Object.Get(modelKey2, ctrl);

            Assert.AreSame(first1, second1);
            Assert.AreSame(first2, second2);
        }

        /// <summary>
        /// Tests if the Get method creates the local cache when it doesn't exist yet.
        /// </summary>
        [Test]
        public void Get_LocalCacheKeyNull_InstantiatesLocalCache()
        {
            Mock<ModelStorage> storage = new Mock<ModelStorage>();
            string modelKey = "ModelKey1";
            string sessionId = "SessionId5";
            string fullKey = GetFullKey(sessionId, modelKey);

            storage.Protected().Setup<MVCInstanceModelBase>("GetInternal", modelKey, fullKey).Returns(new DummyMVCInstanceModel());

            MVCMocks mocks = CreateMockController(sessionId, false);
            // A real dictionary backs Items, so whatever the storage writes there is visible
            // afterwards.
            mocks.HttpContext.Setup(x => x.Items).Returns(new Dictionary<string, object>());
            Controller ctrl = mocks.Controller.Object;

            // Read through the non-generic IDictionary indexer, a missing key yields null rather
            // than throwing, so this checks for absence.
            Assert.IsNull(ctrl.HttpContext.Items["ModelQueue"], "Should not have the local cache.");

            // Get must create the queue when it is missing and store it under "ModelQueue".
            storage.Object.Get(modelKey, ctrl);

            Assert.IsNotNull(ctrl.HttpContext.Items["ModelQueue"], "Should have created the local cache.");
        }
        #endregion

        #region Persist
        /// <summary>
        /// Tests if the Persist method does nothing when there is no local cache.
        /// </summary>
        [Test]
        public void Persist_LocalCacheIsNull_DoesNothing()
        {
            Mock<ModelStorage> storage = new Mock<ModelStorage>();
            string sessionId = "SessionId7";
            MVCMocks mocks = CreateMockController(sessionId, false);
            mocks.HttpContext.Setup(x => x.Items).Returns(new Dictionary<string, object>());

            // Persist with no queue in Items must return without creating one.
            storage.Object.Persist(mocks.Controller.Object);

            Assert.IsNull(mocks.HttpContext.Object.Items["ModelQueue"], "Shoud have not created the local cache.");
        }

        /// <summary>
        /// Tests if the Persist method only processes the root models, adding the new ones and updating the old ones.
        /// </summary>
        [Test]
        public void Persist_LocalCacheWithModels_ShouldOnlyProcessRootModelsAddTheNewAndUpdateTheOld()
        {
            Mock<ModelStorage> storage = new Mock<ModelStorage>();
            string sessionId = "SessionId7";
            MVCMocks mocks = CreateMockController(sessionId, false);
            Controller ctrl = mocks.Controller.Object;
            mocks.HttpContext.Setup(x => x.Items).Returns(new Dictionary<string, object>());

            // IsNew is left at its default here, while the old model sets it to false explicitly.
            // That flag decides add versus update.
            DummyMVCInstanceModel newModel = new DummyMVCInstanceModel();
            newModel.ModelKey = new StringValueWrapper("NewModel");
            DummyMVCInstanceModel newModelChild = new DummyMVCInstanceModel();
            newModelChild.ModelKey = new StringValueWrapper("Child");
            // Children are attached to their roots and also enqueued below. Persist is expected to
            // act only on the two roots.
            newModel.AddChildModel(newModelChild);

            DummyMVCInstanceModel oldModel = new DummyMVCInstanceModel();
            oldModel.ModelKey = new StringValueWrapper("OldModel");
            oldModel.IsNew = false;
            DummyMVCInstanceModel oldModelChild = new DummyMVCInstanceModel();
            oldModelChild.ModelKey = new StringValueWrapper("Child");
            oldModel.AddChildModel(oldModelChild);

            // Every model, including children, is queued under its own plain key.
            storage.Object.Enqueue(((ValueWrapper<string>)newModel.ModelKey).Value, newModel, ctrl);
            storage.Object.Enqueue(((ValueWrapper<string>)newModelChild.ModelKey).Value, newModelChild, ctrl);
            storage.Object.Enqueue(((ValueWrapper<string>)oldModel.ModelKey).Value, oldModel, ctrl);
            storage.Object.Enqueue(((ValueWrapper<string>)oldModelChild.ModelKey).Value, oldModelChild, ctrl);

            string newFullKey = GetFullKey(sessionId, ((ValueWrapper<string>)newModel.ModelKey).Value);
            string oldFullKey = GetFullKey(sessionId, ((ValueWrapper<string>)oldModel.ModelKey).Value);

            // Only the roots have AddInternal and UpdateInternal set up. The new root goes through
            // AddInternal with its key, the old root through UpdateInternal, and both use the
            // session-prefixed full key.
            storage.Protected().Setup<bool>("AddInternal", ((ValueWrapper<string>)newModel.ModelKey).Value, newModel, ctrl, newFullKey).Returns(true);
            storage.Protected().Setup<bool>("UpdateInternal", oldModel, ctrl, oldFullKey).Returns(true);

            storage.Object.Persist(ctrl);
        }
        #endregion

        #region Update
        /// <summary>
        /// Tests if the method Update throws an InvalidOperationException when the manager was already disposed.
        /// </summary>
        [Test]
        public void Update_DisposedManager_ThrowInvalidOperationException()
        {
            ModelStorage man = new ModelStorage(new Mock<IModelPersister>().Object);
            man.Dispose();

            // Disposed check before validation, as for Add and Get.
            ExceptionAssert.Throws<InvalidOperationException>(() => man.Update(null, null, null), GetDisposedManagerMessage());
        }

        /// <summary>
        /// Tests if the Update method throws an ArgumentException when the model was never added.
        /// </summary>
        [Test]
        public void Update_NonAddedModel_ThrowsArgumentException()
        {
            ModelStorage man = new ModelStorage(new Mock<IModelPersister>().Object);
            string sessionId = "SomeSession";
            MVCMocks mocks = CreateMockController(sessionId, false);
            // A real Items dictionary means there is no request queue. Update then has to look the
            // key up and report it as not found.
            mocks.HttpContext.Setup(x => x.Items).Returns(new Dictionary<string, object>());
            Controller ctrl = mocks.Controller.Object;

            // Expected message: The key "NonExistentModelKey" was not found!
            ExceptionAssert.Throws<ArgumentException>(() => man.Update("NonExistentModelKey", new DummyMVCInstanceModel(), ctrl), GetKeyNotFoundMessage("NonExistentModelKey"));
        }
        #endregion

        #region Remove
        /// <summary>
        /// Tests if the Remove method throws an ArgumentException when the session of the controller is not known to the storage.
        /// </summary>
        /// <param name="modelKey">The key of the model to remove.</param>
        /// <param name="sessionId">The id of the non-existent session.</param>
        [TestCase("ModelKey", "SessionId")]
        [TestCase("AnotherModelKey", "AnotherSessionId")]
        public void Remove_NonExistentSession_ThrowsError(string modelKey, string sessionId)
        {
            ModelStorage man = new ModelStorage(new Mock<IModelPersister>().Object);
            MVCMocks mocks = CreateMockController(sessionId, false);
            mocks.HttpContext.Setup(x => x.Items).Returns(new Dictionary<string, object>());
            Controller ctrl = mocks.Controller.Object;

            // Remove fails the same way as Add when the controller's session was never registered.
            ExceptionAssert.Throws<ArgumentException>(() => man.Remove(modelKey, ctrl), GetNonExistentSessionExceptionMessage(sessionId));
        }

        /// <summary>
        /// Tests if the Remove method removes the model from the persister and then removes the model key from the session info.
        /// </summary>
        /// <param name="modelKey">The key of the model to remove.</param>
        /// <param name="sessionId">The id of the existent session.</param>
        [TestCase("AnotherModelKey", "AnotherSessionId")]
        [TestCase("ModelKey", "SessionId")]
        public void Remove_ExistentSession_CallsPersisterAndRemovesModelKeyFromSessionInfo(string modelKey, string sessionId)
        {
            var sessionInfo = new Mock<ModelStorageSessionInfo>();
            var persister = new Mock<IModelPersister>();
            var storage = new ModelStorage(persister.Object,
            new KeyValuePair<string, ModelStorageSessionInfo>[] { new KeyValuePair<string, ModelStorageSessionInfo>(sessionId, sessionInfo.Object) });
            Controller ctrl = CreateMockController(sessionId);

            using (Sequence.Create())
            {
                // The persisted entry is removed by full key before the plain key is dropped from
                // the session info. Disposing the sequence enforces that order.
                persister.Setup(x => x.Remove(ModelStorage.GetFullKey(modelKey, sessionId))).InSequence();
                sessionInfo.Setup(x => x.RemoveModelKey(modelKey)).InSequence();

                storage.Remove(modelKey, ctrl);
            }
        }
        #endregion

        #region Add
        #region Supplementary methods
        #region CreateMockController
        /// <summary>
        /// The exact text every disposed-storage test compares against.
        /// </summary>
        private static string GetDisposedManagerMessage()
        {
            return "The model manager was already disposed, therefore it cannot be used.";
        }

        /// <summary>
        /// Creates a mock of a Controller to be used for tests that receives a controller instance and eventually use its HttpContext members.
        /// </summary>
        /// <param name="sessionId">The current session id.</param>
        /// <returns>The controller instance with a mocked HttpContext.</returns>
        public static Controller CreateMockController(string sessionId)
        {
            // This overload always pre-seeds the request queue.
            return CreateMockController(sessionId, true).Controller.Object;
        }

        /// <summary>
        /// Returns a set of mocked objects to be used for tests that require a controller instance and eventually use its HttpContext members.
        /// </summary>
        /// <param name="sessionId">The current session id.</param>
        /// <param name="createLocalCache">Determines if the HttpContext.Items should already contain an item with the name ModelQueue, which is the local model queue.</param>
        /// <returns>A mock controller instance.</returns>
        public static MVCMocks CreateMockController(string sessionId, bool createLocalCache)
        {
            Mock<Controller> mockController = new Mock<Controller>();

            Mock<HttpSessionStateBase> mockSession = new Mock<HttpSessionStateBase>();
            // The storage reads the session id from Session.SessionID, so it is stubbed with the
            // value the test wants.
            mockSession.SetupGet(x => x.SessionID).Returns(sessionId);

            MVCMocks mov = mockController.Object.MockForTesting("Controller", "Action", mockSession.Object);
            // The controller mock is kept on the returned set so tests can reach the mock itself,
            // not just the object.
            mov.Controller = mockController;

            if (createLocalCache)
            {
                // Only the "ModelQueue" indexer entry is stubbed. Tests that need Items to hold
                // what gets written replace Items with a real dictionary instead.
                mov.HttpContext.Setup(x => x.Items["ModelQueue"]).Returns(new Dictionary<string, MVCInstanceModelBase>());
            }

            return mov;
        }
        #endregion

        #region GetFullKey
        /// <summary>
        /// Get the full key based on the session Id and the key.
        /// </summary>
        /// <param name="sessionId">The session Id.</param>
        /// <param name="key">The key.</param>
        /// <returns>The full key.</returns>
        public static string GetFullKey(string sessionId, string key)
        {
            // Session id, a dot, then the key. Example: "SessionId5" and "ModelKey1" give
            // "SessionId5.ModelKey1".
            return sessionId + "." + key;
        }
        #endregion

        #region GetKeyAlreadyAddedMessage
        /// <summary>
        /// Get an error message that tells the model with a certain key was already added.
        /// </summary>
        /// <param name="key">The key that was added multiple times.</param>
        /// <returns>A message that can be checked in an ArgumentException when trying to add the same key twice.</returns>
        public static string GetKeyAlreadyAddedMessage(string key)
        {
            // Format for a duplicate key, e.g. The key "Key" was already added!
            return string.Format("The key \"{0}\" was already added!", key);
        }
        #endregion

        #region GetKeyNotFoundMessage
        /// <summary>
        /// Get an error message that tells the model with the supplied key couldn't be found in the model manager.
        /// </summary>
        /// <param name="nonExistentKey">An non-existent key.</param>
        /// <returns>A message that can be checked in an ArgumentException when the key cannot be found.</returns>
        public static string GetKeyNotFoundMessage(string nonExistentKey)
        {
            // Format for a missing key, e.g. The key "ModelKey" was not found!
            return string.Format("The key \"{0}\" was not found!", nonExistentKey);
        } 
        #endregion
        #endregion
        #endregion

        #region OnSessionEnd
        #region Supplementary methods
        private static string GetNonExistentSessionExceptionMessage(string sessionId)
        {
            // Message for a session with no stored info, as raised by Add and Remove.
            return "Could not find info from session \"" + sessionId + "\"!";
        } 

        private static string GetSessionCannotBeFoundMessage(string sessionId)
        {
            // Message for OnSessionEnd on an unknown session. Its wording differs from the one
            // above.
            return "Could not find session with the id \"" + sessionId + "\"!";
        }
        #endregion

        #region OnSignIn
        /// <summary>
        /// A login whose session info was loaded when the storage was built (the persisted sessions
        /// of an earlier run) signs in again: its session is tracked like a new login's.
        /// </summary>
        [Test]
        public void OnSignIn_SessionLoadedAtConstruction_TracksTheSession()
        {
            var existing = new[] { new KeyValuePair<string, ModelStorageSessionInfo>("LoginGUID", new ModelStorageSessionInfo()) };
            using (ModelStorage man = new ModelStorage(new Mock<IModelPersister>().Object, existing))
            {
                man.OnSignIn("LoginGUID", "SessionId", "user", "code");

                CollectionAssert.Contains(man.GetGarbageCollectorDetail()["LoginGUID"].SessionIDs, "SessionId");
            }
        }
        #endregion

        #region OnSessionStart
        /// <summary>
        /// Tests if the OnSessionStart method adds the info about the session.
        /// </summary>
        /// <param name="sessionId">The id of the session that will be added.</param>
        /// <param name="additionalSessionsCount">The number of additional sessions to be added to the manager in addition to the one that the sessionId parameter has.</param>
        [TestCase("SomeSessionId", 0)]
        [TestCase("AnotherSessionId", 5)]
        [TestCase("EvenAnotherSessionId", 1)]
        public void OnSessionStart_NonExistentSession_AddsSessionToList(string sessionId, int additionalSessionsCount)
        {
            ModelStorage st = new ModelStorage(new Mock<IModelPersister>().Object);

            // Extra sessions get suffixed ids, e.g. "AnotherSessionId0" to "AnotherSessionId4".
            // None of them equals sessionId itself, so the sessions never collide.
            for (int i = 0; i < additionalSessionsCount; i++)
            {
                // The first argument is a placeholder that these tests never check.
                st.OnSessionStart("DUMMY", sessionId + i);
            }

            st.OnSessionStart("DUMMY", sessionId);

            // Sessions is indexed by session id, and each entry must hold its own session info.
            Assert.IsInstanceOf<ModelStorageSessionInfo>(st.Sessions[sessionId]);

            for (int i = 0; i < additionalSessionsCount; i++)
            {
                Assert.IsInstanceOf<ModelStorageSessionInfo>(st.Sessions[sessionId + i]);
            }
        }

        /// <summary>
        /// Tests that the OnSessionStart method throws an error when existent sessionId is passed.
        /// </summary>
        /// <param name="sessionId">The id for an existent session.</param>
        [TestCase("SomeSessionId")]
        [TestCase("AnotherSessionId")]
        public void OnSessionStart_ExistentSession_ThrowsError(string sessionId)
        {
            ModelStorage st = new ModelStorage(new Mock<IModelPersister>().Object);
            // Starting a session a second time with the same id must fail with a message quoting
            // that id.
            st.OnSessionStart("DUMMY", sessionId);

            ExceptionAssert.Throws<ArgumentException>(() => st.OnSessionStart("DUMMY", sessionId), string.Format("The session with the id \"{0}\" was already added!", sessionId));
        }
        #endregion

        #region OnSessionEnd
        /// <summary>
        /// Tests that the OnSessionEnd Method throws an exception when the session wasn't found.
        /// </summary>
        /// <param name="sessionId">The id for an session to be removed.</param>
        /// <param name="existingSessionsCount">The number of additional sessions to be added to the manager in addition to the one that the sessionId parameter has.</param>
        [TestCase("SomeSessionId", 1)]
        [TestCase("AnotherSessionId", 5)]
        [TestCase("EvenAnotherSessionId", 1)]
        public void OnSessionEnd_CantFindSuppliedSession_ThrowsError(string sessionId, int existingSessionsCount)
        {
            ModelStorage st = new ModelStorage(new Mock<IModelPersister>().Object);

            for (int i = 0; i < existingSessionsCount; i++)
            {
                // The existing sessions are named "0", "1" and so on, so none of them matches the
                // id being ended.
                st.OnSessionStart("DUMMY", i.ToString());
            }

            ExceptionAssert.Throws<ArgumentException>(() => st.OnSessionEnd("DUMMY", sessionId), GetSessionCannotBeFoundMessage(sessionId));
        }

        /// <summary>
        /// Tests if the OnSessionEnd action works for sessions that don't have models.
        /// </summary>
        /// <param name="sessionId">The id for an existent session that has no models.</param>
        [TestCase("AnotherSessionId")]
        [TestCase("EvenAnotherSessionId")]
        public void OnSessionEnd_HasSuppliedSessionThatDontHaveModels_RemovesSessionAndRemovesAllModelsFromTheSession(string sessionId)
        {
            #region Initialization
            var modelPersister = new Mock<IModelPersister>();

            #region Session Info
            var sessionInfo = new Mock<ModelStorageSessionInfo>();
            // A null key list stands for a session with no models. OnSessionEnd must handle it and
            // still remove the session.
            sessionInfo.Setup(x => x.GetModelKeys()).Returns((IEnumerable<string>)null);
            #endregion

            #region Storage
            var storage = new ModelStorage(modelPersister.Object,
            new KeyValuePair<string, ModelStorageSessionInfo>[] { new KeyValuePair<string, ModelStorageSessionInfo>(sessionId, sessionInfo.Object) });
            #endregion
            #endregion

            #region Execution
            storage.OnSessionEnd("DUMMY", sessionId);
            #endregion

            #region Assertions
            Assert.IsFalse(storage.Sessions.ContainsKey(sessionId));
            #endregion
        }

        /// <summary>
        /// Tests if the OnSessionEnd action works for sessions that have models.
        /// </summary>
        /// <param name="sessionId">The id for an existent session that has models.</param>
        /// <param name="modelsCount">The number of models to be added to the session.</param>
        [TestCase("EvenAnotherSessionId", 1)]
        [TestCase("AnotherSessionId", 5)]
        public void OnSessionEnd_HasSuppliedSessionThatHasModels_RemovesSessionAndRemovesAllModelsFromTheSession(string sessionId, int modelsCount)
        {
            #region Initialization
            List<string> keys = new List<string>();
            var modelPersister = new Mock<IModelPersister>();
            for (int i = 0; i < modelsCount; i++)
            {
                // The key is declared inside the loop, so each setup captures its own value rather
                // than one shared loop variable.
                var key = i.ToString();
                keys.Add(key);
                modelPersister.Setup(x => x.Remove(key));
            }

            #region Session Info
            var sessionInfo = new Mock<ModelStorageSessionInfo>();
            // The session info lists its models as plain keys "0" to "n-1".
            sessionInfo.Setup(x => x.GetModelKeys()).Returns(keys);
            #endregion

            #region Storage
            var storage = new ModelStorage(modelPersister.Object,
            new KeyValuePair<string, ModelStorageSessionInfo>[] { new KeyValuePair<string, ModelStorageSessionInfo>(sessionId, sessionInfo.Object) });
            #endregion
            #endregion

            #region Execution
            storage.OnSessionEnd("DUMMY", sessionId);
            #endregion

            #region Assertions
            // The session entry must be gone once it has ended.
            Assert.IsFalse(storage.Sessions.ContainsKey(sessionId));

            for (int i = 0; i < modelsCount; i++)
            {
                // Verify evaluates its expression right away, so capturing i inside the loop
                // checks each index. Each listed key must reach the persister's Remove exactly as
                // the session info returned it.
                modelPersister.Verify(x => x.Remove(i.ToString()));
            }
            #endregion
        }
        #endregion

        #region CleanUp
        /// <summary>
        /// Tests that the model manager cleanup calls CleanUpModel for every model of every session.
        /// </summary>
        /// <param name="sessionCount">The number of sessions to create.</param>
        /// <param name="modelsPerSession">The number of models to create for each session.</param>
        [TestCase(3, new int[] { 0, 2, 3 })]
        [TestCase(1, new int[] { 1 })]
        [TestCase(2, new int[] { 2, 3 })]
        public void CleanUp_HasModels_CallsCleanUpModel(int sessionCount, int[] modelsPerSession)
        {
            Dictionary<string, Mock<ModelStorageSessionInfo>> sessions = new Dictionary<string, Mock<ModelStorageSessionInfo>>();

            // Generate multiple sessions
            for (int i = 0; i < sessionCount; i++)
            {
                Mock<ModelStorageSessionInfo> sessionInfo = new Mock<ModelStorageSessionInfo>();

                // modelsPerSession must hold at least sessionCount entries.
                int modelCount = modelsPerSession[i];
                List<string> keys = new List<string>();
                for (int j = 0; j < modelCount; j++)
                {
                    keys.Add(j.ToString());
                }

                sessionInfo.Setup(x => x.GetModelKeys()).Returns(keys);
                // Session ids are "0", "1" and so on. Model keys restart at "0" in every session,
                // so a call is only identified by session id and key together.
                sessions.Add(i.ToString(), sessionInfo);
            }

            var modelPersister = new Mock<IModelPersister>();
            // The constructor arguments go as an object array, in the order persister then session
            // map.
            var sm = new Mock<ModelStorage>(new object[]{ modelPersister.Object, sessions.ToDictionary(x => x.Key, x => x.Value.Object)});
            // With CallBase the real CleanUp runs, while CleanUpModel is still recorded by the
            // mock so it can be verified.
            sm.CallBase = true;

            sm.Object.CleanUp();


            for (int i = 0; i < sessionCount; i++)
            {
                int modelCount = modelsPerSession[i];
                for (int j = 0; j < modelCount; j++)
                {
                    sm.Verify(x => x.CleanUpModel(i.ToString(), sessions[i.ToString()].Object, j.ToString()));
                }
            }
        }
        #endregion

        #region CleanUpModel
        /// <summary>
        /// Tests that the CleanUpModel method tries to clean up the model based on the amount of retries to clean up the supplied model.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="modelKey">The key for the model model.</param>
        /// <param name="maxRetryCount">The maximum retry count.</param>
        [TestCase("SessionId", "ModelKey", 5)]
        [TestCase("A session Id", "A model key", 1)]
        public void CleanUpModel_ModelInfoRetryCountLowerThanMaxRetryCount_TriesToCleanUp(string sessionId, string modelKey, int maxRetryCount)
        {
            var persister = new Mock<IModelPersister>();
            var storage = new Mock<ModelStorage>(new object[] { persister.Object });
            storage.CallBase = true;
            
            // MaxRetryCount is overridden so each case controls the limit.
            storage.Setup(x => x.MaxRetryCount).Returns(maxRetryCount);
            var sessionInfo = new Mock<ModelStorageSessionInfo>();

            var modelInfo = new Mock<CascadeModelPersisterModelInfo>();

            sessionInfo.Setup(x => x.GetModelInfo(modelKey)).Returns(modelInfo.Object);
            // Retry count is one below the limit, the highest value that still permits an attempt,
            // e.g. limit 5 gives 4 and limit 1 gives 0.
            modelInfo.Setup(x => x.RetryCount).Returns(maxRetryCount - 1);

            storage.Object.CleanUpModel(sessionId, sessionInfo.Object, modelKey);

            // The model info read from the session info must be passed through to TryCleanUp
            // unchanged.
            storage.Verify(x => x.TryCleanUp(sessionId, sessionInfo.Object, modelKey, modelInfo.Object));
        }
        #endregion

        #region TryCleanUp
        /// <summary>
        /// Builds a single-level storage whose only persister has the given time to live and retry
        /// limit.
        /// </summary>
        private static ModelStorage CreateStorageWithTimeToLive(Mock<IModelPersister> persister, TimeSpan timeToLive, int maxRetryCount)
        {
            List<CascadeModelPersisterConfiguration> configs = new List<CascadeModelPersisterConfiguration>()
            {
                new CascadeModelPersisterConfiguration()
                {
                    Persister = persister.Object,
                    TimeToLive = timeToLive
                }
            };

            // The second argument is passed as TimeSpan.Zero.
            return new ModelStorage(configs, TimeSpan.Zero, maxRetryCount);
        }

        /// <summary>
        /// Tests that the TryCleanUp method throws an exception when a model isn't found on its level.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="modelKey">The key for the model model.</param>
        [TestCase("Another Session Id", "Another Model Key")]
        [TestCase("A Session Id", "A Model Key")]
        public void TryCleanUp_ModelNotFoundOnItsLevel_RemovesModelKeyAndThrowsException(string sessionId, string modelKey)
        {
            var persisterLevel0 = new Mock<IModelPersister>();
            // The level-0 persister reports the model as missing, which sends TryCleanUp down its
            // not-found path.
            persisterLevel0.Setup(x => x.Get(ModelStorage.GetFullKey(modelKey, sessionId))).Returns((MVCInstanceModelBase)null);
            // Remove is also expected on level 0. The stale entry is cleared by full key even
            // though Get found nothing.
            persisterLevel0.Setup(x => x.Remove(ModelStorage.GetFullKey(modelKey, sessionId)));

            var persisterLevel1 = new Mock<IModelPersister>();

            var configs = new List<CascadeModelPersisterConfiguration>()
            {
                new CascadeModelPersisterConfiguration()
                {
                    Persister = persisterLevel0.Object,
                    TimeToLive = TimeSpan.Zero
                },
                new CascadeModelPersisterConfiguration()
                {
                    Persister = persisterLevel1.Object,
                    TimeToLive = TimeSpan.Zero
                }
            };


            // Two levels mean level 0 has a level below it to demote to.
            var storage = new ModelStorage(configs);
            var sessionInfo = new Mock<ModelStorageSessionInfo>();

            // The session info must drop the key, so the model is no longer tracked.
            sessionInfo.Setup(x => x.RemoveModelKey(modelKey));

            CascadeModelPersisterModelInfo modelInfo = new CascadeModelPersisterModelInfo()
            {
                Level = 0,
                LastAccessTime = DateTime.Now.AddMinutes(-1),
                Identifier = modelKey
            };

            // Execution
            ExceptionAssert.Throws<InvalidOperationException>(() => storage.TryCleanUp(sessionId, sessionInfo.Object, modelKey, modelInfo), "The model \"" + modelKey + "\" from session loginGUID \"" + sessionId + "\" could not be demoted because it was not found on level \"0\"!");

            // Assertions
            persisterLevel0.Verify(x => x.Remove(ModelStorage.GetFullKey(modelKey, sessionId)));
            sessionInfo.Verify(x => x.RemoveModelKey(modelKey));
        }

        /// <summary>
        /// Tests that the TryCleanUp method will still remove a model key after a model removal fails and then throw an exception when a model isn't found on its level.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="modelKey">The key for the model model.</param>
        [TestCase("A Session Id", "A Model Key")]
        public void TryCleanUp_ModelNotFoundAndRemoveFails_StillRemovesModelKeyAndThrowsDemoteException(string sessionId, string modelKey)
        {
            var persisterLevel0 = new Mock<IModelPersister>();
            persisterLevel0.Setup(x => x.Get(ModelStorage.GetFullKey(modelKey, sessionId))).Returns((MVCInstanceModelBase)null);
            // Removal on level 0 throws an IOException. The test still expects the demote
            // InvalidOperationException, so that IOException must not escape.
            persisterLevel0.Setup(x => x.Remove(ModelStorage.GetFullKey(modelKey, sessionId))).Throws(new IOException("locked"));

            var persisterLevel1 = new Mock<IModelPersister>();

            var configs = new List<CascadeModelPersisterConfiguration>()
            {
                new CascadeModelPersisterConfiguration()
                {
                    Persister = persisterLevel0.Object,
                    TimeToLive = TimeSpan.Zero
                },
                new CascadeModelPersisterConfiguration()
                {
                    Persister = persisterLevel1.Object,
                    TimeToLive = TimeSpan.Zero
                }
            };


            var storage = new ModelStorage(configs);
            var sessionInfo = new Mock<ModelStorageSessionInfo>();
            sessionInfo.Setup(x => x.RemoveModelKey(modelKey));

            CascadeModelPersisterModelInfo modelInfo = new CascadeModelPersisterModelInfo()
            {
                Level = 0,
                LastAccessTime = DateTime.Now.AddMinutes(-1),
                Identifier = modelKey
            };

            // Execution
            ExceptionAssert.Throws<InvalidOperationException>(() => storage.TryCleanUp(sessionId, sessionInfo.Object, modelKey, modelInfo), "The model \"" + modelKey + "\" from session loginGUID \"" + sessionId + "\" could not be demoted because it was not found on level \"0\"!");

            // Assertions
            sessionInfo.Verify(x => x.RemoveModelKey(modelKey));
        }

        /// <summary>
        /// Tests that the TryCleanUp throws an InvalidOperationException exception when the model that supposed to be demoted doesn't exist on the supplied level.
        /// </summary>
        /// <param name="sessionId">The session identifier.</param>
        /// <param name="modelKey">The key for the model model.</param>
        /// <param name="currentLevel">The current level of the storage where the model seems to be on.</param>
        [TestCase("Another Session Id", "Another Model Key", 5)]
        [TestCase("A Session Id", "A Model Key", 0)]
        public void TryCleanUp_ModelThatShouldBeDemotedCouldNotBeFoundAtCurrentLevel_ThrowsException(string sessionId, string modelKey, int currentLevel)
        {
            var persister = new Mock<IModelPersister>();

            int numberOfLevels = currentLevel + 1;// plus 1 for preventing a situation with currentLevel = 0 and configs.Count = 0 

            // Initializing persisters
            List<CascadeModelPersisterConfiguration> configs = new List<CascadeModelPersisterConfiguration>();
            Mock<CascadeModelPersisterConfiguration> currentLevelConfig = null;
            for (int i = 0; i < numberOfLevels; i++)
            {
                // Each level is a mocked configuration. Levels other than the current one get no
                // persister set up.
                Mock<CascadeModelPersisterConfiguration> c = new Mock<CascadeModelPersisterConfiguration>();

                // Set that the current level has the persister we need
                if (i == currentLevel)
                {
                    currentLevelConfig = c;
                    // Only the current level holds the persister. Its unstubbed Get returns null,
                    // so the model is not found there.
                    c.Setup(x => x.Persister).Returns(persister.Object);
                }

                configs.Add(c.Object);
            }

            // The configuration list is the sole constructor argument.
            var storage = new Mock<ModelStorage>(configs);
            // CallBase runs the real TryCleanUp, while ShouldDemote stays overridable below.
            storage.CallBase = true;
            
            var sessionInfo = new Mock<ModelStorageSessionInfo>();
            var modelInfo = new Mock<CascadeModelPersisterModelInfo>();
            modelInfo.Setup(x => x.Level).Returns(currentLevel);
            // Retry count stays one under the storage's own limit, so retrying is still allowed.
            modelInfo.Setup(x => x.RetryCount).Returns(storage.Object.MaxRetryCount - 1);
            // ShouldDemote is forced true for this exact model info and level configuration, so
            // the demote path is taken whatever the time values are.
            storage.Setup(x => x.ShouldDemote(modelInfo.Object, currentLevelConfig.Object)).Returns(true);

            // Executing
            ExceptionAssert.Throws<System.InvalidOperationException>(() => storage.Object.TryCleanUp(sessionId, sessionInfo.Object, modelKey, modelInfo.Object), "The model \"" + modelKey + "\" from session \"" + sessionId + "\" could not be demoted because it was not found on level \"" + currentLevel + "\"!");
        }
        #endregion
        #endregion
    }
}
