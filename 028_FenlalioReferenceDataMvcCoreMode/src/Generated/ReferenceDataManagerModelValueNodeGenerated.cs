/*
 * Abstract base for a value node wrapping one ReferenceDataManagerModel. The empty constructor
 * leaves the value to the base default, and the other passes the given model to the base
 * unchanged.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataManagerModelValueNodeGenerated : CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ReferenceDataManagerModel>
    {
        #region CTORs

        public ReferenceDataManagerModelValueNodeGenerated()
			: base()
        {
        }

        public ReferenceDataManagerModelValueNodeGenerated(ReferenceDataManagerModel value) : base(value)
        {
        }

        #endregion
    }
}
