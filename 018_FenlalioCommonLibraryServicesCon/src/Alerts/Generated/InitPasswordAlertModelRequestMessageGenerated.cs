/*
 * Defines the request message for initializing a password alert. It declares no body members of
 * its own, so the request carries only what RequestMessageDataContract provides.
 * InitPasswordAlertModelRequestMessage extends it and forwards each constructor here.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[MessageContract]
	public class InitPasswordAlertModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region private fields
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region ctors
		/// <summary>
		/// For Serialization/Deserialization Only
		/// </summary>
		protected InitPasswordAlertModelRequestMessageGenerated() : base() { }

		/// <summary>
		/// Both public constructors hand their argument unchanged to the base class and do nothing
		/// else.
		/// </summary>
		public InitPasswordAlertModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public InitPasswordAlertModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion

		#region accessors
		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
