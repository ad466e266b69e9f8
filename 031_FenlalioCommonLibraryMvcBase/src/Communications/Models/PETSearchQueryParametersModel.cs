/*
 * Gives the concrete, serializable classes for the search-parameters model, its value node,
 * collections and validator. Each one inherits from its abstract generated base and adds nothing.
 * The generated constructor instantiates PETSearchQueryParametersModelValidator from here, so an
 * OnValidate override placed there would take effect.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	/// <summary>
	/// The inherited constructor creates and attaches all thirteen parameter nodes.
	/// </summary>
	[Serializable]
	public class PETSearchQueryParametersModel : Generated.PETSearchQueryParametersModelGenerated
	{
	}

	[Serializable]
	public class PETSearchQueryParametersModelValueNode : Generated.PETSearchQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Both constructors forward unchanged to the generated wrapper base.
		/// </summary>
		public PETSearchQueryParametersModelValueNode() : base() {}
		public PETSearchQueryParametersModelValueNode(PETSearchQueryParametersModel value) : base(value)	{}
	}

	[Serializable]
	public class PETSearchQueryParametersModelCollection : Generated.PETSearchQueryParametersModelCollectionGenerated
	{
	}

	[Serializable]
	public class PETSearchQueryParametersModelValueNodeCollectionValueNode : Generated.PETSearchQueryParametersModelValueNodeCollectionValueNodeGenerated	{	}

	[Serializable]
	public class PETSearchQueryParametersModelValidator : Generated.PETSearchQueryParametersModelValidatorGenerated	{	}
}
