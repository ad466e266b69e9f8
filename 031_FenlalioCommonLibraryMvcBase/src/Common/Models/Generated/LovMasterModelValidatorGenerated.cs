/*
 * Abstract validator base for LovMasterModel nodes, whose OnValidate returns true without
 * inspecting the node it is given.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
	[Serializable]
	public abstract class LovMasterModelValidatorGenerated
		: NodeValidator<LovMasterModel> {

		protected override bool OnValidate(LovMasterModel node) {
			var result = true;
           
            return result;
		}


	}

}
