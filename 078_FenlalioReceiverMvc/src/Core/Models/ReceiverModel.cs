/*
 * Concrete receipt model types that add nothing to their generated bases. They give the generated
 * code non-abstract types to create: Clone builds a ReceiverReceiptModel, and the model
 * constructor attaches a ReceiverReceiptModelValidator.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.Receiver.Mvc.Core.Models.Generated;
    
    #region ReceiverReceiptModel
    /// <summary>
    /// Model ReceiverReceiptModel.
    /// </summary>
    [Serializable]
    public class ReceiverReceiptModel : ReceiverReceiptModelGenerated
    {
        /// <summary>
        /// The base constructor builds all twenty child nodes and attaches the validator, so a new
        /// model is complete before any caller touches it.
        /// </summary>
        public ReceiverReceiptModel() : base()
        {
        }
    }
    #endregion
    
    #region ReceiverReceiptModelValueNode
    /// <summary>
    /// ValueNode ReceiverReceiptModelValueNode based on ReceiverReceiptModel.
    /// </summary>
    [Serializable]
    public class ReceiverReceiptModelValueNode : ReceiverReceiptModelValueNodeGenerated
    {
        public ReceiverReceiptModelValueNode() : base()
        {
        }
        
        /// <summary>
        /// Passes the given model straight to the base constructor; the parameterless form above
        /// leaves the value to the base's default.
        /// </summary>
        public ReceiverReceiptModelValueNode(ReceiverReceiptModel value) : base(value)
        {
        }
    }
    #endregion
    
    #region ReceiverReceiptModelCollection
    /// <summary>
    /// ModelCollection ReceiverReceiptModelCollection of parent ReceiverReceiptModel.
    /// </summary>
    [Serializable]
    public class ReceiverReceiptModelCollection : ReceiverReceiptModelCollectionGenerated
    {
    }
    #endregion
    
    #region ReceiverReceiptModelValueNodeCollectionValueNode
    /// <summary>
    /// ValueNodeCollectionValueNode ReceiverReceiptModelValueNodeCollectionValueNode of parent ReceiverReceiptModelValueNode.
    /// </summary>
    [Serializable]
    public class ReceiverReceiptModelValueNodeCollectionValueNode : ReceiverReceiptModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion
    
    #region ReceiverReceiptModelValidator
    /// <summary>
    /// Model validator ReceiverReceiptModelValidator<ReceiverReceiptModel>.
    /// </summary>
    [Serializable]
    public class ReceiverReceiptModelValidator : ReceiverReceiptModelValidatorGenerated
    {
    }
    #endregion
}
