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
	/// <summary>
	/// Class with getters for all properties plus which holds a value of the type <see cref="LanguageRefDataModel"/>.
	/// </summary>
	[Serializable]
	public abstract class LanguageRefDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<LanguageRefDataModel>
	{
		/// <summary>
		/// Creates a node that holds no entry yet.
		/// </summary>
		public LanguageRefDataModelValueNodeGenerated()
			: base()
		{
	
		}
	
		/// <summary>
		/// Creates a node that wraps the given entry as its value.
		/// </summary>
		public LanguageRefDataModelValueNodeGenerated(LanguageRefDataModel value)
			: base(value)
		{
	
		}
		
	}
}
