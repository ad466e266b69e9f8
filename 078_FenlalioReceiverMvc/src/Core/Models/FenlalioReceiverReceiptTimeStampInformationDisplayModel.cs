/*
 * Defines the concrete receipt time-stamp display model and its companion node, collection and
 * validator types, each a thin subclass whose behaviour comes entirely from its counterpart base
 * class in the Generated namespace. The model constructor forwards the optional init action and
 * perspective to its base, which builds the model's child nodes and attaches a validator of the
 * type declared here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable()]
    public class FenlalioReceiverReceiptTimeStampInformationDisplayModel : FenlalioReceiverReceiptTimeStampInformationDisplayModelGenerated
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Both arguments may be null; the base class then falls back to Index for InitAction and
        /// Default for CurrentPerspective when they are read.
        /// </summary>
        public FenlalioReceiverReceiptTimeStampInformationDisplayModel(FenlalioReceiverReceiptTimeStampInformationDisplayInitActionEnum? initAction, FenlalioReceiverReceiptTimeStampInformationDisplayPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

        #endregion
    }
    

    [Serializable()]
    public class FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNode : FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNodeGenerated
    {

        #region CONSTRUCTOR

        public FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNode() { }

        /// <summary>
        /// Wraps an existing display model instance in a value node; the parameterless constructor
        /// leaves the wrapped value to the base class.
        /// </summary>
        public FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNode(FenlalioReceiverReceiptTimeStampInformationDisplayModel value) : base(value) { }
        #endregion
        
    }
    
    

    [Serializable()]
    public class FenlalioReceiverReceiptTimeStampInformationDisplayModelCollection : FenlalioReceiverReceiptTimeStampInformationDisplayModelCollectionGenerated
    {

        #region CONSTRUCTOR

        public FenlalioReceiverReceiptTimeStampInformationDisplayModelCollection() { }

        #endregion
        
    }

    [Serializable()]
    public class FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNodeCollectionValueNode : FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNodeCollectionValueNodeGenerated
    {
        #region CONSTRUCTOR

        public FenlalioReceiverReceiptTimeStampInformationDisplayModelValueNodeCollectionValueNode() { }

        #endregion
    }
    

    [Serializable()]
    public class FenlalioReceiverReceiptTimeStampInformationDisplayModelValidator : FenlalioReceiverReceiptTimeStampInformationDisplayModelValidatorGenerated
    {
        #region CONSTRUCTOR

        public FenlalioReceiverReceiptTimeStampInformationDisplayModelValidator() { }
        #endregion
    }
}
