/*
 * Builds one industrial classification reference data entry as a tree of thirteen value nodes, one
 * per column, and the constructor creates each node and registers it as a child. The entry is
 * dirty when the base flag or any child's flag is set, so editing a single value marks the whole
 * entry dirty. Clone builds a fresh IndustrialClassificationRefDataModel and assigns each node's
 * Value to it. It then either keeps the Id or marks the copy new with a random Id. The entry holds
 * its own Code, Version and Norm, which are the three values GetById looks entries up by, and a
 * matching set of three parent fields.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    
    /// <summary>
    /// All state lives in child value nodes rather than in plain fields, so callers read and write
    /// through each node's Value and never through the node itself.
    /// </summary>
    [System.Serializable()]
    public abstract class IndustrialClassificationRefDataModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase, Fenlalio.ReferenceData.Mvc.IVersionedReferenceData {
        
        /// <summary>
        /// Backing node of DivisionCode. Like every node field below, it is assigned once in the
        /// constructor and read directly by IsDirty, so it must not be null when IsDirty is read.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _divisionCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _groupCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _classCode;
        
        /// <summary>
        /// A multi-language node, unlike the plain string nodes around it; Clone assigns its Value
        /// as one piece, not language by language.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _description;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _version;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _norm;
        
        /// <summary>
        /// The only Boolean node of the entry; Clone and IsDirty treat it the same way as the
        /// string nodes.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isActive;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _htmlCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _parentCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _parentVersion;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _parentNorm;
        
        /// <summary>
        /// Persist writes this node just before it sends the entry to the service, so it holds the
        /// language given to the most recent save.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;
        /// <summary>
        /// Code of the division
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DivisionCode {
            get {
                return this._divisionCode;
            }
            // The setters are protected, so outside code can change a node's Value but cannot
            // replace the node. The constructor registered only the original node objects as
            // children.
            protected set {
                this._divisionCode = value;
            }
        }
        /// <summary>
        /// Code of the group
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode GroupCode {
            get {
                return this._groupCode;
            }
            protected set {
                this._groupCode = value;
            }
        }
        /// <summary>
        /// Code of the class
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ClassCode {
            get {
                return this._classCode;
            }
            protected set {
                this._classCode = value;
            }
        }
        /// <summary>
        /// Description of the division/group/class
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Description {
            get {
                return this._description;
            }
            protected set {
                this._description = value;
            }
        }
        /// <summary>
        /// Code of the division/group/class
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code {
            get {
                return this._code;
            }
            protected set {
                this._code = value;
            }
        }
        /// <summary>
        /// Version of the nomenclature
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Version {
            get {
                return this._version;
            }
            protected set {
                this._version = value;
            }
        }
        /// <summary>
        /// Norm of the standard
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Norm {
            get {
                return this._norm;
            }
            protected set {
                this._norm = value;
            }
        }
        /// <summary>
        /// Whether the value is active or not
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsActive {
            get {
                return this._isActive;
            }
            protected set {
                this._isActive = value;
            }
        }
        /// <summary>
        /// HTML code of the division/group/class
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode HtmlCode {
            get {
                return this._htmlCode;
            }
            protected set {
                this._htmlCode = value;
            }
        }
        /// <summary>
        /// Code of the parent division/group
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentCode {
            get {
                return this._parentCode;
            }
            protected set {
                this._parentCode = value;
            }
        }
        /// <summary>
        /// Version of the parent object
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentVersion {
            get {
                return this._parentVersion;
            }
            protected set {
                this._parentVersion = value;
            }
        }
        /// <summary>
        /// Norm of the parent object
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentNorm {
            get {
                return this._parentNorm;
            }
            protected set {
                this._parentNorm = value;
            }
        }
        /// <summary>
        /// Internal Use Only!
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage {
            get {
                return this._defaultLanguage;
            }
            protected set {
                this._defaultLanguage = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the object or one of its children is dirty.
        /// </summary>
        /// <value>
        /// Whether the object or one of its children is dirty.
        /// </value>
        public override bool IsDirty {
            // Evaluation stops at the first dirty flag and checks base.IsDirty first. For example,
            // if only Norm changed, DivisionCode through Version read false and the result becomes
            // true at Norm. Each node is cast to NodeBase<INode> to read its flag, so a null node
            // field throws here.
            get {
                return (base.IsDirty 
                            || (((NodeBase<INode>)(this._divisionCode)).IsDirty 
                            || (((NodeBase<INode>)(this._groupCode)).IsDirty 
                            || (((NodeBase<INode>)(this._classCode)).IsDirty 
                            || (((NodeBase<INode>)(this._description)).IsDirty 
                            || (((NodeBase<INode>)(this._code)).IsDirty 
                            || (((NodeBase<INode>)(this._version)).IsDirty 
                            || (((NodeBase<INode>)(this._norm)).IsDirty 
                            || (((NodeBase<INode>)(this._isActive)).IsDirty 
                            || (((NodeBase<INode>)(this._htmlCode)).IsDirty 
                            || (((NodeBase<INode>)(this._parentCode)).IsDirty 
                            || (((NodeBase<INode>)(this._parentVersion)).IsDirty 
                            || (((NodeBase<INode>)(this._parentNorm)).IsDirty 
                            || ((NodeBase<INode>)(this._defaultLanguage)).IsDirty)))))))))))));
            }
        }
        /// <summary>
        /// Initialises a new instance of <see cref="IndustrialClassificationRefDataModel"/>.
        /// </summary>
        public IndustrialClassificationRefDataModelGenerated() : 
                base() {
            // Each node is created through its property setter and then passed to AddChildNode, in
            // declaration order. Because the properties are virtual, a derived override runs at
            // this point, before the body of any derived constructor.
            this.DivisionCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DivisionCode);
            this.GroupCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.GroupCode);
            this.ClassCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ClassCode);
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
            this.AddChildNode(this.Description);
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.Version = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Version);
            this.Norm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Norm);
            this.IsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.IsActive);
            this.HtmlCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
            this.AddChildNode(this.HtmlCode);
            this.ParentCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ParentCode);
            this.ParentVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ParentVersion);
            this.ParentNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ParentNorm);
            this.DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            // The validator is attached last, after every node exists. The generated OnValidate
            // returns true and the derived validator adds nothing, so validation accepts every
            // entry.
            this.Validator = new IndustrialClassificationRefDataModelValidator();
        }
        /// <summary>
        /// Creates a new instance of <see cref="Object"/> which is a copy of this instance.
        /// </summary>
        /// <returns>
        /// A copy of this instance.
        /// </returns>
        public override object Clone() {
            // Passes markAsNew as false, so an object-level clone keeps the same Id value as the
            // source.
            return this.Clone(false);
        }
        /// <summary>
        /// Creates a new instance of <see cref="IndustrialClassificationRefDataModel"/> which is a copy of this instance.
        /// </summary>
        /// <param name="markAsNew">
        /// If set to true the node and all its now children are also marked as new.
        /// </param>
        /// <returns>
        /// A copy of this instance.
        /// </returns>
        public virtual IndustrialClassificationRefDataModel Clone(bool markAsNew) {
            // Creates the concrete derived type, whose constructor already creates and registers
            // all thirteen nodes, so only the Values need assigning.
            IndustrialClassificationRefDataModel instance = new IndustrialClassificationRefDataModel();
            // Values are assigned one node at a time. A node added to the class must also be added
            // here, or the copy keeps the empty node from the constructor.
            instance.DivisionCode.Value = this.DivisionCode.Value;
            instance.GroupCode.Value = this.GroupCode.Value;
            instance.ClassCode.Value = this.ClassCode.Value;
            instance.Description.Value = this.Description.Value;
            instance.Code.Value = this.Code.Value;
            instance.Version.Value = this.Version.Value;
            instance.Norm.Value = this.Norm.Value;
            instance.IsActive.Value = this.IsActive.Value;
            instance.HtmlCode.Value = this.HtmlCode.Value;
            instance.ParentCode.Value = this.ParentCode.Value;
            instance.ParentVersion.Value = this.ParentVersion.Value;
            instance.ParentNorm.Value = this.ParentNorm.Value;
            instance.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // With markAsNew true, the copy is flagged new and gets a fresh random Id. Persist
            // sends an entry with IsNew set as a creation, not as an update.
            if (markAsNew) {
                instance.MarkNew();
                // This branch replaces the whole Id property with what GenerateRandomId returns,
                // not only its Value as the else branch does.
                instance.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            else {
                // Copies only the Id's Value into the copy's own Id node, so the copy refers to
                // the same stored entry as the source while keeping its own node objects.
                instance.Id.Value = this.Id.Value;
            }
            return instance;
        }
    }
}
