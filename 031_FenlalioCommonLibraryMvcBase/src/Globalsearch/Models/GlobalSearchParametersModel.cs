/*
 * Concrete, serializable search parameters model. All of its fields, dirty tracking and cloning
 * come from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
	[Serializable()]
	public class GlobalSearchParametersModel : GlobalSearchParametersModelGenerated
	{
	}
}
