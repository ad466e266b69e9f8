/*
 * Supplies the abstract base for a value node that wraps one search parameter model. Its two
 * constructors forward either nothing or the given model to MVCModelValueNodeBase, and
 * JobLogSearchQueryQueryParametersModelValueNode repeats the same pair for concrete use.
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
	public abstract class JobLogSearchQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<JobLogSearchQueryQueryParametersModel>
	{
		public JobLogSearchQueryQueryParametersModelValueNodeGenerated() : base()
		{
		}

		public JobLogSearchQueryQueryParametersModelValueNodeGenerated(JobLogSearchQueryQueryParametersModel value) : base(value)
		{
		}
	}
}
