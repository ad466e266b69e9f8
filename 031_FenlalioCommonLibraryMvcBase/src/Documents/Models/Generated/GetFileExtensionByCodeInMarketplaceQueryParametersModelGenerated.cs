using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryParametersModel
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryParametersModelGenerated : MVCModelBase
    {
        //Children values holders.
        private StringValueNodeCollection _codes;
        public virtual StringValueNodeCollection Codes
        {
            get { return _codes; }
            protected set { _codes = value; }
        }
        /// <summary>
        /// This property is used to determine if the model is "dirty".
        /// If pages, etc. want to customize the dirty logic, they should override this property.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Only the Codes collection is tracked. A new child node must be added to this
                // check as well, or edits to it will not mark the model dirty.
                return base.IsDirty || _codes.IsDirty;
            }
        }

        #region Constructors

        public GetFileExtensionByCodeInMarketplaceQueryParametersModelGenerated()
            : base()
        {
            // The node is created before AddChildNode, so it is never null when IsDirty reads the
            // backing field.
            Codes = new StringValueNodeCollection();
            AddChildNode(Codes);

            // The validator is created per instance, so each model carries its own validation
            // rules.
            Validator = new GetFileExtensionByCodeInMarketplaceQueryParametersModelValidator();
        }

        #endregion
    }
}
