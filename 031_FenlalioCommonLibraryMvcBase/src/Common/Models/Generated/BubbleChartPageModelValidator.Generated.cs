/*
 * Validator type that every BubbleChartPageModel constructor attaches to the page model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
    [Serializable]
    public abstract class BubbleChartPageModelValidatorGenerated : NodeValidator<BubbleChartPageModel>
    {
        /// <summary>
        /// The page and its chart child are not inspected here, so every BubbleChartPageModel is
        /// reported valid.
        /// </summary>
        protected override bool OnValidate(BubbleChartPageModel node)
		{
			bool result = true;
		
		    return result;
		}
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    [Serializable]
    public class BubbleChartPageModelValidator : Generated.BubbleChartPageModelValidatorGenerated
    {
		
		public BubbleChartPageModelValidator()
		{
			
		}
        
    }
}
