/*
 * Defines the abstract parameter model for listing messages by box address and type, holding a
 * string node, a 32-bit integer node and two 64-bit index nodes. The constructor creates and
 * registers each node as a child in declaration order, then installs the default validator.
 * IsDirty reports true when the base model or any of the four children is dirty.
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
    /// GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModel (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelGenerated : MVCModelBase
    {
        #region Variables

        /// <summary>
        /// The constructor creates all four nodes, and IsDirty reads them directly.
        /// </summary>
        private StringValueNode _messageBoxAddress;
        private Int32ValueNode _messageType;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        
        #endregion

        #region Properties

        public virtual StringValueNode MessageBoxAddress
        {
            get { return _messageBoxAddress; }
            // The protected setters only replace the field and do not register the node as a
            // child.
            protected set { _messageBoxAddress = value; }
        }

        public virtual Int32ValueNode MessageType
        {
            get { return _messageType; }
            protected set { _messageType = value; }
        }

        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // The check runs left to right and stops at the first dirty flag, so if only
                // StartIdx changed, _endIdx is never read.
                return base.IsDirty || this._messageBoxAddress.IsDirty || this._messageType.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelGenerated() : base()
        {
            MessageBoxAddress = new StringValueNode();
	        this.AddChildNode(MessageBoxAddress);
            MessageType = new Int32ValueNode();
	        this.AddChildNode(MessageType);
            // StartIdx and EndIdx are independent nodes, and nothing here relates one to the
            // other.
            StartIdx = new Int64ValueNode();
	        this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
	        this.AddChildNode(EndIdx);
            
            //Setup default validator
            this.Validator = new GetMessagesByMessageBoxAddressAndMessageTypeQueryParametersModelValidator();
        }

        #endregion
    }
}
