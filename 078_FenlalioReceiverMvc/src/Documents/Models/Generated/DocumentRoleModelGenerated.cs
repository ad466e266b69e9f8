using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Receiver.Mvc.Documents.Models.Generated
{
    /// <summary>
    /// DocumentRoleModel class.
    /// </summary>
    [Serializable]
    public abstract class DocumentRoleModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _docName;
        /// <summary>
        /// Gets or sets the DocName.
        /// </summary>
        /// <value>
        /// The DocName.
        /// </value>
        public virtual StringValueNode DocName
        {
            get { return _docName; }
            protected set { _docName = value; }
        }

        private StringValueNode _docId;
        /// <summary>
        /// Gets or sets the DocId.
        /// </summary>
        /// <value>
        /// The DocId.
        /// </value>
        public virtual StringValueNode DocId
        {
            get { return _docId; }
            protected set { _docId = value; }
        }

        private BooleanValueNode _isEncrypted;
        /// <summary>
        /// Gets or sets the IsEncrypted.
        /// </summary>
        /// <value>
        /// The IsEncrypted.
        /// </value>
        public virtual BooleanValueNode IsEncrypted
        {
            get { return _isEncrypted; }
            protected set { _isEncrypted = value; }
        }

        private StringValueNode _role;
        /// <summary>
        /// Gets or sets the Role.
        /// </summary>
        /// <value>
        /// The Role.
        /// </value>
        public virtual StringValueNode Role
        {
            get { return _role; }
            protected set { _role = value; }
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
                // Reads the fields directly, so it relies on the constructor having created every
                // node; a null node would throw here. Any one changed field marks the whole model
                // as dirty.
                return base.IsDirty || _docName.IsDirty || _docId.IsDirty || _isEncrypted.IsDirty || _role.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Documents.DocumentRoleModelGenerated"/> class.
        /// </summary>
        public DocumentRoleModelGenerated()
        {
            // Each node is registered with AddChildNode straight after it is created, so the base
            // model tracks it as part of its tree.
            DocName = new StringValueNode();
            AddChildNode(DocName);

            DocId = new StringValueNode();
            AddChildNode(DocId);

            IsEncrypted = new BooleanValueNode();
            AddChildNode(IsEncrypted);

            Role = new StringValueNode();
            AddChildNode(Role);

            // A validator is attached to every new instance, including clones built through the
            // parameterless constructor.
            Validator = new DocumentRoleModelValidator();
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
        public virtual DocumentRoleModel Clone(bool markAsNew)
        {
            // Values are copied into nodes the new instance already owns, not shared, so later
            // edits on either copy leave the other unchanged.
            DocumentRoleModel clone = new DocumentRoleModel()
            {
                DocName =
                {
                    Value = DocName.Value
                },
                DocId =
                {
                    Value = DocId.Value
                },
                IsEncrypted =
                {
                    Value = IsEncrypted.Value
                },
                Role =
                {
                    Value = Role.Value
                },
                Id =
                {
                    Value = Id.Value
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
