using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
   	/// <summary>
	/// MessageContract class <c>SentenceIndexedSearchRequestMessage</c>.
	/// Represents a transfer object class.
	/// </summary>
	[MessageContract]
    public class SentenceIndexedSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// This is the single body member. A null value means the request carries no filters, so
		/// the handler must cope with a missing parameter object.
		/// </summary>
		private SentenceIndexedSearchQueryParametersDataContract _queryParameters;
		/// <summary>
		/// Gets or sets the <see cref="QueryParameters"/> property.
		/// </summary>
		[MessageBodyMember]
		public SentenceIndexedSearchQueryParametersDataContract QueryParameters
		{
			get { return _queryParameters; }
			set { _queryParameters = value; }
		}

		#region constructors

		/// <summary>
		/// The parameterless constructor is protected so that WCF can create instances during
		/// deserialization while code is steered to the caller-aware constructors.
		/// </summary>
		protected SentenceIndexedSearchRequestMessageGenerated() { }

		/// <summary>
		/// The caller context is handed to RequestMessageDataContract, which keeps it. This class
		/// does not store it itself.
		/// </summary>
		public SentenceIndexedSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public SentenceIndexedSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion

		#region IExtensibleDataObject Members

        /// <summary>
        /// This is not binary-serialized, and it carries unknown members across a data-contract
        /// round trip.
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
	}
}
