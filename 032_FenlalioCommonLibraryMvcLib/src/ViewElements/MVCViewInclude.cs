/*
 * Embeds another controller's view inside the current page. The non-generic base exists so callers
 * can ask any include for its controller, and it answers null. The generic include first asks its
 * ModelCreator to load the model. It then writes a hidden field holding the model key and renders
 * one element of the included controller, looked up by RenderElementId, in this element's view
 * mode. Finally it copies the screen codes the included controller collected up to that
 * controller's parent.
 */
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewInclude : MVCViewElement
    {
        public MVCViewInclude(string sentenceCode = null)
            : base(sentenceCode)
        { }

        /// <summary>
        /// The base version returns null. The generic subclass overrides it to return
        /// IncludedController.
        /// </summary>
        public virtual MVCControllerBase GetIncludedController()
        {
            return null;
        }
    }


    /// <summary>
    /// T is the included controller type, which must have a parameterless constructor. M is its
    /// tree-node model type. PM is a third model type that appears only in the ModelCreator's type
    /// arguments.
    /// </summary>
    public class MVCViewInclude<T, M, PM> : MVCViewInclude, IMVCViewInclude
        where T : MVCControllerBase<M>, new()
        where M : MVCInstanceModelBase, INode
        where PM : MVCInstanceModelBase
    {
        public MVCViewInclude(string sentenceCode = null)
            : base(sentenceCode)
        { }

        ////
        // Properties
        ////
        private IValueWrapper<string> _modelkey = new StringValueWrapper();
        public virtual IValueWrapper<string> ModelKey
        {
            get { return _modelkey; }
            set { _modelkey = value; }
        }

        private T _includedController = null;
        public T IncludedController
        {
            get { return _includedController; }
            set { _includedController = value; }
        }

        public IMVCIncludeModelCreator<T, M, PM> ModelCreator { get; set; }


        public string Name { get; set; }

        public IMVCViewElement RenderElement { get; set; }

        public string RenderElementId { get; set; }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // Loading runs before anything is written, and ModelCreator must be set. The rendering
            // below reads ModelKey and IncludedController.
            this.ModelCreator.LoadModel(this);


            // MODEL PERSISTANCE HIDDEN //
            MVCViewHidden modelKeyHdn = new MVCViewHidden();
            modelKeyHdn.Controller = this.Controller;
            modelKeyHdn.Id = "ModelKey";
            modelKeyHdn.Value = this.ModelKey;
            modelKeyHdn.Render(writer);

            
            var IncludedController = this.IncludedController;

            // Returns the included controller's element with that id. A null result means nothing
            // is rendered for the view, but the hidden field and the screen-code copy still
            // happen.
            var controller = IncludedController.GetViewElementInstance(RenderElementId);
            if (controller != null)
            {
                controller.ViewMode = ViewMode;
                controller.Render(writer);
            }


            var parentController = this.IncludedController as MVCControllerBase;

            // save the generated screencodes to the parent controller so they are later included in the client script when rendered as json

            if (parentController.ParentController != null)
            {
                // AddIfNew keeps the parent's list free of duplicates when several includes report
                // the same screen code.
                parentController.IncludedScreenCodes.ForEach((screencode) => parentController.ParentController.IncludedScreenCodes.AddIfNew(screencode));
            }

        }

        public override MVCControllerBase GetIncludedController()
        {
            return this.IncludedController;
        }

        /// <summary>
        /// The empty override stops the base tag-name check from running for this element, which
        /// defines no TagName of its own.
        /// </summary>
        protected override void ValidateTagName()
        {
        }
    }

}
