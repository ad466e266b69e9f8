/*
 * Generated base layer for a classification entry entity with three value nodes: a 64-bit
 * identifier, a string identifier and a description. The constructor creates and registers each
 * node and installs the validator. IsDirty combines the base flag with all three nodes. Clone
 * copies the three values and the Id into a new concrete entry, optionally marking it new with a
 * fresh random Id.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class DocClassificationEntryModelGenerated : MVCEntityModelBase {
        
        private Int64ValueNode _ident;
        
        private StringValueNode _uIdent;
        
        private StringValueNode _desc;
        
        public virtual Int64ValueNode Ident {
            get {
                return this._ident;
            }
            protected set {
                this._ident = value;
            }
        }
        
        public virtual StringValueNode UIdent {
            get {
                return this._uIdent;
            }
            protected set {
                this._uIdent = value;
            }
        }
        
        public virtual StringValueNode Desc {
            get {
                return this._desc;
            }
            protected set {
                this._desc = value;
            }
        }
        
        /// <summary>
        /// The parentheses only group the same short-circuit OR: it is true if the base or any of
        /// the three nodes is dirty.
        /// </summary>
        public override bool IsDirty {
            get {
                return (base.IsDirty || 
                        (((NodeBase<INode>)(this._ident)).IsDirty || (
                        (((NodeBase<INode>)(this._uIdent)).IsDirty || ((NodeBase<INode>)(this._desc)).IsDirty))));
            }
        }
        
        public DocClassificationEntryModelGenerated() {
            this.Ident = new Int64ValueNode();
            this.AddChildNode(this.Ident);
            this.UIdent = new StringValueNode();
            this.AddChildNode(this.UIdent);
            this.Desc = new StringValueNode();
            this.AddChildNode(this.Desc);
            this.Validator = new DocClassificationEntryModelValidator();
        }
        
        /// <summary>
        /// The parameterless override keeps the source's Id, so the copy and the original share an
        /// identity.
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }

        /// <summary>
        /// Values are copied one node at a time into a fresh entry. For example, Clone(true) first
        /// copies Id.Value, then MarkNew is called and Id is replaced by GenerateRandomId, so only
        /// Ident, UIdent and Desc match the source.
        /// </summary>
        public virtual DocClassificationEntryModel Clone(bool markAsNew) {
            DocClassificationEntryModel _dto = new DocClassificationEntryModel();
            _dto.Ident.Value = this.Ident.Value;
            _dto.UIdent.Value = this.UIdent.Value;
            _dto.Desc.Value = this.Desc.Value;
            _dto.Id.Value = this.Id.Value;
            if (markAsNew) {
                _dto.MarkNew();
                _dto.Id = DocClassificationEntryModel.GenerateRandomId();
            }
            return _dto;
        }
    }
    
    [Serializable()]
    public abstract class DocClassificationEntryModelValidatorGenerated : NodeValidator<DocClassificationEntryModel> {
        
        /// <summary>
        /// Accepts every entry: ret starts true and no field is examined before it is returned.
        /// </summary>
        protected override bool OnValidate(DocClassificationEntryModel node) {
            bool ret = true;
            return ret;
        }
    }
    
    [Serializable()]
    public abstract class DocClassificationEntryModelValueNodeGenerated : MVCEntityModelValueNodeBase<DocClassificationEntryModel> {
        
        public DocClassificationEntryModelValueNodeGenerated() {
        }
        
        public DocClassificationEntryModelValueNodeGenerated(DocClassificationEntryModel value) : 
                base(value) {
        }
    }
    
    [Serializable()]
    public abstract class DocClassificationEntryModelCollectionGenerated : NodeBase<DocClassificationEntryModel> {
    }
    
    [Serializable()]
    public abstract class DocClassificationEntryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DocClassificationEntryModelValueNode, DocClassificationEntryModel> {
    }
}
