/*
 * Supplies the validation hook for CommercialTermRefDataModel. OnValidate applies no checks at
 * this level.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class CommercialTermRefDataModelValidatorGenerated: NodeValidator<CommercialTermRefDataModel>
    {
    	protected override bool OnValidate( CommercialTermRefDataModel node )
	    {
	    	// Starts true and is never changed, so this override returns true for any node passed
	    	// in.
	    	bool returnValue = true;
	        return returnValue;
    	}
    }
}
