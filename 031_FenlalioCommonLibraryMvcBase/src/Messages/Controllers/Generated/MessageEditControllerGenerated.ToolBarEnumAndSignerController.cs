using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated {
    /// <summary>
    /// A class representing the MVC Controller proxy
    /// </summary>
    public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel> {
        /// <summary>
        /// All declarations of this Controller in the same hierarchy
        /// EditModel
        /// </summary>
        protected enum ToolBarEnum {
            /// <summary>
            /// Order of members is kept as declared; code elsewhere may rely on the underlying enum
            /// values, so new actions belong at the end.
            /// </summary>
            Back,
            SaveDraft,
            Send,
            SignAndSend,
            ClosePopUp,
        }

        /// <summary>
        /// Copies only the fields that belong to the current init action into the request; any
        /// other action leaves the request untouched, with no id set.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitMessageEditModelRequestMessage req) {
            switch (base.Model.InitAction) {
                // Editing needs the full identity of the existing message plus the previous model
                // key and child node id, so the init transaction can restore the surrounding
                // context.
                case MessageEditInitActionEnum.Edit: {
                    req.Id = _editId;
                    req.UniqueIdentifier = _editUniqueIdentifier;
                    req.PrevModelKey = _editPrevModelKey;
                    req.ModelKeyChildNodeIdToGetPPI = _editModelKeyChildNodeIdToGetPPI;
                    // The action name is sent as the enum's text, so renaming an enum member
                    // changes what the server receives.
                    req.ControllerInitActionName = MessageEditInitActionEnum.Edit.ToString();
                    break;
                }

                // A reply carries only the id of the message being answered; the other identifying
                // fields stay unset.
                case MessageEditInitActionEnum.Reply: {
                    req.Id = _replyId;
                    req.ControllerInitActionName = MessageEditInitActionEnum.Reply.ToString();
                    break;
                }
            }

        }


        /// <summary>
        /// Lazily creates the embedded uploader, so callers always get a controller with its model
        /// loaded, on first or later access.
        /// </summary>
        protected DocumentUploaderController GetSignerController() {
            // if this is the first access on the included controller, initialize the application element(meaning initialize the view element includes if any)
            if (_incSigner == null) InitializeSignerElement();
            // in case the included controller is not already initialized, load the model of the DocumentUploaderController
            if (_incSigner.IncludedController == null) {
                // Load the included DocumentUploaderController's model through the creator stored in the view element include
                _incSigner.ModelCreator.LoadModel(_incSigner);
            }
            // return the instance of the included controller.
            return _incSigner.IncludedController;
        }

    }

}
