using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetOwnersByFileHashNameQueryResultSetModel
    /// </summary> 
    [Serializable]
    public abstract class GetOwnersByFileHashNameQueryResultSetModelGenerated : MVCModelBase
    {
        //Children values holders.
        private StringValueNode _ownerCode;
        public virtual StringValueNode OwnerCode
        {
            get { return _ownerCode; }
            protected set { _ownerCode = value; }
        }
        private StringValueNode _ownerType;
        public virtual StringValueNode OwnerType
        {
            get { return _ownerType; }
            protected set { _ownerType = value; }
        }
        /// <summary>
        /// This property is used to determine if the model is "dirty".
        /// If pages, etc. want to customize the dirty logic, they should override this property.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // OwnerCode and OwnerType are both checked. The fields are never null because the
                // constructor assigns them.
                return base.IsDirty || _ownerCode.IsDirty || _ownerType.IsDirty;
            }
        }

        #region Constructors

        public GetOwnersByFileHashNameQueryResultSetModelGenerated()
            : base()
        {
            // Children are created and registered before the validator is set.
            OwnerCode = new StringValueNode();
            AddChildNode(OwnerCode);
            OwnerType = new StringValueNode();
            AddChildNode(OwnerType);

            // Per-instance validator for the owner lookup row.
            Validator = new GetOwnersByFileHashNameQueryResultSetModelValidator();
        }

        #endregion
    }
}
