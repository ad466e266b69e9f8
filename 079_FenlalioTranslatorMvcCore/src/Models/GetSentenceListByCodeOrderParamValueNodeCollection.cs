/*
 * Serializable collection of order parameter nodes, each carrying a nullable
 * GetSentenceListByCodeOrderParamDataContract; all behaviour comes from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
    public class GetSentenceListByCodeOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetSentenceListByCodeOrderParamValueNode, Nullable<GetSentenceListByCodeOrderParamDataContract>>
	{
	}
}
