/*
 * Generated base for the general application profile search request. Its constructors pass the
 * caller or request info straight to RequestMessageDataContract, and the single body member
 * QueryParameters carries the criteria. ApplicationProfileSearchRequestMessage forwards its
 * constructors here.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[MessageContract]
	public class ApplicationProfileSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region private fields
		/// <summary>
		/// This field stays null unless assigned, and the class sends whatever reference is set
		/// without checking it.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract _queryParameters;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region ctors
		/// <summary>
		/// For Serialization/Deserialization Only
		/// </summary>
		protected ApplicationProfileSearchRequestMessageGenerated() : base() { }

		public ApplicationProfileSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public ApplicationProfileSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion

		#region accessors
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationProfileSearchQueryParametersDataContract QueryParameters
		{
			get { return this._queryParameters; }
			set { this._queryParameters = value; }
		}

		/// <summary>
		/// ExtensionData is part of IExtensibleDataObject and is not a MessageBodyMember, so it
		/// does not appear as its own body element.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
