/*
 * Concrete LovMasterModel validator that inherits the generated OnValidate, which returns true for
 * any node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	[Serializable]
	public class LovMasterModelValidator
		: LovMasterModelValidatorGenerated {

		public LovMasterModelValidator()
			: base() {
		}
	}
}
