/*
 * Declares the concrete model, value node, collection, collection value node and validator types
 * for the receipt attachments information display. Each one derives from its generated abstract
 * base and adds nothing except forwarding constructors. The model hands its optional init action
 * and perspective straight to the generated base, which builds the child node tree; the value node
 * either starts empty or wraps a given model instance.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.Receiver.Entities;
    using Fenlalio.Receiver.Services.Implementation;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Mvc.Documents.Models;
    using Fenlalio.Receiver.Mvc.Core.Models.Generated;

    /// <summary>
    /// it shows document informations, name, description and hash
    /// 
    /// it shows signature informations
    /// 
    /// it shows certificate informations
    /// 
    /// it shows document attachments
    /// </summary>
    [System.Serializable()]
    public class FenlalioReceiverReceiptAttachmentsInformationDisplayModel : Fenlalio.Receiver.Mvc.Core.Models.Generated.FenlalioReceiverReceiptAttachmentsInformationDisplayModelGenerated
    {
        /// <summary>
        /// Both arguments may be null. The generated base stores them as given and resolves null
        /// only when they are read: to Index for InitAction, fixed on first read, and to Default
        /// for CurrentPerspective on every read.
        /// </summary>
        public FenlalioReceiverReceiptAttachmentsInformationDisplayModel(Nullable<FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum> initAction, Nullable<FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum> initPerspective) :
                base(initAction, initPerspective)
        {
        }
    }
    
    [System.Serializable()]
    public class FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNode : FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNodeGenerated
    {
        /// <summary>
        /// Forwards to the parameterless generated base without supplying a model instance.
        /// </summary>
        public FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNode() : 
                base()
        {
        }
        
        /// <summary>
        /// Passes the given model unchanged through the generated base to MVCModelValueNodeBase; no
        /// check on the value is made at either layer.
        /// </summary>
        public FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNode(FenlalioReceiverReceiptAttachmentsInformationDisplayModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Adds no members to the generated collection, whose base is NodeBase of the display model.
    /// </summary>
    [System.Serializable()]
    public class FenlalioReceiverReceiptAttachmentsInformationDisplayModelCollection : FenlalioReceiverReceiptAttachmentsInformationDisplayModelCollectionGenerated
    {
    }
    
    /// <summary>
    /// ValueNode of FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNode type
    /// </summary>
    [System.Serializable()]
    public class FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNodeCollectionValueNode : FenlalioReceiverReceiptAttachmentsInformationDisplayModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// Validation class for FenlalioReceiverReceiptAttachmentsInformationDisplayModel.
    /// </summary>
    [System.Serializable()]
    public class FenlalioReceiverReceiptAttachmentsInformationDisplayModelValidator : FenlalioReceiverReceiptAttachmentsInformationDisplayModelValidatorGenerated
    {
    }
}
