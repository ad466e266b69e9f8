/*
 * Models an entity made of four strings, Name, Label, Description and PublicOperationCode, each
 * held in a StringValueNode registered as a child of the model. The constructor builds the nodes
 * in that order, adds each one to the tree, and then assigns a LovMasterModelValidator. IsDirty
 * combines the base state with the state of the four nodes. Clone copies the four values and the
 * Id into a new LovMasterModel. With markAsNew set, the copy is also marked new and its copied Id
 * is replaced by a random one.
 */
using System;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class LovMasterModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region public members

        #region Properties

        /// <summary>
        /// The setter is protected, so outside code can change the text only through Name.Value and
        /// cannot replace the node the tree holds. The same holds for the other three properties.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name { 
            get
            {  
                return this._name;
            }
            protected set
            {  
                _name = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Label { 
            get
            {  
                return this._label;
            }
            protected set
            {  
                _label = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description { 
            get
            {  
                return this._description;
            }
            protected set
            {  
                _description = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PublicOperationCode { 
            get
            {  
                return this._publicOperationCode;
            }
            protected set
            {  
                _publicOperationCode = value;
            }
        }

        #endregion

        public override bool IsDirty
        {
            get
            {
                // The result is true as soon as the base or any one node is dirty. For example,
                // editing only Description makes the whole model dirty.
                return base.IsDirty 
                    || this._name.IsDirty
                    || this._label.IsDirty
                    || this._description.IsDirty
                    || this._publicOperationCode.IsDirty
                    || false;
            }
        }
        
        #endregion

        #region private members

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _label;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _publicOperationCode;
        #endregion

        #region ctors

        public LovMasterModelGenerated()
            : base()
        {
                        // Creation and AddChildNode come in pairs, so each property returns the
                        // node the tree holds. The validator is assigned only after all four
                        // children exist.
                        this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
                        this.Label = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Label);
                        this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
                        this.PublicOperationCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PublicOperationCode);
this.Validator = new LovMasterModelValidator();
        }

        public override object Clone()
        {
            return this.Clone(false);
        }
        /// <summary>
        /// Clone builds the copy through the public constructor, which creates fresh child nodes,
        /// and then copies the values one by one. Id is copied last, and the markAsNew branch may
        /// then overwrite it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterModel Clone(bool markAsNew)
        {  
            Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterModel obj = new Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterModel();
            obj.Name.Value = this.Name.Value;
            obj.Label.Value = this.Label.Value;
            obj.Description.Value = this.Description.Value;
            obj.PublicOperationCode.Value = this.PublicOperationCode.Value;
            obj.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                obj.MarkNew();              
                obj.Id = GenerateRandomId();
            }
            return obj;
        }
        #endregion
    }
}
