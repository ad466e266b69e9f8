/*
 * Instance controller for tests that stores a DummyMVCInstanceModel in the base untyped model
 * slot. It exposes that model through a typed property. It also provides one action that completes
 * without effect and one that always throws, so tests can drive success and error paths.
 */
using System;
using Moq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements
{
    public class DummyMVCInstanceController : MVCInstanceControllerBase
    {
        /// <summary>
        /// Hides the base Model and casts the untyped model, so it throws if anything other than a
        /// DummyMVCInstanceModel was stored.
        /// </summary>
        public new DummyMVCInstanceModel Model
        {
            get { return (DummyMVCInstanceModel)base.UntypedModel; }
        }

        public void InitModel(DummyMVCInstanceModel model)
        {
            base.UntypedModel = model;
        }

        public DummyMVCInstanceController()
            : base() { }

        public DummyMVCInstanceController(CommonLibrary.MvcLib.ModelStorage.IModelStorage modelManager)
            : base(modelManager) { }

        public void SuccessAction() { }

        /// <summary>
        /// Always throws, which lets tests exercise error handling for an action.
        /// </summary>
        public void ErrorAction()
        {
            throw new Exception("This is just an exception!");
        }
    }
}
