/*
 * Holds a mail contact's fields as three child value nodes (a code string, an owner type and an
 * owner side) and builds, tracks and copies them. The constructor creates each node, registers it
 * as a child and attaches the validator. IsDirty combines the entity's own flag with the three
 * fields' flags, and Clone copies the field values and the Id into a new CustomMailContactModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;



using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CustomMailContactModelGenerated : MVCEntityModelBase
    {
        #region Variables

        private StringValueNode _code;

        private CustomMailContactOwnerTypeValueNode _ownerType;

        private MailOwnerSideValueNode _ownerSide;

        #endregion

        #region Properties


        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }


        public virtual CustomMailContactOwnerTypeValueNode OwnerType
        {
            get
            {
                return _ownerType;
            }
            protected set
            {
                _ownerType = value;
            }
        }


        public virtual MailOwnerSideValueNode OwnerSide
        {
            get
            {
                return _ownerSide;
            }
            protected set
            {
                _ownerSide = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // && binds tighter than ||, so this reads (base.IsDirty && !IsNew) || any field
                // dirty. Example: a new model with its base flag set but clean fields reports
                // false; editing Code makes it true.
                return base.IsDirty && !this.IsNew || _code.IsDirty || _ownerType.IsDirty || _ownerSide.IsDirty;
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// IsDirty reads the fields directly, so each must exist before use; AddChildNode makes
        /// them part of the node tree.
        /// </summary>
        public CustomMailContactModelGenerated() : base()
        {
            Code = new StringValueNode();
            this.AddChildNode(Code);
            OwnerType = new CustomMailContactOwnerTypeValueNode();
            this.AddChildNode(OwnerType);
            OwnerSide = new MailOwnerSideValueNode();
            this.AddChildNode(OwnerSide);
            this.Validator = new CustomMailContactModelValidator();
        }



        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// The copy is built as a CustomMailContactModel with its own fresh child nodes, and only
        /// values are copied. With markAsNew false it keeps the source's Id value; with true it is
        /// marked new and gets a random Id node.
        /// </summary>
        public virtual CustomMailContactModel Clone(bool markAsNew)
        {
            Generated.CustomMailContactModelGenerated clonedNode = new CustomMailContactModel();
            
            clonedNode.Code.Value = this.Code.Value;
            clonedNode.OwnerType.Value = this.OwnerType.Value;
            clonedNode.OwnerSide.Value = this.OwnerSide.Value;
            
            clonedNode.Id.Value = this.Id.Value;
            
            if (markAsNew)
            {
                clonedNode.MarkNew();
                clonedNode.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return (CustomMailContactModel)clonedNode;
        }

        #endregion
    }
}
