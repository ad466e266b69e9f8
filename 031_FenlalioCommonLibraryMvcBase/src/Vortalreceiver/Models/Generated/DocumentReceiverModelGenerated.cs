/*
 * Holds a document receiver entity made of four string child nodes and one document value node.
 * The model keeps the contained document linked back to it. A handler on the document node writes
 * this model's Id into the document's DocumentReceiverDocumentId whenever the node's value
 * changes, and clears that id on the document being replaced. The constructor assigns Document
 * through its property so the handler gets attached. Clone copies every field, deep-clones the
 * document and can give the copy a new identity. It sets the document's back-reference again once
 * the clone's Id is final.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
                    
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class DocumentReceiverModelGenerated : 
        MVCEntityModelBase
    {
        #region [ Children ]
    
        private StringValueNode _userCode;
        private StringValueNode _country;
        private StringValueNode _companyCode;
        private StringValueNode _username;
        private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode _document;

        public virtual StringValueNode UserCode
        {
            get
            {
                return _userCode;
            }
            protected set
            {
                _userCode = value;
            }
        }

        public virtual StringValueNode Country
        {
            get
            {
                return _country;
            }
            protected set
            {
                _country = value;
            }
        }

        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }

        public virtual StringValueNode Username
        {
            get
            {
                return _username;
            }
            protected set
            {
                _username = value;
            }
        }

        /// <summary>
        /// The setter attaches the value-changed handler only when the incoming node holds no
        /// document at assignment time. A node assigned with a document already in it gets no
        /// handler, so later changes to that node do not update back-references.
        /// </summary>
        public virtual DocumentModelValueNode Document
        {
            get
            {
                return _document;
            }
            protected set
            {
                if (_document != value)
                {
                    // Detaches the handler from the outgoing node, under the same empty-value
                    // condition that is used when attaching it.
                    if (_document != null && _document.Value == null)
                    {
                        _document.TypedValueChanged -= _document_TypedValueChanged;
                    }
                    _document = value;
                    if (_document != null && _document.Value == null)
                    {
                        _document.TypedValueChanged += _document_TypedValueChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the back-reference from the old document to the new one. For example, replacing
        /// document A with B sets A.DocumentReceiverDocumentId to null and B's to this model's
        /// current Id. The Id is read at the moment of the change, so a later change of Id does not
        /// reach the document.
        /// </summary>
        private void _document_TypedValueChanged(ValueNodeValueChangedEventArguments<DocumentModel, INode> args)
        {
            if (args.OldValue != null)
                args.OldValue.DocumentReceiverDocumentId.Value = null;
            if (args.NewValue != null)
                args.NewValue.DocumentReceiverDocumentId.Value = this.Id.Value;
        }
        #endregion

        #region [ IsDirty ]
        /// <summary>
        /// Short-circuits in declaration order. It includes the document node's own flag, and it
        /// needs every child field to be non-null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return         
                base.IsDirty ||
        _userCode.IsDirty ||
        _country.IsDirty ||
        _companyCode.IsDirty ||
        _username.IsDirty ||
        _document.IsDirty;
            }
        }
        #endregion
        #region [ Constructor ]
        public DocumentReceiverModelGenerated()
        {
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            
            Country = new StringValueNode();
            AddChildNode(Country);
            
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            
            Username = new StringValueNode();
            AddChildNode(Username);
            
            // Assigned through the property rather than the field, so the setter can attach the
            // back-reference handler when the fresh node is empty.
            Document = new DocumentModelValueNode();
            AddChildNode(Document);
            
            // Installs the concrete validator after all children are in place.
            Validator = new Vortalreceiver.Models.DocumentReceiverModelValidator();
            
        }
        #endregion
        
        #region [ ICloneable ]
        /// <summary>
        /// The ICloneable form keeps the source's Id and never calls MarkNew.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        public virtual DocumentReceiverModel Clone(bool markAsNew)
        {
            // The new model's constructor builds its own child nodes and handler, so the copy
            // shares no nodes with the source.
            DocumentReceiverModel clone = new DocumentReceiverModel();
        
            clone.UserCode.Value = this.UserCode.Value;
            clone.Country.Value = this.Country.Value;
            clone.CompanyCode.Value = this.CompanyCode.Value;
            clone.Username.Value = this.Username.Value;
            // Clones the document with the same markAsNew flag, or leaves the clone without a
            // document when the source has none. Setting the value here can fire the clone's
            // handler before the Id below has been copied.
            clone.Document.Value = this.Document.HasValue ? this.Document.Value.Clone(markAsNew) : null;
            // Without markAsNew the clone keeps the source's Id, so the two models carry the same
            // identity.
            clone.Id.Value = this.Id.Value;
        
            if (markAsNew)
            {
                clone.MarkNew();
                // Replaces the clone's whole Id node with the one GenerateRandomId returns, rather
                // than changing the existing node's Value.
                clone.Id = GenerateRandomId();
            }
            // The document was linked to the clone's Id as it was when assigned, so the link is
            // set again to its final Id.
            if (clone.Document.HasValue)
                clone.Document.Value.DocumentReceiverDocumentId.Value = clone.Id.Value;
        
            return clone;
        }
        #endregion        
    }
}
