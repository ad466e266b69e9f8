/*
 * Defines the abstract result-set model that holds one date-time value node. The constructor
 * creates that node, registers it as a child and then assigns the default validator. IsDirty
 * reports a change when either the base model or that child is dirty.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;

    /// <summary>
    /// GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModel (generated)
    /// </summary>
    [Serializable]
    public abstract class GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelGenerated : MVCModelBase
    {
        #region Variables

        /// <summary>
        /// The constructor fills this field once, and IsDirty reads it directly.
        /// </summary>
        private DateTimeValueNode _lastMessageSentDateTime;
        
        #endregion

        #region Properties

        public virtual DateTimeValueNode LastMessageSentDateTime
        {
            get { return _lastMessageSentDateTime; }
            // This setter only stores the field, and unlike the constructor it does not call
            // AddChildNode for the new node.
            protected set { _lastMessageSentDateTime = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // The check short-circuits, so when base.IsDirty is true the child is not
                // consulted.
                return base.IsDirty || this._lastMessageSentDateTime.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelGenerated() : base()
        {
            // The node is assigned before AddChildNode so that the very instance exposed by the
            // property is the one registered.
            LastMessageSentDateTime = new DateTimeValueNode();
	        this.AddChildNode(LastMessageSentDateTime);
            
            //Setup default validator
            this.Validator = new GetLastMessageSentDateTimeByBuyerPPIQueryResultSetModelValidator();
        }

        #endregion
    }
}
