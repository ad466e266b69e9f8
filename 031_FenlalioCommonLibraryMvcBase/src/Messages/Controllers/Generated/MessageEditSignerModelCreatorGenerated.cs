using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated {
    ///<summary>
    /// A public class representing a MVC Controller include, used in the hierarchy of the current one's. Since you can include only loaded models, there is a creator, that initializes the APS included controller's instance, whether it is loaded from cache, or awaits for another extended class to load the model, or creates a new one.
    /// After this creator finishes its job, it provides the included classes with model and instance controller. You can override the methods here in order to extend and add data to the model, as well as when/before it gets loaded.
    ///</summary>
    public class MessageEditSignerModelCreatorGenerated : IMVCIncludeModelCreator<DocumentUploaderController, DocumentUploaderModel, MessageEditModel> {
        /// <summary>
        /// The model of the parent controller that holds the include.
        /// </summary>
        public MessageEditModel ParentModel { get; set; }
        /// <summary>
        /// Creates the new instance of the appropriate MessageEditSignerModelCreator, by passing the model of the parent controller
        /// </summary>
        /// <param name="parentModel"></param>
        public MessageEditSignerModelCreatorGenerated(MessageEditModel parentModel) {
            // The parent model is shared, not copied: the creator later writes the signer model
            // key back into it.
            ParentModel = parentModel;
        }

        /// <summary>
        /// Loads the required include. Creates the included controller, passes the context, the parent controller and the stored model key.
        /// When the included controller has no model yet, a new one is created from the parent model's data, added as a child model of the parent,
        /// given the client id of the include as its view elements prefix, and its model key is stored in the parent model.
        /// Finally the elements of the included controller are initialized.
        ///</summary>
        ///<param name="includeElement">The include view element, which receives the included controller</param>
        public virtual void LoadModel(MVCViewInclude<DocumentUploaderController, DocumentUploaderModel, MessageEditModel> includeElement) {
            // A fresh controller is built on every load; only the model key links it to a model
            // stored earlier.
            includeElement.IncludedController = new DocumentUploaderController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            //pass the model key(se note in MvcLib)
            if (ParentModel.SignerModelKey.HasValue) includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.SignerModelKey.Value);
            if (includeElement.IncludedController.Model == null) {
                // Init transaction must run here because a brand-new model has no data yet.
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                //this form has its element(s) initialized, do not recall this method
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Every Value used here is dereferenced unguarded, so the parent model must have
                // these fields, including the message market, filled before the include loads.
                includeElement.IncludedController.MultiSignatureMessagesInclude(ParentModel.DocumentIds.Value, ParentModel.SaveToCompanyDocs.Value.Value, ParentModel.CustomOwnerCodes.Value, ParentModel.CustomOwnerTypes.Value, ParentModel.SignatureType.Value, ParentModel.StorageType.Value, false, string.Empty, ParentModel.MessageUniqueIdentifier.Value, ParentModel.CheckTimestampBalance.Value.Value, ParentModel.Message.Value.Market.Value);
                InitIncludeModel(includeElement);
                // Registering as a child and storing the key lets later requests reload this same
                // uploader model instead of building a new one.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The include's client id becomes the prefix so the uploader's inputs do not
                // collide with the parent form's names.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.SignerModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These hooks run whether the model was new or reloaded, in bind, before, build, after
            // order.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Extension point: runs after the uploader model is created and before it is attached to
        /// the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<DocumentUploaderController, DocumentUploaderModel, MessageEditModel> includeElement) {
        }

    }

}
