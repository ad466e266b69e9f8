/*
 * Concrete value node holding one LanguageRefDataModel; both constructors only forward to the
 * generated base.
 */
using System;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using NodeValue = Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	[Serializable]
	public class LanguageRefDataModelValueNode : LanguageRefDataModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the node with no model passed in.
		/// </summary>
		public LanguageRefDataModelValueNode()
			: base()
		{
	
		}
	
		/// <summary>
		/// Passes the given model on to the base constructor as this node's value.
		/// </summary>
		public LanguageRefDataModelValueNode(LanguageRefDataModel value)
			: base(value)
		{
	
		}
	}
}
