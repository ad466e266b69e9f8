/*
* GENERATED CODE - DO NOT MODIFY
*/

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	/// <summary>
	/// A node representing a <b>value</b> that is not a simple value - it is an value node representing an instance of <see cref="QuestionnaireDocumentsItemModelCollection"/>.
	/// </summary>
	[Serializable]
	public abstract class QuestionnaireDocumentsItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<QuestionnaireDocumentsItemModelValueNode, QuestionnaireDocumentsItemModel>
	{
	}
}
