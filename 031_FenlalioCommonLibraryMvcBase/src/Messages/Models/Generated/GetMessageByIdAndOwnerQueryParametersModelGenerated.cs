/*
 * Defines the abstract parameter model for a message lookup, holding four child value nodes: a
 * 64-bit id, two strings and a Boolean. The constructor creates each node, registers it with
 * AddChildNode in declaration order and then installs the default validator. IsDirty combines the
 * base flag with each child's flag, so editing any one parameter marks the model dirty.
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
    /// GetMessageByIdAndOwnerQueryParametersModel (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessageByIdAndOwnerQueryParametersModelGenerated : MVCModelBase
    {
        #region Variables

        /// <summary>
        /// The constructor fills all four fields, and IsDirty reads them directly.
        /// </summary>
        private Int64ValueNode _messageId;
        private StringValueNode _currentUserCode;
        private StringValueNode _currentCompanyCode;
        private BooleanValueNode _getAuditFields;
        
        #endregion

        #region Properties

        public virtual Int64ValueNode MessageId
        {
            get { return _messageId; }
            // The protected setters only store the field, and a node set through them is not
            // passed to AddChildNode.
            protected set { _messageId = value; }
        }

        public virtual StringValueNode CurrentUserCode
        {
            get { return _currentUserCode; }
            protected set { _currentUserCode = value; }
        }

        public virtual StringValueNode CurrentCompanyCode
        {
            get { return _currentCompanyCode; }
            protected set { _currentCompanyCode = value; }
        }

        public virtual BooleanValueNode GetAuditFields
        {
            get { return _getAuditFields; }
            protected set { _getAuditFields = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // The check runs left to right and stops at the first true. For example, if only
                // CurrentCompanyCode is dirty, it returns true without reading _getAuditFields.
                return base.IsDirty || this._messageId.IsDirty || this._currentUserCode.IsDirty || this._currentCompanyCode.IsDirty || this._getAuditFields.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public GetMessageByIdAndOwnerQueryParametersModelGenerated() : base()
        {
            // Each node is assigned through its property and then registered, so the registered
            // child and the exposed property are the same object.
            MessageId = new Int64ValueNode();
	        this.AddChildNode(MessageId);
            CurrentUserCode = new StringValueNode();
	        this.AddChildNode(CurrentUserCode);
            CurrentCompanyCode = new StringValueNode();
	        this.AddChildNode(CurrentCompanyCode);
            GetAuditFields = new BooleanValueNode();
	        this.AddChildNode(GetAuditFields);
            
            //Setup default validator
            this.Validator = new GetMessageByIdAndOwnerQueryParametersModelValidator();
        }

        #endregion
    }
}
