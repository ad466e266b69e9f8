/*
 * Defines a sentence entity model as a tree node that owns fourteen string child nodes, reports an
 * overall dirty flag and can copy itself. The constructor creates every child node, registers each
 * through AddChildNode and attaches a SentenceExtractionModelValidator, so no child field is null
 * once construction ends. IsDirty reads the base flag and then each child field in declaration
 * order. Clone(bool) builds a fresh SentenceExtractionModel, whose own constructor makes new child
 * nodes, and copies each Value plus Id.Value across. Only when asked does it also mark the copy
 * new and give it a random Id.
 */
#pragma warning disable 1591
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    /// <summary>
    /// Model to be used when adding/extracting a sentence
    /// </summary>
    [Serializable]
    public abstract partial class SentenceExtractionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase {
        
        #region Member Variables
        
        /// <summary>
        /// Each of these fields holds one child StringValueNode. The constructor fills all
        /// fourteen, and IsDirty dereferences them with no null check, so each must stay non-null
        /// for the life of the instance.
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
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _tooltip;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _validationMessages;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureProfileElement;
        
        #endregion
        
        #region Public Member properties
        
        /// <summary>
        ///  The ScreenCode property (mapped to ScreenCode on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ScreenCode {
            // Returns the node object, not its text; callers read or write the string through the
            // node's Value, as Clone does for every property here.
            get {
                return this._screenCode;
            }
            // The setter is protected, so only this class and its subclasses can swap the node. It
            // only assigns the field; registering the node with AddChildNode is a separate step
            // the constructor performs right after each assignment.
            protected set {
                this._screenCode = value;
            }
        }
        
        /// <summary>
        ///  The SentenceCode property (mapped to SentenceCode on the database model).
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
        ///  The LanguageCode property (mapped to LanguageCode on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LanguageCode {
            // The property is virtual, so a subclass override changes which node the constructor
            // and Clone use, while IsDirty keeps reading the private field directly.
            get {
                return this._languageCode;
            }
            protected set {
                this._languageCode = value;
            }
        }
        
        /// <summary>
        ///  The LovLabel property (mapped to LovLabel on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LovLabel {
            get {
                return this._lovLabel;
            }
            protected set {
                this._lovLabel = value;
            }
        }
        
        /// <summary>
        ///  The LovHelpText property (mapped to LovHelpText on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LovHelpText {
            get {
                return this._lovHelpText;
            }
            protected set {
                this._lovHelpText = value;
            }
        }
        
        /// <summary>
        ///  The LovItemLabel property (mapped to LovItemLabel on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LovItemLabel {
            get {
                return this._lovItemLabel;
            }
            protected set {
                this._lovItemLabel = value;
            }
        }
        
        /// <summary>
        ///  The LovItemHelpText property (mapped to LovItemHelpText on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LovItemHelpText {
            get {
                return this._lovItemHelpText;
            }
            protected set {
                this._lovItemHelpText = value;
            }
        }
        
        /// <summary>
        ///  The ElementLabel property (mapped to ElementLabel on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ElementLabel {
            get {
                return this._elementLabel;
            }
            protected set {
                this._elementLabel = value;
            }
        }
        
        /// <summary>
        ///  The HelpText property (mapped to HelpText on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode HelpText {
            get {
                return this._helpText;
            }
            protected set {
                this._helpText = value;
            }
        }
        
        /// <summary>
        ///  The PerspectivePlaceholderLabel property (mapped to PerspectivePlaceholderLabel on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PerspectivePlaceholderLabel {
            get {
                return this._perspectivePlaceholderLabel;
            }
            protected set {
                this._perspectivePlaceholderLabel = value;
            }
        }
        
        /// <summary>
        ///  The PerspectivePlaceholderHelpText property (mapped to PerspectivePlaceholderHelpText on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PerspectivePlaceholderHelpText {
            get {
                return this._perspectivePlaceholderHelpText;
            }
            protected set {
                this._perspectivePlaceholderHelpText = value;
            }
        }
        
        /// <summary>
        ///  The Tooltip property (mapped to Tooltip on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Tooltip {
            get {
                return this._tooltip;
            }
            protected set {
                this._tooltip = value;
            }
        }
        
        /// <summary>
        ///  The ValidationMessages property (mapped to ValidationMessages on the database model).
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
        ///  The ProcedureProfileElement property (mapped to ProcedureProfileElement on the database model).
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureProfileElement {
            get {
                return this._procedureProfileElement;
            }
            protected set {
                this._procedureProfileElement = value;
            }
        }
        
        /// <summary>
        /// Determines whether this instance is IsDirty.
        /// </summary>
        public override bool IsDirty {
            get {
                // The || chain stops at the first dirty flag. For example, if only Tooltip was
                // edited, the base flag and the eleven fields before _tooltip return false,
                // _tooltip returns true, and _validationMessages and _procedureProfileElement are
                // not read. A null field here would throw NullReferenceException when its IsDirty
                // is read.
                return (base.IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._screenCode)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._sentenceCode)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._languageCode)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._lovLabel)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._lovHelpText)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._lovItemLabel)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._lovItemHelpText)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._elementLabel)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._helpText)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._perspectivePlaceholderLabel)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._perspectivePlaceholderHelpText)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._tooltip)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._validationMessages)).IsDirty 
                            || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._procedureProfileElement)).IsDirty);
            }
        }
        #endregion
        
        /// <summary>
        /// Initialize a new instance of <see cref="SentenceExtractionModelGenerated">SentenceExtractionModelGenerated</see>. For internal use only.
        /// </summary>
        public SentenceExtractionModelGenerated() : 
                base() {
            // Each node is assigned through its property and then passed to AddChildNode, one pair
            // per field in the same order IsDirty reads them. Creating every node here is what
            // lets Clone write into clone.ScreenCode.Value and the rest without null checks.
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
            this.Tooltip = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Tooltip);
            this.ValidationMessages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ValidationMessages);
            this.ProcedureProfileElement = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcedureProfileElement);
            // The attached SentenceExtractionModelValidator adds nothing to its generated base,
            // whose OnValidate returns true for any node without looking at a field.
            this.Validator = new Fenlalio.Translator.Mvc.Core.Models.SentenceExtractionModelValidator();
        }
		
        /// <summary>
        /// Returns a clone of this instance. The clone is marked as new.
        /// </summary>
        public override object Clone() {
            // Passes false, so this overload returns a copy that keeps this instance's Id value
            // and is never passed to MarkNew. The object return type hides the
            // SentenceExtractionModel that Clone(bool) produces.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Returns a clone of this instance.
        /// </summary>
        /// <param name="markAsNew">When true, the clone is marked as new.</param>
        public virtual SentenceExtractionModel Clone(bool markAsNew) {
            // The new model's constructor creates its own fourteen child nodes and validator, so
            // the copy shares no node object with this instance; only each node's Value is carried
            // across.
            SentenceExtractionModel clone = new SentenceExtractionModel();
            clone.ScreenCode.Value = this.ScreenCode.Value;
            clone.SentenceCode.Value = this.SentenceCode.Value;
            // Copying Value instead of assigning the node keeps later edits on the clone from
            // changing this instance's nodes.
            clone.LanguageCode.Value = this.LanguageCode.Value;
            clone.LovLabel.Value = this.LovLabel.Value;
            clone.LovHelpText.Value = this.LovHelpText.Value;
            clone.LovItemLabel.Value = this.LovItemLabel.Value;
            clone.LovItemHelpText.Value = this.LovItemHelpText.Value;
            clone.ElementLabel.Value = this.ElementLabel.Value;
            clone.HelpText.Value = this.HelpText.Value;
            clone.PerspectivePlaceholderLabel.Value = this.PerspectivePlaceholderLabel.Value;
            clone.PerspectivePlaceholderHelpText.Value = this.PerspectivePlaceholderHelpText.Value;
            clone.Tooltip.Value = this.Tooltip.Value;
            clone.ValidationMessages.Value = this.ValidationMessages.Value;
            clone.ProcedureProfileElement.Value = this.ProcedureProfileElement.Value;
            // Id comes from the base model. Its value is copied even when markAsNew is true and is
            // then replaced in that branch.
            clone.Id.Value = this.Id.Value;
            if (markAsNew) {
                // MarkNew runs before the new Id is assigned; with markAsNew false neither step
                // runs and the copy keeps the original Id value.
                clone.MarkNew();
                // Assigns the Id property itself with the result of GenerateRandomId rather than
                // writing Id.Value, so the value copied above is discarded for a copy marked new.
                clone.Id = GenerateRandomId();
            }
            // The result is typed as the derived SentenceExtractionModel, which callers of
            // Clone(bool) get without a cast.
            return clone;
        }
    }
}
#pragma warning restore 1591
