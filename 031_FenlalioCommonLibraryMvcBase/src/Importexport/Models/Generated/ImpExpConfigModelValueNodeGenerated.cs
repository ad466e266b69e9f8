/*
 * Abstract base for a value node that holds one ImpExpConfigModel, built on
 * MVCEntityModelValueNodeBase; both constructors only forward to the base, one taking no argument
 * and one taking the model to wrap.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	#region ImpExpConfigModelValueNodeGenerated
	[Serializable]
	public abstract class ImpExpConfigModelValueNodeGenerated : MVCEntityModelValueNodeBase<ImpExpConfigModel>
	{		
		#region Constructors

		public ImpExpConfigModelValueNodeGenerated() : base() { }

		public ImpExpConfigModelValueNodeGenerated(ImpExpConfigModel value) : base(value) { }
		#endregion
	}

	#endregion
}
