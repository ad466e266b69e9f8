/*
 * Abstract generated base for the collection of language reference-data models: a tree node typed
 * to LanguageRefDataModel that adds no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	[Serializable]
	public abstract class LanguageRefDataModelCollectionGenerated : NodeBase<LanguageRefDataModel>
	{
	}
}
