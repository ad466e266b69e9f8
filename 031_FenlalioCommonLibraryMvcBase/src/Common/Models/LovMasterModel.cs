/*
 * Concrete serializable LovMasterModel; all its members come from LovMasterModelGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	[Serializable]
	public class LovMasterModel
		: LovMasterModelGenerated {

		public LovMasterModel()
			: base() {
		}
	}
}
