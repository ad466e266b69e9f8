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
	/// Data contract class <c>SentenceValueDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  (Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceValueDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Value is optional, so a stored value may come back as null text.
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
		/// Id is required on every value that is read.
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
		/// LanguageId and SentenceId are nullable in the contract, so readers must handle missing
		/// links.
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
