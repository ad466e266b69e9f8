/*
 * Concrete, serializable classes for the query parameter model and its value node, collection and
 * collection value node. Each inherits everything from its counterpart base in the Generated
 * namespace, where the four parameter nodes are built.
 */
using System;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	using Fenlalio.CommonLibrary.MvcLib.Models;	
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Mvc.Core.Models.Generated;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Translator.Services.Contracts.Core;

	/// <summary>
	/// Represents a <see cref="Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryParametersModel"/> object.
	/// </summary>
	[Serializable]
	public class GetSentenceListByCodeQueryParametersModel : GetSentenceListByCodeQueryParametersModelGenerated
	{
	}
	
	/// <summary>
	/// Both constructors only forward to the base; the second supplies an initial parameter model.
	/// </summary>
	[Serializable]
	public class GetSentenceListByCodeQueryParametersModelValueNode : GetSentenceListByCodeQueryParametersModelValueNodeGenerated
	{
		public GetSentenceListByCodeQueryParametersModelValueNode() : 
				base()
		{
		}
		
		public GetSentenceListByCodeQueryParametersModelValueNode(GetSentenceListByCodeQueryParametersModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public class GetSentenceListByCodeQueryParametersModelCollection : GetSentenceListByCodeQueryParametersModelCollectionGenerated
	{
	}
	
	/// <summary>
	/// Its base takes this file's value node as the element node type.
	/// </summary>
	[Serializable]
	public class GetSentenceListByCodeQueryParametersModelValueNodeCollectionValueNode : GetSentenceListByCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
	
}
