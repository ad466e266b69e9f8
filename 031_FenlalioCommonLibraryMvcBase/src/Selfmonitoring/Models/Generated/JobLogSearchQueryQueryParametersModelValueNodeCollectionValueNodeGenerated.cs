/*
 * Declares the empty abstract base for a collection value node of search parameter models. It is
 * built on the non-entity MVCModelValueNodeCollectionBase, with
 * JobLogSearchQueryQueryParametersModelValueNode as the item type.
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
	public abstract class JobLogSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<JobLogSearchQueryQueryParametersModelValueNode, JobLogSearchQueryQueryParametersModel>
	{
	}
}
