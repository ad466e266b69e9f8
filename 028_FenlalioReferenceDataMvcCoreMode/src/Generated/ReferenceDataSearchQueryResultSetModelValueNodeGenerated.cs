/*
 * Abstract base for a value node wrapping one ReferenceDataSearchQueryResultSetModel. The empty
 * constructor relies on the base default value, and the other hands the given model to the base
 * unchanged.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataSearchQueryResultSetModelValueNodeGenerated : CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ReferenceDataSearchQueryResultSetModel>
    {
        #region CTORs

        public ReferenceDataSearchQueryResultSetModelValueNodeGenerated()
			: base()
        {
        }

        public ReferenceDataSearchQueryResultSetModelValueNodeGenerated(ReferenceDataSearchQueryResultSetModel value) : base(value)
        {
        }

        #endregion
    }
}
