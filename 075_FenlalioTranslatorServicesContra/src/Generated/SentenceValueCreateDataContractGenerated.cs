using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
   	/// <summary>
	/// Data contract class <c>SentenceValueCreateDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  (Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceValueCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Value is optional, so a language entry may carry a null text.
		/// </summary>
		private string _value;
		/// <summary>
		/// Gets or sets the <see cref="Value"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}
		private bool _createdFromImport;
		/// <summary>
		/// Gets or sets the <see cref="CreatedFromImport"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public bool CreatedFromImport
		{
			get { return _createdFromImport; }
			set { _createdFromImport = value; }
		}
		/// <summary>
		/// Id is required even for a create. It is a plain long, so it always serializes, and 0 is
		/// sent when it is unset.
		/// </summary>
		private long _id;
		/// <summary>
		/// Gets or sets the <see cref="Id"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// LanguageId and SentenceId are nullable and not enforced here. Linking the value to a
		/// sentence and a language is left to the service.
		/// </summary>
		private long? _languageId;
		/// <summary>
		/// Gets or sets the <see cref="LanguageId"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public long? LanguageId
		{
			get { return _languageId; }
			set { _languageId = value; }
		}
		private long? _sentenceId;
		/// <summary>
		/// Gets or sets the <see cref="SentenceId"/> property.
		/// </summary>
		[DataMember(IsRequired  = false)]
		public long? SentenceId
		{
			get { return _sentenceId; }
			set { _sentenceId = value; }
		}

		#region IExtensibleDataObject Members

        /// <summary>
        /// This is not binary-serialized, and it keeps unknown members for a round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Specifies a data object that can hold additional data.
        /// </summary>
        /// <returns>
        /// An object that contains data that is not part of the current version of this data contract.
        /// </returns>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

		#endregion

		#region special fields

		#endregion

	}
}
