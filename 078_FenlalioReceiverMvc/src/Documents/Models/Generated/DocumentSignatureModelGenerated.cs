using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentSignatureModel class.
    /// </summary>
    [Serializable]
    public abstract class DocumentSignatureModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _signatureFileId;
        /// <summary>
        /// Gets or sets the SignatureFileId.
        /// </summary>
        /// <value>
        /// The SignatureFileId.
        /// </value>
        public virtual StringValueNode SignatureFileId
        {
            get { return _signatureFileId; }
            protected set { _signatureFileId = value; }
        }

        private Int64ValueNode _documentRoleSignatureListId;
        /// <summary>
        /// Gets or sets the DocumentRoleSignatureListId.
        /// </summary>
        /// <value>
        /// The DocumentRoleSignatureListId.
        /// </value>
        public virtual Int64ValueNode DocumentRoleSignatureListId
        {
            get { return _documentRoleSignatureListId; }
            protected set { _documentRoleSignatureListId = value; }
        }

        /// <summary>
        /// Indicates whether this instance is dirty.
        /// </summary>
        /// <returns>true if the are changes made; otherwise, false.
        /// 
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsDirty
        {
            get
            {
                // Reads the fields directly, so it relies on the constructor having created both
                // nodes; either one changing marks the model dirty.
                return base.IsDirty || _signatureFileId.IsDirty || _documentRoleSignatureListId.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Documents.DocumentSignatureModelGenerated"/> class.
        /// </summary>
        public DocumentSignatureModelGenerated()
        {
            // Each node is registered with AddChildNode straight after it is created, so the base
            // model tracks it as part of its tree.
            SignatureFileId = new StringValueNode();
            AddChildNode(SignatureFileId);

            DocumentRoleSignatureListId = new Int64ValueNode();
            AddChildNode(DocumentRoleSignatureListId);

            // A validator is attached to every new instance, including clones.
            Validator = new DocumentSignatureModelValidator();
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>Clone of the current instance.</returns>
        public override object Clone()
        {
            // A plain clone keeps the source Id and does not mark the clone as new.
            return Clone(false);
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <param name="markAsNew">Indicates whether cloned instance should be marked as new (and get assigned a new random Id).</param>
        /// <returns>Clone of current instance.</returns>
        public virtual DocumentSignatureModel Clone(bool markAsNew)
        {
            // Values are copied into nodes the new instance already owns, not shared, so later
            // edits on either copy leave the other unchanged.
            DocumentSignatureModel clone = new DocumentSignatureModel()
            {
                SignatureFileId =
                {
                    Value = SignatureFileId.Value
                },
                Id =
                {
                    Value = Id.Value
                },
                DocumentRoleSignatureListId =
                {
                    Value = DocumentRoleSignatureListId.Value
                }
            };

            // MarkNew comes before the Id is replaced, so the copied Id is dropped and the clone
            // gets a fresh random one.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            return clone;
        }
    }
}
