/*
 * Validator type attached to every BubbleChartModel by that model's constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    [Serializable]
    public abstract class BubbleChartModelValidatorGenerated : NodeValidator<BubbleChartModel>
    {
        /// <summary>
        /// No field is checked, so every BubbleChartModel passes this level of validation, whatever
        /// its diameters or items.
        /// </summary>
        protected override bool OnValidate(BubbleChartModel node)
		{
			bool result = true;
		
		    return result;
		}
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    [Serializable]
    public class BubbleChartModelValidator : Generated.BubbleChartModelValidatorGenerated
    {
		
		public BubbleChartModelValidator()
		{
			
		}
        
    }
}
