using System;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>Model Validator representing FenlalioReceiptByDocumentSearchQueryResultSetModelValidatorGenerated</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptByDocumentSearchQueryResultSetModelValidatorGenerated : NodeValidator<FenlalioReceiptByDocumentSearchQueryResultSetModel>
	{
		/// <summary>
		///   <para>Validates the node FenlalioReceiptByDocumentSearchQueryResultSetModel .</para>
		///   <para>Generated - DO NOT CHANGE.</para>
		/// </summary>
		protected override bool OnValidate(FenlalioReceiptByDocumentSearchQueryResultSetModel node)
		{
			// No rule is checked, so every search result row passes this validator.
			bool isValid = true;

			// The result is always true.
			return isValid;
		}

	}	

}
