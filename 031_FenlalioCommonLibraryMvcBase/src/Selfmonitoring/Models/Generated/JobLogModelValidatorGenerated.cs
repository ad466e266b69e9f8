/*
 * Holds the generated validation hook for job log models. OnValidate starts from true and adds no
 * rule, so it accepts any JobLogModel, and JobLogModelValidator, which the model constructor
 * attaches, inherits this unchanged.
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
	public abstract class JobLogModelValidatorGenerated : NodeValidator<JobLogModel>
	{
		protected override Boolean OnValidate(JobLogModel node)
		{
			Boolean isValid = true;
			return (isValid);
		}
	}
}
