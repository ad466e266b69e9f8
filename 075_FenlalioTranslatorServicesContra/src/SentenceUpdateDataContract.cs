/*
 * Builds the update payload for a stored sentence, either empty or by copying fields from a
 * SentenceDataContract.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
   	/// <summary>
	/// Data contract class <c>SentenceUpdateDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  ( Name = "SentenceUpdate", Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceUpdateDataContract : SentenceUpdateDataContractGenerated
	{
		/// <summary>
		/// Copies each field one to one, including InternalUID and AuditFields, after the Id check
		/// passes.
		/// </summary>
		public SentenceUpdateDataContract(SentenceDataContract sentence)
		{
			// An Id of zero or below marks a sentence not yet saved, so conversion is refused: Id
			// 0 throws, Id 42 proceeds; a null sentence fails here on the Id read.
			if (sentence.Id <= 0)
			{
				throw new NotSupportedException("Cannot transform new sentences to update sentence");
			}

			this.Code = sentence.Code;
			this.DeployPackageVersion = sentence.DeployPackageVersion;
			this.Description = sentence.Description;
			this.State = sentence.State;
			this.SentenceType = sentence.SentenceType;
			this.CreatedFromImport = sentence.CreatedFromImport;
			this.FallBackSentenceId = sentence.FallBackSentenceId;
			this.MvcValue = sentence.MvcValue;
			this.Values = sentence.Values;
			this.MigNewCode = sentence.MigNewCode;
			this.MigOldCode = sentence.MigOldCode;
			this.MigFriendlyId = sentence.MigFriendlyId;
			this.MigRealFullPath = sentence.MigRealFullPath;
			this.MigMvcFilePath = sentence.MigMvcFilePath;
			this.MigAdditionalInfo = sentence.MigAdditionalInfo;
			this.Id = sentence.Id;
			this.GroupId = sentence.GroupId;
			this.InternalUID = sentence.InternalUID;
			this.VersionNumber = sentence.VersionNumber;
			this.AuditFields = sentence.AuditFields;
		}

		/// <summary>
		/// Leaves every field at its default, so Id and VersionNumber are 0 until the caller sets
		/// them.
		/// </summary>
		public SentenceUpdateDataContract()
		{
		}
	}
}
