/*
 * Concrete, serializable classes for the result model with Code and Id nodes, plus its value node,
 * collection and collection value node. Each adds no members to its base in the Generated
 * namespace.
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
	/// Represents a <see cref="Fenlalio.Translator.Mvc.Core.Models.GetSentenceListByCodeQueryResultSetModel"/> object.
	/// </summary>
	[Serializable]
	public class GetSentenceListByCodeQueryResultSetModel : GetSentenceListByCodeQueryResultSetModelGenerated
	{
	}
	
	/// <summary>
	/// Forwards both constructors unchanged, the second with an initial result model.
	/// </summary>
	[Serializable]
	public class GetSentenceListByCodeQueryResultSetModelValueNode : GetSentenceListByCodeQueryResultSetModelValueNodeGenerated
	{
		public GetSentenceListByCodeQueryResultSetModelValueNode() : 
				base()
		{
		}
		
		public GetSentenceListByCodeQueryResultSetModelValueNode(GetSentenceListByCodeQueryResultSetModel value) : 
				base(value)
		{
		}
	}
	
	/// <summary>
	/// Declares no members; its base is a NodeBase over GetSentenceListByCodeQueryResultSetModel.
	/// </summary>
	[Serializable]
	public class GetSentenceListByCodeQueryResultSetModelCollection : GetSentenceListByCodeQueryResultSetModelCollectionGenerated
	{
	}
	
	[Serializable]
	public class GetSentenceListByCodeQueryResultSetModelValueNodeCollectionValueNode : GetSentenceListByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
	
}
