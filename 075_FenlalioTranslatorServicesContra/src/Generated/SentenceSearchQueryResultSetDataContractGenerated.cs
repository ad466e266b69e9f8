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
	/// Data contract class <c>SentenceSearchQueryResultSetDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  (Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Id, Code and SentenceType are required. A result row missing any of them fails to
		/// deserialize.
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
		private string _code;
		/// <summary>
		/// Gets or sets the <see cref="Code"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}
		private SentenceTypeDataContract _sentenceType;
		/// <summary>
		/// Gets or sets the <see cref="SentenceType"/> property.
		/// </summary>
		[DataMember(IsRequired  = true)]
		public SentenceTypeDataContract SentenceType
		{
			get { return _sentenceType; }
			set { _sentenceType = value; }
		}

		#region IExtensibleDataObject Members

        /// <summary>
        /// This is not binary-serialized, and it keeps unknown members across a round trip.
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
