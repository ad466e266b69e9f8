/*
 * Concrete collection value node for LovMasterModelValueNode items, with all behaviour inherited
 * from its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	[Serializable]
	public class LovMasterModelValueNodeCollectionValueNode
		: LovMasterModelValueNodeCollectionValueNodeGenerated {

		public LovMasterModelValueNodeCollectionValueNode()
			: base() {
		}
	}
}
