/*
 * Generated abstract base for a value node holding a collection of LanguageRefDataModelValueNode
 * items over LanguageRefDataModel values; its behaviour comes entirely from
 * MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using NodeValue = Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class LanguageRefDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<LanguageRefDataModelValueNode, LanguageRefDataModel>
	{
	}
}
