/*
 * Gives the concrete, serializable classes for the full-detail result-set model, its value node,
 * collections and validator. Each one derives from its abstract generated base and adds nothing.
 * The generated constructor creates PETFullDetailQueryResultSetModelValidator from here, so
 * members added to these classes extend the generated behaviour.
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
	/// Can be instantiated, unlike its abstract base; the inherited constructor builds all sixteen
	/// child nodes.
	/// </summary>
	[Serializable]
	public class PETFullDetailQueryResultSetModel : Generated.PETFullDetailQueryResultSetModelGenerated
	{
	}

	[Serializable]
	public class PETFullDetailQueryResultSetModelValueNode : Generated.PETFullDetailQueryResultSetModelValueNodeGenerated
	{
		public PETFullDetailQueryResultSetModelValueNode() : base() {}
		public PETFullDetailQueryResultSetModelValueNode(PETFullDetailQueryResultSetModel value) : base(value)	{}
	}

	[Serializable]
	public class PETFullDetailQueryResultSetModelCollection : Generated.PETFullDetailQueryResultSetModelCollectionGenerated
	{
	}

	/// <summary>
	/// The empty body keeps the generated collection behaviour unchanged.
	/// </summary>
	[Serializable]
	public class PETFullDetailQueryResultSetModelValueNodeCollectionValueNode : Generated.PETFullDetailQueryResultSetModelValueNodeCollectionValueNodeGenerated	{	}

	[Serializable]
	public class PETFullDetailQueryResultSetModelValidator : Generated.PETFullDetailQueryResultSetModelValidatorGenerated	{	}
}
