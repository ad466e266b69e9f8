/*
 * Carries the response of the change-password initialization call as a WCF message contract. Each
 * of the seven string properties marked MessageBodyMember is sent in the message body, while
 * ExtensionData is not a body member. The class derives from ResponseMessageDataContract, and
 * InitChangePasswordModelResponseMessage extends it without adding anything.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated
{
	[MessageContract]
	public class InitChangePasswordModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region private fields
		private string _userName;
		private string _redirectUrl;
		/// <summary>
		/// Length and Characters are plain strings, not numbers, and no parsing or checking of them
		/// happens in this class.
		/// </summary>
		private string _length;
		private string _characters;
		private string _originalPassword;
		private string _newPassword;
		private string _confirmPassword;
		/// <summary>
		/// Required by IExtensibleDataObject so that a DataContractSerializer can park elements it
		/// does not recognise. NonSerialized tells runtime serialization to skip this field.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region accessors
		[MessageBodyMember]
		public string UserName
		{
			get { return this._userName; }
			set { this._userName = value; }
		}

		[MessageBodyMember]
		public string RedirectUrl
		{
			get { return this._redirectUrl; }
			set { this._redirectUrl = value; }
		}

		[MessageBodyMember]
		public string Length
		{
			get { return this._length; }
			set { this._length = value; }
		}

		[MessageBodyMember]
		public string Characters
		{
			get { return this._characters; }
			set { this._characters = value; }
		}

		[MessageBodyMember]
		public string OriginalPassword
		{
			get { return this._originalPassword; }
			set { this._originalPassword = value; }
		}

		[MessageBodyMember]
		public string NewPassword
		{
			get { return this._newPassword; }
			set { this._newPassword = value; }
		}

		[MessageBodyMember]
		public string ConfirmPassword
		{
			get { return this._confirmPassword; }
			set { this._confirmPassword = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
