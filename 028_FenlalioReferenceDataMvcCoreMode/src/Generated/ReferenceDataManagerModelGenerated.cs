/*
 * Abstract base of the reference data manager entity model. It installs its validator when built,
 * and it clones an entity by copying only its Id.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataManagerModelGenerated : CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Override methods

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty;
            }
        }

        #endregion
 
        #region CTOR
     
        public ReferenceDataManagerModelGenerated()
        {
			Validator = new ReferenceDataManagerModelValidator();
        }
    
        #endregion
    

        #region Clone

        /// <summary>
        /// Delegates to Clone(false), so the copy keeps the source Id.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies only Id.Value. With markAsNew, the copy is marked new and its Id node is replaced
        /// by GenerateRandomId(), which discards the copied value.
        /// </summary>
        public virtual ReferenceDataManagerModel Clone(bool markAsNew)
        {
            ReferenceDataManagerModel entity = new ReferenceDataManagerModel();
            entity.Id.Value = this.Id.Value;
            if(markAsNew)
            {
                entity.MarkNew();
                entity.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return entity;
        }
        #endregion
    }
}
