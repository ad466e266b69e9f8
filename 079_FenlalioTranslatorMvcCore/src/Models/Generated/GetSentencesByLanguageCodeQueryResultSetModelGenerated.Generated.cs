/*
 * Builds a model of fourteen StringValueNode children, each kept in a private field and exposed
 * through a virtual property with a protected setter. The constructor creates every node and
 * registers each one with AddChildNode in declaration order, from ScreenCode to
 * ValidationMessages. It then attaches a GetSentencesByLanguageCodeQueryResultSetModelValidator.
 * IsDirty reports a change when the base model or any one of the fourteen nodes does. The class is
 * abstract, and the concrete GetSentencesByLanguageCodeQueryResultSetModel derives from it as the
 * type to instantiate.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentencesByLanguageCodeQueryResultSetModel
    /// Model Schema: GetSentencesByLanguageCodeQueryResultSetModel
    /// Collection Technical Name: GetSentencesByLanguageCodeQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentencesByLanguageCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {
        
        /// <summary>
        /// These fourteen fields back the properties below. The constructor fills them all, and
        /// IsDirty reads the fields rather than the virtual properties, so overriding a getter does
        /// not change what IsDirty inspects.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _screenCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _sentenceCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _languageCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _lovLabel;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _lovHelpText;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _lovItemLabel;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _lovItemHelpText;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _elementLabel;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _helpText;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _perspectivePlaceholderLabel;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _perspectivePlaceholderHelpText;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _toolTip;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileElement;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _validationMessages;
        
        /// <summary>
        /// Like every property here, the getter is virtual and the setter protected. Outside code
        /// receives the node itself and works on it, but only this class or a subclass can swap it
        /// for another node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ScreenCode {
            get {
                return this._screenCode;
            }
            protected set {
                this._screenCode = value;
            }
        }
        
        /// <summary>
        /// Replacing a node through a setter only stores the new node. Nothing here calls
        /// AddChildNode for the replacement, so this code does not register it as a child, although
        /// IsDirty will read it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SentenceCode {
            get {
                return this._sentenceCode;
            }
            protected set {
                this._sentenceCode = value;
            }
        }
        
        /// <summary>
        /// LanguageCode is third both in the child order set by the constructor and in the IsDirty
        /// chain.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LanguageCode {
            get {
                return this._languageCode;
            }
            protected set {
                this._languageCode = value;
            }
        }
        
        /// <summary>
        /// LovLabel through LovItemHelpText are the fourth to seventh children. An override of any
        /// of these getters changes which node the constructor registers but not which node IsDirty
        /// inspects.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LovLabel {
            get {
                return this._lovLabel;
            }
            protected set {
                this._lovLabel = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LovHelpText {
            get {
                return this._lovHelpText;
            }
            protected set {
                this._lovHelpText = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LovItemLabel {
            get {
                return this._lovItemLabel;
            }
            protected set {
                this._lovItemLabel = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LovItemHelpText {
            get {
                return this._lovItemHelpText;
            }
            protected set {
                this._lovItemHelpText = value;
            }
        }
        
        /// <summary>
        /// ElementLabel is the eighth child. When it alone is dirty, IsDirty reads the base and
        /// eight nodes before returning true.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ElementLabel {
            get {
                return this._elementLabel;
            }
            protected set {
                this._elementLabel = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode HelpText {
            get {
                return this._helpText;
            }
            protected set {
                this._helpText = value;
            }
        }
        
        /// <summary>
        /// PerspectivePlaceholderLabel and PerspectivePlaceholderHelpText are the tenth and
        /// eleventh children and the tenth and eleventh terms of IsDirty.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PerspectivePlaceholderLabel {
            get {
                return this._perspectivePlaceholderLabel;
            }
            protected set {
                this._perspectivePlaceholderLabel = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PerspectivePlaceholderHelpText {
            get {
                return this._perspectivePlaceholderHelpText;
            }
            protected set {
                this._perspectivePlaceholderHelpText = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ToolTip {
            get {
                return this._toolTip;
            }
            protected set {
                this._toolTip = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureProfileElement {
            get {
                return this._procedureProfileElement;
            }
            protected set {
                this._procedureProfileElement = value;
            }
        }
        
        /// <summary>
        /// ValidationMessages is the last child and the last term of the IsDirty chain. It is read
        /// only when the base and the thirteen other nodes all report clean.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ValidationMessages {
            get {
                return this._validationMessages;
            }
            protected set {
                this._validationMessages = value;
            }
        }
        
        /// <summary>
        /// Folds base.IsDirty and the fourteen nodes into one nested ||, checked in field order and
        /// stopping at the first true. For example, if only HelpText is dirty, the base and the
        /// eight nodes before it return false, HelpText returns true, and the last five nodes are
        /// never read. Each field is cast to NodeBase&lt;INode&gt; before IsDirty is read, so a
        /// null field throws NullReferenceException.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._screenCode)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._sentenceCode)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._languageCode)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._lovLabel)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._lovHelpText)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._lovItemLabel)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._lovItemHelpText)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._elementLabel)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._helpText)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._perspectivePlaceholderLabel)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._perspectivePlaceholderHelpText)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._toolTip)).IsDirty || 
                        (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._procedureProfileElement)).IsDirty || 
                        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._validationMessages)).IsDirty))))))))))))));
            }
        }
        
        /// <summary>
        /// Creates each node, stores it through the virtual setter, and at once passes it, read
        /// back through the virtual getter, to AddChildNode, which keeps the child order equal to
        /// the field order. Because the properties are virtual, a subclass override runs during
        /// this constructor, before the subclass constructor body.
        /// </summary>
        public GetSentencesByLanguageCodeQueryResultSetModelGenerated() {
            this.ScreenCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ScreenCode);
            this.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SentenceCode);
            this.LanguageCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LanguageCode);
            this.LovLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LovLabel);
            this.LovHelpText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LovHelpText);
            this.LovItemLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LovItemLabel);
            this.LovItemHelpText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LovItemHelpText);
            this.ElementLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ElementLabel);
            this.HelpText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.HelpText);
            this.PerspectivePlaceholderLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PerspectivePlaceholderLabel);
            this.PerspectivePlaceholderHelpText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PerspectivePlaceholderHelpText);
            this.ToolTip = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ToolTip);
            this.ProcedureProfileElement = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcedureProfileElement);
            // A new field needs its own pair of lines here and its own term in IsDirty. Without
            // them the node is neither registered as a child nor seen by IsDirty.
            this.ValidationMessages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ValidationMessages);
            // Attached last, once all fourteen children exist. Its generated base returns true
            // from OnValidate for any node.
            this.Validator = new GetSentencesByLanguageCodeQueryResultSetModelValidator();
        }
    }
}
