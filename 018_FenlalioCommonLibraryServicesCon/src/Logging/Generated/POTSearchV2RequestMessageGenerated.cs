/*
 * Request message for the POT search V2 operation, with a single
 * POTSearchV2QueryParametersDataContract as its body. The constructors hand the caller identity or
 * the request info to the RequestMessageDataContract base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	[MessageContract()]
	public class POTSearchV2RequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private Fields
		private POTSearchV2QueryParametersDataContract _queryParameters;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
        /// <summary>
        /// Protected, so only derived types such as POTSearchV2RequestMessage can create an
        /// instance without caller or request info.
        /// </summary>
        protected POTSearchV2RequestMessageGenerated() {}
		public POTSearchV2RequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
        public POTSearchV2RequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion

		#region Properties
		/// <summary>
		/// The only body part of this message. ExtensionData carries no MessageBodyMember and so is
		/// not sent.
		/// </summary>
		[MessageBodyMember()]
		public POTSearchV2QueryParametersDataContract QueryParameters
		{
			get
			{
				return this._queryParameters;
			}
			set
			{
				this._queryParameters = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
		#endregion
	}

}
