/*
 * Models an entity that pairs a 64-bit Key with a string Value, each held in its own value node
 * registered as a child. The constructor builds both nodes before it attaches a
 * LongValuePairModelValidator. IsDirty reports a change if the base or either node is dirty. Clone
 * copies both fields and the Id into a new LongValuePairModel and can mark the copy as new under a
 * random Id.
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
    public abstract class LongValuePairModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region public members

        #region Properties

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Key { 
            get
            {  
                return this._key;
            }
            protected set
            {  
                _key = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value { 
            get
            {  
                return this._value;
            }
            protected set
            {  
                _value = value;
            }
        }

        #endregion

        /// <summary>
        /// The checks short-circuit from left to right, so a dirty base skips the node checks. The
        /// trailing false only closes the chain and never changes the result.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    || this._key.IsDirty
                    || this._value.IsDirty
                    || false;
            }
        }
        
        #endregion

        #region private members

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _key;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;
        #endregion

        #region ctors

        public LongValuePairModelGenerated()
            : base()
        {
                        this.Key = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // Each node is added as a child straight after it is assigned, so Key and Value return
            // the instances the tree tracks.
            this.AddChildNode(this.Key);
                        this.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Value);
this.Validator = new LongValuePairModelValidator();
        }

        public override object Clone()
        {
            return this.Clone(false);
        }
        /// <summary>
        /// For example, cloning Key 5 and Value "a" with markAsNew false gives a separate model
        /// that holds 5, "a" and the same Id. With markAsNew true, that copied Id is then
        /// overwritten.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel Clone(bool markAsNew)
        {  
            Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel obj = new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongValuePairModel();
            obj.Key.Value = this.Key.Value;
            obj.Value.Value = this.Value.Value;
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
