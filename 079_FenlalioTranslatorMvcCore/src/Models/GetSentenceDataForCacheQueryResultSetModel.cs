/*
 * Concrete, serializable classes for the cache query result model, its value node, collection and
 * collection value node. Each adds nothing to its base in the Generated namespace, so all members
 * and behaviour come from there.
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
	/// Represents a <see cref="Fenlalio.Translator.Mvc.Core.Models.GetSentenceDataForCacheQueryResultSetModel"/> object.
	/// </summary>
	[Serializable]
	public class GetSentenceDataForCacheQueryResultSetModel : GetSentenceDataForCacheQueryResultSetModelGenerated
	{
	}
	
	/// <summary>
	/// Both constructors forward unchanged; the second passes an initial model to the base.
	/// </summary>
	[Serializable]
	public class GetSentenceDataForCacheQueryResultSetModelValueNode : GetSentenceDataForCacheQueryResultSetModelValueNodeGenerated
	{
		public GetSentenceDataForCacheQueryResultSetModelValueNode() : 
				base()
		{
		}
		
		public GetSentenceDataForCacheQueryResultSetModelValueNode(GetSentenceDataForCacheQueryResultSetModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public class GetSentenceDataForCacheQueryResultSetModelCollection : GetSentenceDataForCacheQueryResultSetModelCollectionGenerated
	{
	}
	
	/// <summary>
	/// Its base names this file's value node as the element type, so that class must stay
	/// compatible with it.
	/// </summary>
	[Serializable]
	public class GetSentenceDataForCacheQueryResultSetModelValueNodeCollectionValueNode : GetSentenceDataForCacheQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}
	
}
