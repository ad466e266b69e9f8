/*
* Developer note: your changs in this file will not be overwritten
*/

using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{	
	/// <summary>
	/// A model representing the <see cref="IQuestionnaireDocumentsItemDataContract"/>.
	/// </summary>
	[Serializable]
	public  class QuestionnaireDocumentsItemModelValueNode : QuestionnaireDocumentsItemModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public QuestionnaireDocumentsItemModelValueNode()
			: base()
		{
		}
		
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="value">Initial value.</param>
		public QuestionnaireDocumentsItemModelValueNode( QuestionnaireDocumentsItemModel value)
			: base(value)
		{
		}
	}
}
