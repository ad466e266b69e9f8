/*
 * Holds the fields of a receiver envelope as value nodes attached as children of the model. The
 * constructor creates each node, registers it with AddChildNode and then sets the validator.
 * IsDirty reports a change if the model itself or any field node has one. Clone builds a new
 * FenlalioReceiverEnvelopeModel and copies the scalar values. It rebuilds the document and role
 * lists item by item, cloning each nested model, and clones the receipt. With markAsNew the copy
 * is marked new and given a random id.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.Receiver.Mvc.Documents.Models;

    [Serializable]
    public abstract class FenlalioReceiverEnvelopeModelGenerated : MVCEntityModelBase
    {
      #region Fields
        /// <summary>
        /// Each field holds one child value node. This class assigns them only in its constructor,
        /// so IsDirty and Clone read them without null checks.
        /// </summary>
        private StringValueNode _procedureReference;
        private StringValueNode _proposalReference;
        private StringValueNode _proposalDescription;
        private StringValueNode _country;
        private StringValueNode _username;
        private StringValueNode _companyCode;
        private StringValueNode _buyerCountry;
        private StringValueNode _buyerVat;
        /// <summary>
        /// A collection value node whose Value is a NodeBase of document value nodes; Clone
        /// rebuilds this list item by item.
        /// </summary>
        private FenlalioReceiverDocumentModelValueNodeCollectionValueNode _documents;
        private DocumentRoleModelValueNodeCollectionValueNode _documentsRole;
        /// <summary>
        /// A single nested receipt model; Clone copies it only when the node has a value.
        /// </summary>
        private ReceiverReceiptModelValueNode _receipt;
      #endregion // Fields

      #region Properties
        /// <summary>
        /// Setters are protected, so outside code changes the data through the node's Value rather
        /// than by swapping the node itself.
        /// </summary>
        public virtual StringValueNode ProcedureReference
        {
            get
            { 
                return _procedureReference;
            }

            protected set 
            {
                _procedureReference = value;
            }            
        }

        public virtual StringValueNode ProposalReference
        {
            get
            { 
                return _proposalReference;
            }

            protected set 
            {
                _proposalReference = value;
            }            
        }

        public virtual StringValueNode ProposalDescription
        {
            get
            { 
                return _proposalDescription;
            }

            protected set 
            {
                _proposalDescription = value;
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

        public virtual StringValueNode BuyerCountry
        {
            get
            { 
                return _buyerCountry;
            }

            protected set 
            {
                _buyerCountry = value;
            }            
        }

        public virtual StringValueNode BuyerVat
        {
            get
            { 
                return _buyerVat;
            }

            protected set 
            {
                _buyerVat = value;
            }            
        }

        public virtual FenlalioReceiverDocumentModelValueNodeCollectionValueNode Documents
        {
            get
            { 
                return _documents;
            }

            protected set 
            {
                _documents = value;
            }            
        }

        public virtual DocumentRoleModelValueNodeCollectionValueNode DocumentsRole
        {
            get
            { 
                return _documentsRole;
            }

            protected set 
            {
                _documentsRole = value;
            }            
        }

        public virtual ReceiverReceiptModelValueNode Receipt
        {
            get
            { 
                return _receipt;
            }

            protected set 
            {
                _receipt = value;
            }            
        }

      /// <summary>
      /// Short-circuits on the first dirty node: if only BuyerVat changed, the check runs through
      /// the earlier fields, stops at _buyerVat and returns true.
      /// </summary>
      public override bool IsDirty
        {
            get
            {              
               return base.IsDirty || _procedureReference.IsDirty || _proposalReference.IsDirty || _proposalDescription.IsDirty || _country.IsDirty || _username.IsDirty || _companyCode.IsDirty || _buyerCountry.IsDirty || _buyerVat.IsDirty || _documents.IsDirty || _documentsRole.IsDirty || _receipt.IsDirty;
            }
        }

      #endregion // Properties

      #region Constructors
      /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioReceiverEnvelopeModelGenerated"/> class.
        /// </summary>
        public FenlalioReceiverEnvelopeModelGenerated()
         {
         // Each node is assigned through its property and then added as a child of this model; the
         // validator is assigned only after all eleven children exist.
         ProcedureReference = new StringValueNode();
         AddChildNode(ProcedureReference);
         ProposalReference = new StringValueNode();
         AddChildNode(ProposalReference);
         ProposalDescription = new StringValueNode();
         AddChildNode(ProposalDescription);
         Country = new StringValueNode();
         AddChildNode(Country);
         Username = new StringValueNode();
         AddChildNode(Username);
         CompanyCode = new StringValueNode();
         AddChildNode(CompanyCode);
         BuyerCountry = new StringValueNode();
         AddChildNode(BuyerCountry);
         BuyerVat = new StringValueNode();
         AddChildNode(BuyerVat);
         Documents = new FenlalioReceiverDocumentModelValueNodeCollectionValueNode();
         AddChildNode(Documents);
         DocumentsRole = new DocumentRoleModelValueNodeCollectionValueNode();
         AddChildNode(DocumentsRole);
         Receipt = new ReceiverReceiptModelValueNode();
         AddChildNode(Receipt);
         Validator = new FenlalioReceiverEnvelopeModelValidator();
         }

      /// <summary>
      /// Delegates with markAsNew false, so the copy keeps the source's Id and is not marked new.
      /// </summary>
      public override object Clone()
      {
         return Clone(false);
      }
      #endregion // Constructors

      #region Methods
      /// <summary>
        /// return a clone of this object.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> marks everything as NEW.</param>
        /// <returns>A clone of this object</returns>
        public virtual FenlalioReceiverEnvelopeModel Clone(bool markAsNew)
        {
            // The new model's constructor already supplies empty child nodes, so the steps below
            // only set their values.
            var clone = new FenlalioReceiverEnvelopeModel();

		// Strings are immutable in .NET, so sharing the same string instances between source and
		// clone is harmless.
		clone.ProcedureReference.Value = ProcedureReference.Value;
		clone.ProposalReference.Value = ProposalReference.Value;
		clone.ProposalDescription.Value = ProposalDescription.Value;
		clone.Country.Value = Country.Value;
		clone.Username.Value = Username.Value;
		clone.CompanyCode.Value = CompanyCode.Value;
		clone.BuyerCountry.Value = BuyerCountry.Value;
		clone.BuyerVat.Value = BuyerVat.Value;
            // The list is rebuilt only when it has a value and at least one item; otherwise the
            // clone's Documents node stays as its constructor left it. Each item is cloned with
            // the same markAsNew flag, so nested documents are marked new as well.
            if (Documents.HasValue && Documents.Value.ChildNodesCount > 0) 
            {
            clone.Documents.Value = new NodeBase<FenlalioReceiverDocumentModelValueNode>();
            foreach(var item in Documents.Value)
            {
                clone.Documents.Value.AddChildNode(new FenlalioReceiverDocumentModelValueNode( item.Value.Clone(markAsNew))); 
            }
         }
            // Same rule as the documents list: an empty or valueless role list is not copied, and
            // each role is cloned with the caller's markAsNew.
            if (DocumentsRole.HasValue && DocumentsRole.Value.ChildNodesCount > 0) 
            {
            clone.DocumentsRole.Value = new NodeBase<DocumentRoleModelValueNode>();
            foreach(var item in DocumentsRole.Value)
            {
                clone.DocumentsRole.Value.AddChildNode(new DocumentRoleModelValueNode( item.Value.Clone(markAsNew))); 
            }
         }
		// A source without a receipt leaves the clone's receipt value null rather than sharing an
		// instance.
		clone.Receipt.Value = Receipt.HasValue ? Receipt.Value.Clone(markAsNew) : null;
		// With markAsNew false, copying the Id keeps the clone tied to the same row; the branch
		// below replaces it otherwise.
		clone.Id.Value = Id.Value;

            // After MarkNew the copied Id is replaced, so a clone marked new does not carry the
            // source row's identity.
            if (markAsNew)
            {
                clone.MarkNew();
                // Give the clone some random row id
                clone.Id = GenerateRandomId();
            }

            return clone;
        }
      #endregion // Methods
    }
}
