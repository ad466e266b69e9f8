/*
 * Represents one row of a query result as a model of four string value nodes: a document's name,
 * description, file id and key location. The constructor creates each node and registers it as a
 * child, then attaches the validator. IsDirty is true when the base model or any of these nodes is
 * dirty. The companion classes wrap the row in a value node, list rows in a collection, or
 * validate a row without adding conditions.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#pragma warning disable 169       //Unused class member

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    ///<summary>
    /// VSAGetContractNoticeDocumentsQueryResultSetModelGenerated
    ///</summary>
    [Serializable]
    public abstract class VSAGetContractNoticeDocumentsQueryResultSetModelGenerated : MVCModelBase
    {
        ///<summary>
        /// DocumentName
        ///</summary>
        public virtual StringValueNode DocumentName
        {
            get { return this._documentName; }
            // Protected, so callers can read the node but not replace it.
            protected set { this._documentName = value; }
        }

        private StringValueNode _documentName;

        ///<summary>
        /// DocumentDescription
        ///</summary>
        public virtual StringValueNode DocumentDescription
        {
            get { return this._documentDescription; }
            protected set { this._documentDescription = value; }
        }

        private StringValueNode _documentDescription;

        ///<summary>
        /// DocumentFileId
        ///</summary>
        public virtual StringValueNode DocumentFileId
        {
            get { return this._documentFileId; }
            protected set { this._documentFileId = value; }
        }

        private StringValueNode _documentFileId;

        ///<summary>
        /// DocumentKeyLocation
        ///</summary>
        public virtual StringValueNode DocumentKeyLocation
        {
            get { return this._documentKeyLocation; }
            protected set { this._documentKeyLocation = value; }
        }

        private StringValueNode _documentKeyLocation;

        [JsonIgnore]
        public override bool IsDirty
        {
            get
            {
                // Reads the backing fields and stops at the first dirty one. A dirty DocumentName
                // returns true before the other three are checked.
                return
                    base.IsDirty ||
                    this._documentName.IsDirty ||
                    this._documentDescription.IsDirty ||
                    this._documentFileId.IsDirty ||
                    this._documentKeyLocation.IsDirty;
            }
        }

        public VSAGetContractNoticeDocumentsQueryResultSetModelGenerated()
        {
            // Each node is stored before AddChildNode receives it, so all four fields are non-null
            // once construction ends, as IsDirty requires.
            this.DocumentName = new StringValueNode();
            this.AddChildNode(this.DocumentName);
            this.DocumentDescription = new StringValueNode();
            this.AddChildNode(this.DocumentDescription);
            this.DocumentFileId = new StringValueNode();
            this.AddChildNode(this.DocumentFileId);
            this.DocumentKeyLocation = new StringValueNode();
            this.AddChildNode(this.DocumentKeyLocation);

            // Attached after all four children are registered.
            this.Validator = new VSAGetContractNoticeDocumentsQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class VSAGetContractNoticeDocumentsQueryResultSetModelValidatorGenerated : NodeValidator<VSAGetContractNoticeDocumentsQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without reading node, so no row is rejected by this override.
        /// </summary>
        protected override bool OnValidate(VSAGetContractNoticeDocumentsQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract class VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<VSAGetContractNoticeDocumentsQueryResultSetModel>
    {
        public VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeGenerated()
        { }

        /// <summary>
        /// Passes the given row model to the base value node; the parameterless form passes
        /// nothing.
        /// </summary>
        public VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeGenerated(VSAGetContractNoticeDocumentsQueryResultSetModel value) : base(value)
        { }
    }

    /// <summary>
    /// A collection type based on NodeBase of the row model, with nothing added.
    /// </summary>
    [Serializable]
    public abstract class VSAGetContractNoticeDocumentsQueryResultSetModelCollectionGenerated : NodeBase<VSAGetContractNoticeDocumentsQueryResultSetModel>
    { }

}
