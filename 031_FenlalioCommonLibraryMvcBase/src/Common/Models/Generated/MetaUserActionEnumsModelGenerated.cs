/*
 * Builds an entity model that declares no child nodes of its own, so IsDirty reduces to the base
 * flag and cloning copies only the identifier. A clone is a fresh MetaUserActionEnumsModel that
 * receives Id.Value. When a new copy is requested, the clone is marked new and given a generated
 * Id node. The validator, wrapper and collection bases follow the same shape as the other models.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [System.Serializable()]
    public abstract class MetaUserActionEnumsModelGenerated : MVCEntityModelBase
    {
        #region Child Node Properties
        
        #endregion

        #region Dirty property

        override public bool IsDirty
        {
            get
            {
                return 
                    base.IsDirty ||
                    false;
            }
        }
        #endregion
        
        #region Constructors

        public MetaUserActionEnumsModelGenerated() : base()
        {
            Validator = new MetaUserActionEnumsModelValidator();
        }
        #region Clone

        /// <summary>
        /// Passes false, so the parameterless clone keeps the source's Id value and is not marked
        /// new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Hides the base overload with new and returns the concrete model type.
        /// </summary>
        public virtual new MetaUserActionEnumsModel Clone(bool markAsNew)
        {
            var retClone = new MetaUserActionEnumsModel();
            retClone.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                retClone.MarkNew();
                // Replaces the whole Id node after its value was copied, so the copied value is
                // discarded in favour of the generated one.
                retClone.Id = GenerateRandomId();
            }

            return retClone;
        }
        #endregion

        
        #endregion
    }

    [System.Serializable()]
    public abstract class MetaUserActionEnumsModelValidatorGenerated : NodeValidator<MetaUserActionEnumsModel>
    {
        #region Methods

        /// <summary>
        /// Passes any instance, whatever its state.
        /// </summary>
        protected override bool OnValidate(MetaUserActionEnumsModel node)
        {
            var retValue = true; ;
            return retValue;
        }
        
        #endregion
    }

    [System.Serializable()]
    public abstract class MetaUserActionEnumsModelValueNodeGenerated : MVCEntityModelValueNodeBase<MetaUserActionEnumsModel>
    {
        #region Constructors

        /// <summary />
        public MetaUserActionEnumsModelValueNodeGenerated() : base() { }
        /// <summary />
        public MetaUserActionEnumsModelValueNodeGenerated(MetaUserActionEnumsModel value) : base(value) { }
        
        #endregion
    }

    [System.Serializable()]
    public abstract class MetaUserActionEnumsModelCollectionGenerated : NodeBase<MetaUserActionEnumsModel>
    {
    }

    [System.Serializable()]
    public abstract class MetaUserActionEnumsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MetaUserActionEnumsModelValueNode, MetaUserActionEnumsModel>
    {
    }
}
