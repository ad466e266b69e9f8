/*
 * Builds a model with three Int64ValueNode children and one StringValueNode child. Each child is
 * kept in a private field and exposed through a virtual property whose setter is protected. The
 * constructor creates the four nodes, registers each with AddChildNode in the order Id,
 * LanguageId, SentenceId, Value, and then attaches a
 * GetSentenceValueDataForCacheQueryResultSetModelValidator. IsDirty reports a change when the base
 * model or any of the four nodes does.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentenceValueDataForCacheQueryResultSetModel
    /// Model Schema: GetSentenceValueDataForCacheQueryResultSetModel
    /// Collection Technical Name: GetSentenceValueDataForCacheQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentenceValueDataForCacheQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentenceValueDataForCacheQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {
        
        /// <summary>
        /// Only the constructor fills these four fields here. IsDirty reads the fields directly
        /// rather than the properties, so it needs every one of them to be non-null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _languageId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _sentenceId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;
        
        /// <summary>
        /// The protected setter only stores the node. A node swapped in later is not passed to
        /// AddChildNode by this code, although IsDirty will read the new node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id {
            get {
                return this._id;
            }
            protected set {
                this._id = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode LanguageId {
            get {
                return this._languageId;
            }
            protected set {
                this._languageId = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SentenceId {
            get {
                return this._sentenceId;
            }
            protected set {
                this._sentenceId = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value {
            get {
                return this._value;
            }
            protected set {
                this._value = value;
            }
        }
        
        /// <summary>
        /// The || chain short-circuits. If only Value has changed, base.IsDirty, Id, LanguageId and
        /// SentenceId are each read and found false before Value answers true. If base.IsDirty is
        /// true, no child is read. Each field is cast to NodeBase&lt;INode&gt; first, so a null
        /// field throws NullReferenceException and a node of another type throws
        /// InvalidCastException.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._id)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._languageId)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._sentenceId)).IsDirty || 
                        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._value)).IsDirty))));
            }
        }
        
        /// <summary>
        /// Each node is stored through its virtual setter and read back through the virtual getter
        /// for AddChildNode. A subclass override of either accessor therefore runs here, before the
        /// subclass constructor body. The validator is attached only after all four children are
        /// registered.
        /// </summary>
        public GetSentenceValueDataForCacheQueryResultSetModelGenerated() {
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.LanguageId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.LanguageId);
            this.SentenceId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.SentenceId);
            this.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Value);
            this.Validator = new GetSentenceValueDataForCacheQueryResultSetModelValidator();
        }
    }
}
