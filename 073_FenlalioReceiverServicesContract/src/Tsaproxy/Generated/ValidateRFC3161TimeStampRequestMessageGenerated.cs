/*
 * Defines the request body for time stamp validation: four body members, each backed by a private
 * field, plus a holder for unknown data. The constructors only forward an IRequestCaller or a
 * RequestMessageInfo to RequestMessageDataContract. The hand-written request class derives from
 * this one.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated
{
	[MessageContract]
	public class ValidateRFC3161TimeStampRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		#region Variables
		/// <summary>
		/// The string fields start as null. _dataType starts as Data, its 0 member, until a caller
		/// sets it.
		/// </summary>
		private string _timeStampObject;
		private string _data;
		private Fenlalio.Receiver.Services.Contracts.Tsaproxy.TsaDataTypeDataContract _dataType;
		private string _providerName;
		
		/// <summary>
		/// Holds elements received that match no member here, so they can be kept and sent back
		/// through IExtensibleDataObject.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion	Variables

		#region Constructors

		/// <summary>
		/// Protected, so code outside the class hierarchy must pass a caller or request info to the
		/// base.
		/// </summary>
		protected ValidateRFC3161TimeStampRequestMessageGenerated()
		{
		}

		public ValidateRFC3161TimeStampRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ValidateRFC3161TimeStampRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		#endregion Constructors

		#region Body
		/// <summary>
		/// No Order is set on any body member, so they are laid out alphabetically: Data, DataType,
		/// ProviderName, TimeStampObject.
		/// </summary>
		[MessageBodyMember]
		public string TimeStampObject
		{
			get
			{
				return _timeStampObject;
			}
			set
			{
				_timeStampObject = value;
			}
		}

		[MessageBodyMember]
		public string Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		[MessageBodyMember]
		public Fenlalio.Receiver.Services.Contracts.Tsaproxy.TsaDataTypeDataContract DataType
		{
			get
			{
				return _dataType;
			}
			set
			{
				_dataType = value;
			}
		}

		[MessageBodyMember]
		public string ProviderName
		{
			get
			{
				return _providerName;
			}
			set
			{
				_providerName = value;
			}
		}
		#endregion Body

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
