using System;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>Model Validator representing FenlalioReceiptAttachmentModelValidatorGenerated</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptAttachmentModelValidatorGenerated : NodeValidator<FenlalioReceiptAttachmentModel>
	{
		/// <summary>
		///   <para>Validates the node FenlalioReceiptAttachmentModel (Object Model FenlalioReceiptAttachment).</para>
		///   <para>Generated - DO NOT CHANGE.</para>
		/// </summary>
		protected override bool OnValidate(FenlalioReceiptAttachmentModel node)
		{
			// No rule is checked here, so every attachment passes this validator.
			bool isValid = true;

			// The result is always true; rules would need adding before this return.
			return isValid;
		}

	}	

}
