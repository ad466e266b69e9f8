/*
 * Defines the abstract result-set model for a message-info lookup, holding a Guid node and two
 * string nodes. The constructor creates each node, registers it as a child and installs the
 * default validator. IsDirty is true when the base model or any of the three children is dirty.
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
    /// GetMessageInfoByIdQueryQueryResultSetModel (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessageInfoByIdQueryQueryResultSetModelGenerated : MVCModelBase
    {
        #region Variables

        /// <summary>
        /// The constructor fills these fields before any outside access to the properties or
        /// IsDirty.
        /// </summary>
        private GuidValueNode _uniqueIdentifier;
        private StringValueNode _buyerPPI;
        private StringValueNode _supplierPPI;
        
        #endregion

        #region Properties

        public virtual GuidValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            // The setter stores the field only, so a replacement node is not registered with
            // AddChildNode.
            protected set { _uniqueIdentifier = value; }
        }

        public virtual StringValueNode BuyerPPI
        {
            get { return _buyerPPI; }
            protected set { _buyerPPI = value; }
        }

        public virtual StringValueNode SupplierPPI
        {
            get { return _supplierPPI; }
            protected set { _supplierPPI = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // This is a short-circuit OR, so when only SupplierPPI is dirty, all three
                // preceding flags are read before the result becomes true.
                return base.IsDirty || this._uniqueIdentifier.IsDirty || this._buyerPPI.IsDirty || this._supplierPPI.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public GetMessageInfoByIdQueryQueryResultSetModelGenerated() : base()
        {
            // Assigning through the property before AddChildNode keeps the registered child
            // identical to the exposed one.
            UniqueIdentifier = new GuidValueNode();
	        this.AddChildNode(UniqueIdentifier);
            BuyerPPI = new StringValueNode();
	        this.AddChildNode(BuyerPPI);
            SupplierPPI = new StringValueNode();
	        this.AddChildNode(SupplierPPI);
            
            //Setup default validator
            this.Validator = new GetMessageInfoByIdQueryQueryResultSetModelValidator();
        }

        #endregion
    }
}
