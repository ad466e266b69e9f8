/*
 * Gives tests a concrete controller over DummyMVCInstanceModel, so the base class members can be
 * called on a plain instance or through a Moq mock of this type.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Practices.Mvc.Tests.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.Practices.Mvc.Tests.Controllers
{
    public class DummyMVCControllerBase : MVCControllerBase<DummyMVCInstanceModel>
    {
        /// <summary>
        /// Does nothing, so this override sets up no model state.
        /// </summary>
        protected override void InitModelInternal()
        {
        }

        /// <summary>
        /// A test that reaches the before-action or after-action hook fails with
        /// NotImplementedException.
        /// </summary>
        public override bool ExecuteBeforeActionMetaAction(string actionName)
        {
            throw new NotImplementedException();
        }

        public override void ExecuteAfterActionMetaAction(string actionName)
        {
            throw new NotImplementedException();
        }
    }
}
