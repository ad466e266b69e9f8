namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Data contract for update a questionnaire documents item. Empty fields indicates null values.
	/// </summary>
	[DataContract(Name = "QuestionnaireDocumentsItemUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable()]
	public class QuestionnaireDocumentsItemUpdateDataContract : Generated.QuestionnaireDocumentsItemUpdateDataContractGenerated {
	}
}
