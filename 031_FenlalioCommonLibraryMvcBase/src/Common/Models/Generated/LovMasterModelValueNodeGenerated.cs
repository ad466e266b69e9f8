/*
 * Abstract value node that wraps a single LovMasterModel. Both constructors only forward to
 * MVCEntityModelValueNodeBase, and the second passes the given model as the value.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
	[Serializable]
	public abstract class LovMasterModelValueNodeGenerated
		: MVCEntityModelValueNodeBase<LovMasterModel> {

		public LovMasterModelValueNodeGenerated()
			: base(){
		}

		public LovMasterModelValueNodeGenerated(LovMasterModel value)
			: base(value){
		}


	}

}
