/*
 * Holds one row returned by a POT search as a data contract. It describes a single event: its ids,
 * session, description and type, the buyer-side and supplier-side process codes, the document,
 * company and user, three IP addresses, the event date, a failure reason and a result type. Every
 * member is required, so a row missing any element fails deserialization. String members may still
 * arrive as nil and read back as null.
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
	///  Generic POTSearchQuery Data Contract
	/// </summary>
	[Serializable]
	[DataContract (Namespace="http://www.alnedex.pt/commonlibrary/Logging")]
	public class POTSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private Members

			/// <summary>
			/// The event id is a plain long here, while the count and export requests take it as a
			/// nullable long filter.
			/// </summary>
			private long _eventId;
			/// <summary>
			/// A Guid is a value type, so an unset UniqueId is still serialized, never omitted.
			/// </summary>
			private Guid _uniqueId;
			private string _sessionId;
			private string _eventDescription;
			/// <summary>
			/// In this row EventType is a string, while the request filters take it as a nullable
			/// int, so the two cannot be compared directly.
			/// </summary>
			private string _eventType;
			/// <summary>
			/// This row splits the process code into buyer-side and supplier-side values; the
			/// requests filter on a single ProcessCode.
			/// </summary>
			private string _processCodeBuyerSide;
			private string _processCodeSupplierSide;
			private string _documentIdentifier;
			private string _documentType;
			private string _companyCode;
			private string _userCode;
			private string _clientIP;
			private string _frontendIP;
			private string _backendIP;
			/// <summary>
			/// Non-nullable: if never set, the event date is sent as DateTime.MinValue.
			/// </summary>
			private DateTime _eventDate;
			/// <summary>
			/// Required like every other member, but as a string it can still be null, for example
			/// on rows that record no failure.
			/// </summary>
			private string _failureReason;
			/// <summary>
			/// The wire form of ResultType is decided by the BTResultDataContract type; the setter
			/// stores it unchecked.
			/// </summary>
			private BTResultDataContract _resultType;
			[NonSerialized]
			private ExtensionDataObject _extensionDataField;
		#endregion
		
		#region Public Properties
		
			/// <summary>
			/// EventId
			/// </summary>
			[DataMember(IsRequired=true)]
			public long EventId
			{
			  get { return _eventId; }
			  set { _eventId = value; }
			}
			
			/// <summary>
			/// UniqueId
			/// </summary>
			[DataMember(IsRequired=true)]
			public Guid UniqueId
			{
			  get { return _uniqueId; }
			  set { _uniqueId = value; }
			}
			
			/// <summary>
			/// SessionId
			/// </summary>
			[DataMember(IsRequired=true)]
			public string SessionId
			{
			  get { return _sessionId; }
			  set { _sessionId = value; }
			}
			
			/// <summary>
			/// EventDescription
			/// </summary>
			[DataMember(IsRequired=true)]
			public string EventDescription
			{
			  get { return _eventDescription; }
			  set { _eventDescription = value; }
			}
			
			/// <summary>
			/// EventType
			/// </summary>
			[DataMember(IsRequired=true)]
			public string EventType
			{
			  get { return _eventType; }
			  set { _eventType = value; }
			}
			
			/// <summary>
			/// ProcessCodeBuyerSide
			/// </summary>
			[DataMember(IsRequired=true)]
			public string ProcessCodeBuyerSide
			{
			  get { return _processCodeBuyerSide; }
			  set { _processCodeBuyerSide = value; }
			}
			
			/// <summary>
			/// ProcessCodeSupplierSide
			/// </summary>
			[DataMember(IsRequired=true)]
			public string ProcessCodeSupplierSide
			{
			  get { return _processCodeSupplierSide; }
			  set { _processCodeSupplierSide = value; }
			}
			
			/// <summary>
			/// DocumentIdentifier
			/// </summary>
			[DataMember(IsRequired=true)]
			public string DocumentIdentifier
			{
			  get { return _documentIdentifier; }
			  set { _documentIdentifier = value; }
			}
			
			/// <summary>
			/// DocumentType
			/// </summary>
			[DataMember(IsRequired=true)]
			public string DocumentType
			{
			  get { return _documentType; }
			  set { _documentType = value; }
			}
			
			/// <summary>
			/// CompanyCode
			/// </summary>
			[DataMember(IsRequired=true)]
			public string CompanyCode
			{
			  get { return _companyCode; }
			  set { _companyCode = value; }
			}
			
			/// <summary>
			/// UserCode
			/// </summary>
			[DataMember(IsRequired=true)]
			public string UserCode
			{
			  get { return _userCode; }
			  set { _userCode = value; }
			}
			
			/// <summary>
			/// ClientIP
			/// </summary>
			[DataMember(IsRequired=true)]
			public string ClientIP
			{
			  get { return _clientIP; }
			  set { _clientIP = value; }
			}
			
			/// <summary>
			/// FrontendIP
			/// </summary>
			[DataMember(IsRequired=true)]
			public string FrontendIP
			{
			  get { return _frontendIP; }
			  set { _frontendIP = value; }
			}
			
			/// <summary>
			/// BackendIP
			/// </summary>
			[DataMember(IsRequired=true)]
			public string BackendIP
			{
			  get { return _backendIP; }
			  set { _backendIP = value; }
			}
			
			/// <summary>
			/// EventDate
			/// </summary>
			[DataMember(IsRequired=true)]
			public DateTime EventDate
			{
			  get { return _eventDate; }
			  set { _eventDate = value; }
			}
			
			/// <summary>
			/// FailureReason
			/// </summary>
			[DataMember(IsRequired=true)]
			public string FailureReason
			{
			  get { return _failureReason; }
			  set { _failureReason = value; }
			}
			
			/// <summary>
			/// ResultType
			/// </summary>
			[DataMember(IsRequired=true)]
			public BTResultDataContract ResultType
			{
			  get { return _resultType; }
			  set { _resultType = value; }
			}
		#endregion
 		#region IExtensibleDataObject Members
			/// <summary>
			/// Unknown elements read during deserialization are kept here and written back, so
			/// added fields are not lost on a round trip.
			/// </summary>
			public ExtensionDataObject ExtensionData
			{
				get { return _extensionDataField; }
 				set { _extensionDataField = value; }
			}
		#endregion
		
		/// <summary>
		/// Instantiates a new <see cref="POTSearchQueryResultSetDataContractGenerated"/>.
		/// </summary>
		public POTSearchQueryResultSetDataContractGenerated ()
		{}
	
	}
}
