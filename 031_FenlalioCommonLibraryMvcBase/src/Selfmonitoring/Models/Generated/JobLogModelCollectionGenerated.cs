/*
 * Declares an empty abstract serializable base for the job log collection that only fixes
 * NodeBase's type argument to JobLogModel; JobLogModelCollection derives from it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated
{
	[Serializable]
	public abstract class JobLogModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobLogModel>
	{
	}
}
