/*
 * Concrete serializable collection of LovMasterModel nodes that adds nothing beyond its generated
 * base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
	[Serializable]
	public class LovMasterModelCollection
		: LovMasterModelCollectionGenerated {

		public LovMasterModelCollection()
			: base() {
		}
	}
}
