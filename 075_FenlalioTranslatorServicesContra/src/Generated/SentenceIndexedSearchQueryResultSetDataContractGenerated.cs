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
	/// Data contract class <c>SentenceIndexedSearchQueryResultSetDataContract</c>.
	/// Represents a data transfer object class.
	/// </summary>
	[DataContract  (Namespace = "http://www.vendor.example/translator/Core")]
	[Serializable]
    public class SentenceIndexedSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// Id, Code and SentenceType are marked IsRequired. Deserializing a result row fails if any
		/// of them is missing, although a null Code element still satisfies the check.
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
		/// <summary>
		/// Unlike the query parameter of the same name, this is not nullable, because every result
		/// row carries a concrete type.
		/// </summary>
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
        /// This is excluded from binary serialization. It only holds unknown data-contract members
        /// so they survive a round trip.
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
