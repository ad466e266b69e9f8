using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetFileExtensionByCodeInMarketplaceQueryResultSetModel
    /// </summary> 
    [Serializable]
    public abstract class GetFileExtensionByCodeInMarketplaceQueryResultSetModelGenerated : MVCModelBase
    {
        //Children values holders.
        private StringValueNode _code;
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }
        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }
        private StringValueNode _extension;
        public virtual StringValueNode Extension
        {
            get { return _extension; }
            protected set { _extension = value; }
        }
        /// <summary>
        /// This property is used to determine if the model is "dirty".
        /// If pages, etc. want to customize the dirty logic, they should override this property.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any changed child, Code, Name or Extension, marks the whole result dirty. A new
                // field must be added here.
                return base.IsDirty || _code.IsDirty || _name.IsDirty || _extension.IsDirty;
            }
        }

        #region Constructors

        public GetFileExtensionByCodeInMarketplaceQueryResultSetModelGenerated()
            : base()
        {
            // Each node is created and then registered as a child in the same order as the
            // properties. Unregistered nodes would be skipped by tree operations.
            Code = new StringValueNode();
            AddChildNode(Code);
            Name = new StringValueNode();
            AddChildNode(Name);
            Extension = new StringValueNode();
            AddChildNode(Extension);

            // Assigned last, after every child exists.
            Validator = new GetFileExtensionByCodeInMarketplaceQueryResultSetModelValidator();
        }

        #endregion
    }
}
