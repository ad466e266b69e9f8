/*
 * Request message for the company cards init call. Unlike the other two init requests, it carries
 * no ControllerInitActionName, only what RequestMessageDataContract holds.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated
{
	[MessageContract]
	public class InitCompanyBusinessCardsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Outside code cannot use the parameterless constructor and must supply an IRequestCaller
		/// or a RequestMessageInfo, which go to the base unchanged.
		/// </summary>
		protected InitCompanyBusinessCardsModelRequestMessageGenerated() : base() {}
		public InitCompanyBusinessCardsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
		public InitCompanyBusinessCardsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

	}
}
