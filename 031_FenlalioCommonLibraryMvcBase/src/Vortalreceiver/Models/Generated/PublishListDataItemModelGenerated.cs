/*
 * Builds the generated base of a publish-list item: a position, a reply identifier, a collection
 * of envelopes and a single receipt node, each created and registered as a child in the
 * constructor, with a validator attached. IsDirty is true when the base or any of the four
 * children is dirty. Clone copies the values and deep-clones the envelopes and the receipt,
 * optionally marking the copy new with a random Id. Unlike the envelope's Documents, the Envelopes
 * setter hooks no events, so no parent id is written into envelopes added here.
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
    public abstract partial class PublishListDataItemModelGenerated : MVCEntityModelBase
    {
        #region Fields
        Int32ValueNode _position;
        StringValueNode _replyUniqueIdentifier;
        EnvelopeModelValueNodeCollectionValueNode _envelopes;
        FenlalioReceiptModelValueNode _fenlalioReceipts;
        #endregion
        #region Properties

        /// <summary>
        /// Gets/protected sets a '<see cref="Int32ValueNode" />' value node.
        /// </summary>
        public virtual Int32ValueNode Position 
        { 
            get { return _position; } 
            protected set { _position = value; } 
        }
        /// <summary>
        /// Gets/protected sets a '<see cref="StringValueNode" />' value node.
        /// </summary>
        public virtual StringValueNode ReplyUniqueIdentifier 
        { 
            get { return _replyUniqueIdentifier; } 
            protected set { _replyUniqueIdentifier = value; } 
        }
        /// <summary>
        /// Gets/protected sets a '<see cref="EnvelopeModelValueNodeCollectionValueNode" />' value node.
        /// </summary>
        public virtual EnvelopeModelValueNodeCollectionValueNode Envelopes 
        { 
            get { return _envelopes; } 
            // Plain assignment: replacing the collection attaches no handlers and updates no link
            // in the envelopes it holds.
            protected set { _envelopes = value; } 
        }
        /// <summary>
        /// Gets/protected sets a '<see cref="FenlalioReceiptModelValueNode" />' value node.
        /// </summary>
        public virtual FenlalioReceiptModelValueNode FenlalioReceipts 
        { 
            get { return _fenlalioReceipts; } 
            protected set { _fenlalioReceipts = value; } 
        }
        #endregion
        #region Methods
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated.PublishListDataItemModelGenerated"/> class.
        /// </summary>
        public PublishListDataItemModelGenerated()
            : base()
        {
            //Instantiate value nodes;
            Position = new Int32ValueNode();
            // Each node is assigned before it is passed to AddChildNode, so the property already
            // refers to the registered child.
            AddChildNode(Position);
            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            Envelopes = new EnvelopeModelValueNodeCollectionValueNode();
            AddChildNode(Envelopes);
            FenlalioReceipts = new FenlalioReceiptModelValueNode();
            AddChildNode(FenlalioReceipts);
            // Setup Validator
            this.Validator = new PublishListDataItemModelValidator();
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
                // Reads the backing fields set by the constructor; the first dirty node ends the
                // check early.
                return 
                    base.IsDirty
                     || _position.IsDirty
                     || _replyUniqueIdentifier.IsDirty
                     || _envelopes.IsDirty
                     || _fenlalioReceipts.IsDirty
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
        public virtual PublishListDataItemModel Clone(bool markAsNew)
        {
            var newNode = new PublishListDataItemModel();
            newNode.Position.Value = Position.Value;
            newNode.ReplyUniqueIdentifier.Value = ReplyUniqueIdentifier.Value;
            // An empty or valueless source collection is not copied; the copy keeps the Envelopes
            // value from its own constructor.
            if(Envelopes.HasValue && Envelopes.Value.ChildNodesCount > 0)
            {
                newNode.Envelopes.Value = new NodeBase<EnvelopeModelValueNode>();
                foreach(var childNode in Envelopes.Value)
                {
                    // EnvelopeModel.Clone(markAsNew) also clones each envelope's documents and
                    // relinks them to that cloned envelope's Id.
                    newNode.Envelopes.Value.AddChildNode(new EnvelopeModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
            // The receipt becomes null on the copy when the source has no value, and is otherwise
            // cloned with the same markAsNew flag.
            newNode.FenlalioReceipts.Value = FenlalioReceipts.HasValue ? FenlalioReceipts.Value.Clone(markAsNew) : null;
            // With markAsNew false the copy keeps this Id; with true it is replaced just below
            // after MarkNew.
            newNode.Id.Value = Id.Value;
            if (markAsNew)
            {
                newNode.MarkNew();
                newNode.Id = GenerateRandomId();
            }
            return newNode;
        }
        #endregion
        #endregion
        #endregion
    }
}
