/*
 * Models an entity that carries one 64-bit integer in an Int64ValueNode child. The constructor
 * creates that node, registers it as a child and then attaches a LongModelValidator. IsDirty
 * combines the base state with the state of the node. Clone copies the number and the Id into a
 * fresh LongModel and can optionally mark the copy as new with a random Id.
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
    public abstract class LongModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region public members

        #region Properties

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Value { 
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

        public override bool IsDirty
        {
            get
            {
                // An edit to the number alone marks the whole model dirty, even when the base
                // reports it clean.
                return base.IsDirty 
                    || this._value.IsDirty
                    || false;
            }
        }
        
        #endregion

        #region private members

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _value;
        #endregion

        #region ctors

        public LongModelGenerated()
            : base()
        {
                        this.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // Registering the node right after it is assigned means the property returns the same
            // instance that the tree holds.
            this.AddChildNode(this.Value);
this.Validator = new LongModelValidator();
        }

        public override object Clone()
        {
            return this.Clone(false);
        }
        /// <summary>
        /// Clone copies values rather than nodes, so the clone keeps the child nodes its own
        /// constructor created. When markAsNew is true, the Id copied just before is replaced by
        /// GenerateRandomId.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.LongModel Clone(bool markAsNew)
        {  
            Fenlalio.CommonLibrary.MvcBase.Common.Models.LongModel obj = new Fenlalio.CommonLibrary.MvcBase.Common.Models.LongModel();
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
