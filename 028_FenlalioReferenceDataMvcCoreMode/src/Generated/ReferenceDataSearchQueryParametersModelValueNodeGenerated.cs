/*
 * Abstract base for a value node wrapping one ReferenceDataSearchQueryParametersModel. The empty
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
    public abstract class ReferenceDataSearchQueryParametersModelValueNodeGenerated : CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ReferenceDataSearchQueryParametersModel>
    {
        #region CTORs

        public ReferenceDataSearchQueryParametersModelValueNodeGenerated()
			: base()
        {
        }

        public ReferenceDataSearchQueryParametersModelValueNodeGenerated(ReferenceDataSearchQueryParametersModel value) : base(value)
        {
        }

        #endregion
    }
}
