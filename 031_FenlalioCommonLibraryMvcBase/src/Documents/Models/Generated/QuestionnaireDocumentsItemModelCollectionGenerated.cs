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
	/// This class represents a simple node used to build a "tree" out of <see cref="QuestionnaireDocumentsItemModel"/> objects.
	/// </summary>
	[Serializable]
	public abstract class QuestionnaireDocumentsItemModelCollectionGenerated : NodeBase<QuestionnaireDocumentsItemModel>
	{
	}
}
