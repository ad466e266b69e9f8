/*
 * Builds the generated base of an envelope entity as a tree of value nodes: a name, a description,
 * a collection of documents and a package-envelopes id, each created in the constructor and
 * registered as a child. The Documents setter hooks the collection's add and remove events, so a
 * document added gets this envelope's Id copied into its EnvelopeDocumentsId and a removed one has
 * it cleared. IsDirty combines the base flag with every child's flag. Clone copies all values,
 * deep-clones the documents, can give the copy a fresh random Id, and then points every cloned
 * document at the copy's Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract partial class EnvelopeModelGenerated : MVCEntityModelBase
    {
        #region Fields
        StringValueNode _name;
        StringValueNode _description;
        DocumentModelValueNodeCollectionValueNode _documents;
        Int64ValueNode _fenlalioPackageEnvelopesId;
        #endregion
        #region Properties

        /// <summary>
        /// Gets/protected sets a '<see cref="StringValueNode" />' value node.
        /// </summary>
        public virtual StringValueNode Name 
        { 
            get { return _name; } 
            protected set { _name = value; } 
        }
        /// <summary>
        /// Gets/protected sets a '<see cref="StringValueNode" />' value node.
        /// </summary>
        public virtual StringValueNode Description 
        { 
            get { return _description; } 
            protected set { _description = value; } 
        }
        /// <summary>
        /// Gets/protected sets a '<see cref="DocumentModelValueNodeCollectionValueNode" />' value node.
        /// </summary>
        public virtual DocumentModelValueNodeCollectionValueNode Documents 
        { 
            get { return _documents; }
            protected set
            {
                // Skipping an unchanged assignment keeps the handlers from being attached twice to
                // the same collection.
                if (_documents != value)
                {
                    // The old collection is unhooked first, so it can no longer write envelope ids
                    // into the documents it still holds.
                    if (_documents != null)
                    {
                        _documents.AddedValueItem -= DocumentsOnAddedValueItem;
                        _documents.RemovedValueItem -= DocumentsOnRemovedValueItem;
                    }
                    _documents = value;
                    if (_documents != null)
                    {
                        _documents.AddedValueItem += DocumentsOnAddedValueItem;
                        _documents.RemovedValueItem += DocumentsOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// Clears the document's back-link once it leaves this envelope's collection.
        /// </summary>
        private void DocumentsOnRemovedValueItem(DocumentModelValueNode childNode)
        {
            childNode.Value.EnvelopeDocumentsId.Value = null;
        }
        private void DocumentsOnAddedValueItem(DocumentModelValueNode childNode)
        {
            // Copies the Id value at the moment of adding, so a later change to Id is not passed
            // on to documents already in the collection.
            childNode.Value.EnvelopeDocumentsId.Value = Id.Value;
        }
        /// <summary>
        /// Gets/protected sets a '<see cref="Int64ValueNode" />' value node.
        /// </summary>
        public virtual Int64ValueNode FenlalioPackageEnvelopesId 
        { 
            get { return _fenlalioPackageEnvelopesId; } 
            protected set { _fenlalioPackageEnvelopesId = value; } 
        }
        #endregion
        #region Methods
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.EnvelopeModelGenerated"/> class.
        /// </summary>
        public EnvelopeModelGenerated()
            : base()
        {
            //Instantiate value nodes;
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            // Assigned through the property rather than the field, so the add/remove handlers are
            // attached from the start.
            Documents = new DocumentModelValueNodeCollectionValueNode();
            AddChildNode(Documents);
            FenlalioPackageEnvelopesId = new Int64ValueNode();
            AddChildNode(FenlalioPackageEnvelopesId);
            // Setup Validator
            this.Validator = new EnvelopeModelValidator();
        }
        #endregion
        #region Public methods
        #region Validation

        /// <summary>
        /// Gets the current instance dirty status.
        /// </summary>
        /// <returns>The dirty status of the instance.</returns>
        public override bool IsDirty
        {
            get
            {
                // Reads the backing fields the constructor filled; the first dirty node ends the
                // check early.
                return 
                    base.IsDirty
                     || _name.IsDirty
                     || _description.IsDirty
                     || _documents.IsDirty
                     || _fenlalioPackageEnvelopesId.IsDirty
                    ;
            }
        }
        #endregion
        #region Cloning

        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Clones the current instance.
        /// </summary>
        /// <returns></returns>
        public virtual EnvelopeModel Clone(bool markAsNew)
        {
            var newNode = new EnvelopeModel();
            newNode.Name.Value = Name.Value;
            newNode.Description.Value = Description.Value;
            // A new collection is built only when the source holds at least one document;
            // otherwise the copy keeps the Documents value its own constructor gave it.
            if(Documents.HasValue && Documents.Value.ChildNodesCount > 0)
            {
                newNode.Documents.Value = new NodeBase<DocumentModelValueNode>();
                foreach(var childNode in Documents.Value)
                {
                    // Each document is cloned with the same markAsNew flag, so a "new" copy has
                    // new documents all the way down.
                    newNode.Documents.Value.AddChildNode(new DocumentModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
            // The Id is copied before the markAsNew branch, so Clone(false) returns a copy that
            // shares the source's Id.
            newNode.Id.Value = Id.Value;
            newNode.FenlalioPackageEnvelopesId.Value = FenlalioPackageEnvelopesId.Value;
            if (markAsNew)
            {
                newNode.MarkNew();
                // Replaces the whole Id node rather than its value, after MarkNew has run.
                newNode.Id = GenerateRandomId();
            }
            // Runs after the Id is final, so with Clone(true) the documents point at the copy's
            // random Id and not at the source's Id.
            if (newNode.Documents.HasValue)
            {
                foreach (var childNode in newNode.Documents.Value)
                {
                    childNode.Value.EnvelopeDocumentsId.Value = newNode.Id.Value;
                }
            }
            return newNode;
        }
        #endregion
        #endregion
        #endregion
    }
}
