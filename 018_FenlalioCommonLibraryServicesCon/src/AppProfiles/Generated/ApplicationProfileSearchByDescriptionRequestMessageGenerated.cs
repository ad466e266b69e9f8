/*
 * Generated base for the search-by-description request message. It passes the caller or request
 * info to RequestMessageDataContract and exposes one body member, QueryParameters, which holds the
 * search criteria. Callers build it through ApplicationProfileSearchByDescriptionRequestMessage,
 * whose constructors forward here.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[MessageContract]
	public class ApplicationProfileSearchByDescriptionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region private fields
		/// <summary>
		/// This field is null until assigned, and nothing here requires it to be set before the
		/// message is sent.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchByDescriptionQueryParametersDataContract _queryParameters;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region ctors
		/// <summary>
		/// For Serialization/Deserialization Only
		/// </summary>
		protected ApplicationProfileSearchByDescriptionRequestMessageGenerated() : base() { }

		/// <summary>
		/// The IRequestCaller and RequestMessageInfo constructors do no work of their own; any
		/// setup they imply happens in the base class.
		/// </summary>
		public ApplicationProfileSearchByDescriptionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public ApplicationProfileSearchByDescriptionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion

		#region accessors
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchByDescriptionQueryParametersDataContract QueryParameters
		{
			get { return this._queryParameters; }
			set { this._queryParameters = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
