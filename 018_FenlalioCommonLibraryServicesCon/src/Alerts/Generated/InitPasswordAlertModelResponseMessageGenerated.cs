/*
 * Response message for the password alert initialization. It has two body members, a redirect URL
 * string and a nullable day count, plus ExtensionData, which is not a body member.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[MessageContract]
	public class InitPasswordAlertModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region private fields
		private string _redirectUrl;
		/// <summary>
		/// Nullable, so a response can leave the count absent (null) instead of sending zero.
		/// </summary>
		private int? _daysLeft;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region accessors
		[MessageBodyMember]
		public string RedirectUrl
		{
			get { return this._redirectUrl; }
			set { this._redirectUrl = value; }
		}

		[MessageBodyMember]
		public int? DaysLeft
		{
			get { return this._daysLeft; }
			set { this._daysLeft = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
