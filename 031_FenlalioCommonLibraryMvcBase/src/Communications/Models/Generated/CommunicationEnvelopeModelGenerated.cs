/*
 * Generated entity model for a communication envelope, keeping sender, company and user codes,
 * content types, content class name, data and filename, priority and identifiers each as its own
 * value node. The constructor creates each node, passes it to AddChildNode in a fixed order and
 * then attaches the envelope validator, so every backing field is non-null once construction
 * finishes. IsDirty combines the base flag with each node's own flag. Clone copies node values
 * into a fresh CommunicationEnvelopeModel and, when asked, turns the copy into a new record with a
 * regenerated Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    /// <summary>
    /// Class representing model CommunicationEnvelopeModelGenerated
    /// </summary>
    [Serializable]
    public abstract class CommunicationEnvelopeModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// The constructor fills all eleven backing fields, and IsDirty reads IsDirty on each of
        /// them without a null check, so none may be null after construction.
        /// </summary>
        private GuidValueNode _globalIdentifier;
        /// <summary>
        /// Unlike the other nodes, Sender wraps a whole model rather than a simple value, which is
        /// why Clone copies it deeply instead of copying a reference.
        /// </summary>
        private CommunicationAddressModelValueNode _sender;
        private StringValueNode _companyCode;
        private StringValueNode _userCode;
        private ContentTypeValueNode _contentType;
        private ContentTypeValueNode _originalContentType;
        private StringValueNode _contentClassName;
        private StringValueNode _contentData;
        private StringValueNode _contentFilename;
        private ItemPriorityValueNode _priority;
        private StringValueNode _uniqueIdentifier;
    
        /// <summary>
        /// Gets or sets node GlobalIdentifier
        /// </summary>
        public virtual GuidValueNode GlobalIdentifier
        {
            get { return (_globalIdentifier); }
            // Only this class and derived classes can swap a node. A replacement set here is not
            // passed to AddChildNode, and a null replacement makes IsDirty throw.
            protected set { _globalIdentifier = value; }
        }
    
        /// <summary>
        /// Gets or sets node Sender
        /// </summary>
        public virtual CommunicationAddressModelValueNode Sender
        {
            get { return (_sender); }
            protected set { _sender = value; }
        }
    
        /// <summary>
        /// Gets or sets node CompanyCode
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return (_companyCode); }
            protected set { _companyCode = value; }
        }
    
        /// <summary>
        /// Gets or sets node UserCode
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get { return (_userCode); }
            protected set { _userCode = value; }
        }
    
        /// <summary>
        /// Gets or sets node ContentType
        /// </summary>
        public virtual ContentTypeValueNode ContentType
        {
            get { return (_contentType); }
            protected set { _contentType = value; }
        }
    
        /// <summary>
        /// Gets or sets node OriginalContentType
        /// </summary>
        public virtual ContentTypeValueNode OriginalContentType
        {
            get { return (_originalContentType); }
            protected set { _originalContentType = value; }
        }
    
        /// <summary>
        /// Gets or sets node ContentClassName
        /// </summary>
        public virtual StringValueNode ContentClassName
        {
            get { return (_contentClassName); }
            protected set { _contentClassName = value; }
        }
    
        /// <summary>
        /// Gets or sets node ContentData
        /// </summary>
        public virtual StringValueNode ContentData
        {
            get { return (_contentData); }
            protected set { _contentData = value; }
        }
    
        /// <summary>
        /// Gets or sets node ContentFilename
        /// </summary>
        public virtual StringValueNode ContentFilename
        {
            get { return (_contentFilename); }
            protected set { _contentFilename = value; }
        }
    
        /// <summary>
        /// Gets or sets node Priority
        /// </summary>
        public virtual ItemPriorityValueNode Priority
        {
            get { return (_priority); }
            protected set { _priority = value; }
        }
    
        /// <summary>
        /// Gets or sets node UniqueIdentifier
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get { return (_uniqueIdentifier); }
            protected set { _uniqueIdentifier = value; }
        }
    
        /// <summary>
        /// Checks if this model is dirty
        /// </summary>
        public override bool IsDirty =>
            base.IsDirty || _globalIdentifier.IsDirty || _sender.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _contentType.IsDirty || _originalContentType.IsDirty || _contentClassName.IsDirty || _contentData.IsDirty || _contentFilename.IsDirty || _priority.IsDirty || _uniqueIdentifier.IsDirty;
    
        /// <summary>
        /// Initializes a new instance of the CommunicationEnvelopeModelGenerated class
        /// </summary>
        public CommunicationEnvelopeModelGenerated()
        {
            // Each node is created and handed to AddChildNode at once, so the property field and
            // the registered child are the same object.
            GlobalIdentifier = new GuidValueNode();
            AddChildNode(GlobalIdentifier);
    		
            Sender = new CommunicationAddressModelValueNode();
            AddChildNode(Sender);
    		
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
    		
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
    		
            ContentType = new ContentTypeValueNode();
            AddChildNode(ContentType);
    		
            OriginalContentType = new ContentTypeValueNode();
            AddChildNode(OriginalContentType);
    		
            ContentClassName = new StringValueNode();
            AddChildNode(ContentClassName);
    		
            ContentData = new StringValueNode();
            AddChildNode(ContentData);
    		
            ContentFilename = new StringValueNode();
            AddChildNode(ContentFilename);
    		
            Priority = new ItemPriorityValueNode();
            AddChildNode(Priority);
    		
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            // The validator is set last, after every child node exists.
            // CommunicationEnvelopeModelValidator inherits an OnValidate that returns true for any
            // envelope.
            Validator = new CommunicationEnvelopeModelValidator();
        }
    
        /// <summary>
        /// The object-returning override delegates with markAsNew set to false, so the copy keeps
        /// the source Id and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return (Clone(false));
        }
    
        /// <summary>
        /// Clones this instance
        /// </summary>
        /// <param name="markAsNew">Indicates wether cloned instance should be marked as new</param>
        public virtual CommunicationEnvelopeModel Clone(bool markAsNew)
        {
            // The copy comes from the concrete constructor with its own fresh nodes and validator.
            // Only values are moved across, never node objects.
            CommunicationEnvelopeModel newInstance = new CommunicationEnvelopeModel();
    
            newInstance.GlobalIdentifier.Value = GlobalIdentifier.Value;
            // Sender is cloned with the same markAsNew flag rather than shared between the two
            // envelopes. An envelope without a Sender value gives a copy whose Sender is null.
            newInstance.Sender.Value = Sender.HasValue ? Sender.Value.Clone(markAsNew) : null;
            newInstance.CompanyCode.Value = CompanyCode.Value;
            newInstance.UserCode.Value = UserCode.Value;
            // ContentType and OriginalContentType are copied independently, so any difference
            // between them survives in the copy.
            newInstance.ContentType.Value = ContentType.Value;
            newInstance.OriginalContentType.Value = OriginalContentType.Value;
            newInstance.ContentClassName.Value = ContentClassName.Value;
            newInstance.ContentData.Value = ContentData.Value;
            newInstance.ContentFilename.Value = ContentFilename.Value;
            newInstance.Priority.Value = Priority.Value;
            // Id is copied like the other values, although it is not among the nodes this class
            // creates. When markAsNew is true it is overwritten below.
            newInstance.Id.Value = Id.Value;
            newInstance.UniqueIdentifier.Value = UniqueIdentifier.Value;
    
            // Example: Clone(true) yields a copy marked new whose Id no longer matches the source,
            // while Clone(false) yields a copy whose Id equals the source's and whose state is
            // left as the constructor set it.
            if (markAsNew)
            {
                newInstance.MarkNew();
                // Id is replaced here as a whole object from GenerateRandomId, rather than by
                // setting Id.Value as the other fields are.
                newInstance.Id = GenerateRandomId();
            }
    
            return newInstance;
        }
    
    }
}
