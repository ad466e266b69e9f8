/*
 * Models an item entity with a string Key, a string Label and an Int64 LovMasterItemsId, each kept
 * in its own child value node. The constructor creates and registers the three nodes in that order
 * and then attaches a LovMasterItemModelValidator. IsDirty is true when the base or any of the
 * three nodes reports a change. Clone copies all three values and the Id into a new
 * LovMasterItemModel. It can also mark the copy as new with a random Id.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class LovMasterItemModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region public members

        #region Properties

        /// <summary>
        /// The setter is protected, so outside code can change the text only through Key.Value and
        /// cannot swap the node registered in the tree.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Key { 
            get
            {  
                return this._key;
            }
            protected set
            {  
                _key = value;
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
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode LovMasterItemsId { 
            get
            {  
                return this._lovMasterItemsId;
            }
            protected set
            {  
                _lovMasterItemsId = value;
            }
        }

        #endregion

        public override bool IsDirty
        {
            get
            {
                // Any single edited field is enough. For example, changing only Label makes the
                // item dirty while Key and LovMasterItemsId stay clean.
                return base.IsDirty 
                    || this._key.IsDirty
                    || this._label.IsDirty
                    || this._lovMasterItemsId.IsDirty
                    || false;
            }
        }
        
        #endregion

        #region private members

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _key;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _label;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _lovMasterItemsId;
        #endregion

        #region ctors

        public LovMasterItemModelGenerated()
            : base()
        {
                        // Each node is added as a child right after it is assigned, so every
                        // property returns the same instance that the tree holds. The validator is
                        // assigned last.
                        this.Key = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Key);
                        this.Label = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Label);
                        this.LovMasterItemsId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.LovMasterItemsId);
this.Validator = new LovMasterItemModelValidator();
        }

        public override object Clone()
        {
            return this.Clone(false);
        }
        /// <summary>
        /// LovMasterItemsId is copied after Id. When markAsNew is true, only the Id is replaced,
        /// and the LovMasterItemsId taken from the source is kept.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterItemModel Clone(bool markAsNew)
        {  
            Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterItemModel obj = new Fenlalio.CommonLibrary.MvcBase.Common.Models.LovMasterItemModel();
            obj.Key.Value = this.Key.Value;
            obj.Label.Value = this.Label.Value;
            obj.Id.Value = this.Id.Value;
            obj.LovMasterItemsId.Value = this.LovMasterItemsId.Value;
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
