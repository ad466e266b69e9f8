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
	/// MessageContract class <c>SentenceValueGetAllRequestMessage</c>.
	/// Represents a transfer object class.
	/// </summary>
	[MessageContract]
    public class SentenceValueGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// This is nullable, so "not specified" is distinct from false. How null is treated is
		/// decided by the service.
		/// </summary>
		private bool? _getAuditFields;
		/// <summary>
		/// Gets or sets the <see cref="GetAuditFields"/> property.
		/// </summary>
		[MessageBodyMember]
		public bool? GetAuditFields
		{
			get { return _getAuditFields; }
			set { _getAuditFields = value; }
		}

		#region constructors

		/// <summary>
		/// This constructor is protected and parameterless for WCF deserialization only.
		/// </summary>
		protected SentenceValueGetAllRequestMessageGenerated() { }

		public SentenceValueGetAllRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public SentenceValueGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion

		#region IExtensibleDataObject Members

        /// <summary>
        /// This is not binary-serialized, and it carries unknown members across a round trip.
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
