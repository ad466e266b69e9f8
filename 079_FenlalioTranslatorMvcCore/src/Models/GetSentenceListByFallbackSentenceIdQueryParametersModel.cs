/*
 * Concrete, serializable classes for the query parameter model holding a single Int64
 * FallBackSentenceId node, along with its value node, collection and collection value node. Each
 * declares nothing beyond its base in the Generated namespace, so constructor, IsDirty and
 * validation behaviour all live there.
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
	/// Represents a <see cref="Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByFallbackSentenceIdQueryParametersModel"/> object.
	/// </summary>
	[Serializable]
	public class GetSentenceListByFallbackSentenceIdQueryParametersModel : GetSentenceListByFallbackSentenceIdQueryParametersModelGenerated
	{
	}
	
	/// <summary>
	/// Both constructors only pass through to the base, the second with an initial parameter model.
	/// </summary>
	[Serializable]
	public class GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode : GetSentenceListByFallbackSentenceIdQueryParametersModelValueNodeGenerated
	{
		public GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode() : 
				base()
		{
		}
		
		public GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode(GetSentenceListByFallbackSentenceIdQueryParametersModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public class GetSentenceListByFallbackSentenceIdQueryParametersModelCollection : GetSentenceListByFallbackSentenceIdQueryParametersModelCollectionGenerated
	{
	}
	
	/// <summary>
	/// Its base pairs this file's value node type with the parameter model type.
	/// </summary>
	[Serializable]
	public class GetSentenceListByFallbackSentenceIdQueryParametersModelValueNodeCollectionValueNode : GetSentenceListByFallbackSentenceIdQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
	
}
