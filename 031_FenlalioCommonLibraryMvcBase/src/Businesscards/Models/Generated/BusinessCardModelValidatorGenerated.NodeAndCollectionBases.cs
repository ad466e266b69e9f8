/*
 * Abstract generated bases that tie library tree-model and MVC entity bases to BusinessCardModel.
 * The validator accepts every card; the value node forwards its card to the library base; the
 * collection value node pairs the concrete value node with the model.
 */
using System;
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated
{
    [Serializable]
    public abstract class BusinessCardModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BusinessCardModel>
    {
        protected override bool OnValidate(BusinessCardModel node)
        {
            // retVal starts true and nothing sets it false, so any node passes, including null,
            // which is never dereferenced.
            bool retVal = true;
            
            return retVal;
        }
    }
    
    
    [Serializable]
    public abstract class BusinessCardModelValueNodeGenerated
    	: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<BusinessCardModel>
    {
    	public BusinessCardModelValueNodeGenerated()
    	{
    	}
    	
        public BusinessCardModelValueNodeGenerated(BusinessCardModel value) 
            : base(value)
        {
        }
    }
    
    [Serializable]
    public abstract class BusinessCardModelCollectionGenerated  : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessCardModel>
    {
    }
    /// <summary>
    /// The concrete value node is the first type argument and the model the second.
    /// </summary>
    [Serializable]
    public abstract class BusinessCardModelValueNodeCollectionValueNodeGenerated
        : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.BusinessCardModelValueNode, BusinessCardModel>
    {
    }
}
