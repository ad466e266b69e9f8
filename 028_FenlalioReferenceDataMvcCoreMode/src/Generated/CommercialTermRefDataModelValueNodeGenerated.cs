/*
 * Wraps a CommercialTermRefDataModel as a value node, built either empty or around a given model.
 * Apart from the two constructors, all behavior is inherited from MVCEntityModelValueNodeBase.
 */
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
	public abstract class CommercialTermRefDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<CommercialTermRefDataModel>
	{
	    /// <summary>
	    /// Adds no logic, so the base default constructor alone decides the starting value.
	    /// </summary>
	    public CommercialTermRefDataModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Hands the model straight to the base constructor and does nothing else here.
		/// </summary>
		public CommercialTermRefDataModelValueNodeGenerated( CommercialTermRefDataModel value ) : base( value )
		{
		}
	}
}
