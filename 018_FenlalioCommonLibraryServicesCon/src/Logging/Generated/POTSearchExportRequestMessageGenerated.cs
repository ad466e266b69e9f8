/*
 * Defines the request for exporting the records a POT free-options search returns. It carries the
 * same filters as the count request, but its start and end dates are nullable. It adds nullable
 * start and end indexes and an optional ordering parameter. All are message body members set
 * through plain properties, and the constructors pass the caller or request info to the
 * RequestMessageDataContract base.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	/// <summary>
	/// Proposal to export all the records that were returned by a POT Free Options search
	/// </summary>
	[MessageContract]
	public class POTSearchExportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The nullable id and type and the reference-typed strings are null when not set. The bool
		/// flags further down are always sent and default to false.
		/// </summary>
		private long? _eventId;
		private string _sessionId;
		private string _eventDescription;
		private int? _eventType;
		private string _market;
		private string _processCode;
		private string _documentID;
		private string _documentType;
		private string _companyCode;
		private string _userCode;
		private string _clientIP;
		private string _frontendIP;
		private string _backendIP;
		private string _tSProvider;
		/// <summary>
		/// Nullable, unlike the count request's dates, so either end of the date range can be left
		/// null.
		/// </summary>
		private DateTime? _startDate;
		private DateTime? _endDate;
		private bool _succeeded;
		private bool _failed;
		private bool _withEventTypeOnly;
		/// <summary>
		/// Both index bounds are nullable longs, so a request can give one, both or neither. The
		/// class itself does not check that start is at most end.
		/// </summary>
		private long? _startIdx;
		private long? _endIdx;
		/// <summary>
		/// The nullable type shows that POTSearchOrderParamDataContract is a value type. Null here
		/// means no ordering value was supplied.
		/// </summary>
		private POTSearchOrderParamDataContract? _orderParam;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code builds the request only through the public constructors.
		/// </summary>
		protected POTSearchExportRequestMessageGenerated() {}

		public POTSearchExportRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)  {}

		public POTSearchExportRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
				
		[MessageBodyMember()]
		public long? EventId
		{
			get { return _eventId; }
			set { _eventId = value; }
		}
		
	
		[MessageBodyMember()]
		public string SessionId
		{
			get { return _sessionId; }
			set { _sessionId = value; }
		}
		
	
		[MessageBodyMember()]
		public string EventDescription
		{
			get { return _eventDescription; }
			set { _eventDescription = value; }
		}
		
	
		[MessageBodyMember()]
		public int? EventType
		{
			get { return _eventType; }
			set { _eventType = value; }
		}
		
	
		[MessageBodyMember()]
		public string Market
		{
			get { return _market; }
			set { _market = value; }
		}
		
	
		[MessageBodyMember()]
		public string ProcessCode
		{
			get { return _processCode; }
			set { _processCode = value; }
		}
		
	
		[MessageBodyMember()]
		public string DocumentID
		{
			get { return _documentID; }
			set { _documentID = value; }
		}
		
	
		[MessageBodyMember()]
		public string DocumentType
		{
			get { return _documentType; }
			set { _documentType = value; }
		}
		
	
		[MessageBodyMember()]
		public string CompanyCode
		{
			get { return _companyCode; }
			set { _companyCode = value; }
		}
		
	
		[MessageBodyMember()]
		public string UserCode
		{
			get { return _userCode; }
			set { _userCode = value; }
		}
		
	
		[MessageBodyMember()]
		public string ClientIP
		{
			get { return _clientIP; }
			set { _clientIP = value; }
		}
		
	
		[MessageBodyMember()]
		public string FrontendIP
		{
			get { return _frontendIP; }
			set { _frontendIP = value; }
		}
		
	
		[MessageBodyMember()]
		public string BackendIP
		{
			get { return _backendIP; }
			set { _backendIP = value; }
		}
		
	
		[MessageBodyMember()]
		public string TSProvider
		{
			get { return _tSProvider; }
			set { _tSProvider = value; }
		}
		
	
		[MessageBodyMember()]
		public DateTime? StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}
		
	
		[MessageBodyMember()]
		public DateTime? EndDate
		{
			get { return _endDate; }
			set { _endDate = value; }
		}
		
	
		[MessageBodyMember()]
		public bool Succeeded
		{
			get { return _succeeded; }
			set { _succeeded = value; }
		}
		
	
		[MessageBodyMember()]
		public bool Failed
		{
			get { return _failed; }
			set { _failed = value; }
		}
		
	
		[MessageBodyMember()]
		public bool WithEventTypeOnly
		{
			get { return _withEventTypeOnly; }
			set { _withEventTypeOnly = value; }
		}
		
	
		[MessageBodyMember()]
		public long? StartIdx
		{
			get { return _startIdx; }
			set { _startIdx = value; }
		}
		
	
		[MessageBodyMember()]
		public long? EndIdx
		{
			get { return _endIdx; }
			set { _endIdx = value; }
		}
		
	
		[MessageBodyMember()]
		public POTSearchOrderParamDataContract? OrderParam
		{
			get { return _orderParam; }
			set { _orderParam = value; }
		}
		
		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not sent as a part of the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
		}
	}
