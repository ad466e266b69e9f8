/*
 * Declares the empty abstract base for a collection value node of job log entries, binding the
 * generic base to JobLogModelValueNode items that hold JobLogModel values.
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
	public abstract class JobLogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<JobLogModelValueNode, JobLogModel>
	{
	}
}
