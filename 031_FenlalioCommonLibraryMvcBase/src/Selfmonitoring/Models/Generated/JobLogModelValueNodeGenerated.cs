/*
 * Provides the abstract base for a value node that wraps a single JobLogModel. It forwards either
 * no value or a given model to the generic entity value node base, and JobLogModelValueNode
 * mirrors both constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated
{
	[Serializable]
	public abstract class JobLogModelValueNodeGenerated : MVCEntityModelValueNodeBase<JobLogModel>
	{
		public JobLogModelValueNodeGenerated() : base()
		{
		}

		public JobLogModelValueNodeGenerated(JobLogModel value) : base(value)
		{
		}
	}
}
