/*
 * Concrete value node holding one LovMasterModel. Both constructors forward to the generated base,
 * and the second passes the model as the value.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	[Serializable]
	public class LovMasterModelValueNode
		: LovMasterModelValueNodeGenerated {

		public LovMasterModelValueNode()
			: base() {
		}

		public LovMasterModelValueNode(LovMasterModel value)
			: base(value) {
		}
	}
}
