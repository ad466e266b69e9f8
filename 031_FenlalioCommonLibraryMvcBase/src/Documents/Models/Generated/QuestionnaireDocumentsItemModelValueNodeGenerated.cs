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
	/// A node representing a <b>value</b> that is not a simple value - it is a value node representing an instance of <see cref="QuestionnaireDocumentsItemModel"/>.
	/// </summary>
	[Serializable]
	public abstract class QuestionnaireDocumentsItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<QuestionnaireDocumentsItemModel>
	{	
		/// <summary>
		/// Creates the node with no model assigned yet.
		/// </summary>
		public QuestionnaireDocumentsItemModelValueNodeGenerated()
		{
		}
		
		/// <summary>
		/// Wraps an existing model as this node's value.
		/// </summary>
		public QuestionnaireDocumentsItemModelValueNodeGenerated( QuestionnaireDocumentsItemModel value)
			: base(value)
		{
		}
	}
}
