/*
 * Holds one row of a POT search V2 result as it travels on the wire. Each row carries an event id
 * and type, a description, two timestamps, buyer and supplier process codes, a document reference,
 * company and user codes with their names, and a BTResultDataContract result. Every property is a
 * plain get/set over its own field, with no checks or conversion, so whatever a caller assigns is
 * exactly what gets serialized. POTSearchV2QueryResultSetDataContract derives from this class and
 * sets the contract name used on the wire.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
	/// <summary>
	/// The namespace is part of the data contract's identity, so changing it would stop the
	/// contract from matching clients built against the current value. Serializable also lets
	/// runtime formatters serialize the fields directly.
	/// </summary>
	[DataContract(Namespace="http://schemas.example/commonlibrary/Logging")]
	[Serializable()]
	public class POTSearchV2QueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{

		#region Private Fields
		/// <summary>
		/// Value-type fields default to 0 or DateTime.MinValue when never set, and because their
		/// members are required they are still sent with those defaults.
		/// </summary>
		private long _eventId;
		private int _eventTypeCode;
		private string _eventTypeName;
		private string _eventDescription;
		private DateTime _eventDate;
		/// <summary>
		/// Kept apart from _eventDate, and nothing here converts one into the other, so the caller
		/// fills both.
		/// </summary>
		private DateTime _eventDateLocal;
		private string _buyerProcessCode;
		private string _supplierProcessCode;
		private string _docUID;
		private string _docType;
		private string _companyCode;
		private string _companyName;
		private string _userCode;
		private string _userName;
		private BTResultDataContract _resultType;
		/// <summary>
		/// NonSerialized keeps this field out of runtime formatter serialization. The data contract
		/// serializer fills it through ExtensionData instead.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion

		#region Properties
		/// <summary>
		/// IsRequired=true on every member makes the data contract serializer reject an incoming
		/// row that lacks any of these elements. A null string is still accepted when its element
		/// is present.
		/// </summary>
		[DataMember(IsRequired=true)]
		public long EventId
		{
			get
			{
				return this._eventId;
			}
			set
			{
				this._eventId = value;
			}
		}
		[DataMember(IsRequired=true)]
		public int EventTypeCode
		{
			get
			{
				return this._eventTypeCode;
			}
			set
			{
				this._eventTypeCode = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string EventTypeName
		{
			get
			{
				return this._eventTypeName;
			}
			set
			{
				this._eventTypeName = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string EventDescription
		{
			get
			{
				return this._eventDescription;
			}
			set
			{
				this._eventDescription = value;
			}
		}
		[DataMember(IsRequired=true)]
		public DateTime EventDate
		{
			get
			{
				return this._eventDate;
			}
			set
			{
				this._eventDate = value;
			}
		}
		[DataMember(IsRequired=true)]
		public DateTime EventDateLocal
		{
			get
			{
				return this._eventDateLocal;
			}
			set
			{
				this._eventDateLocal = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string BuyerProcessCode
		{
			get
			{
				return this._buyerProcessCode;
			}
			set
			{
				this._buyerProcessCode = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string SupplierProcessCode
		{
			get
			{
				return this._supplierProcessCode;
			}
			set
			{
				this._supplierProcessCode = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string DocUID
		{
			get
			{
				return this._docUID;
			}
			set
			{
				this._docUID = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string DocType
		{
			get
			{
				return this._docType;
			}
			set
			{
				this._docType = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string CompanyName
		{
			get
			{
				return this._companyName;
			}
			set
			{
				this._companyName = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string UserCode
		{
			get
			{
				return this._userCode;
			}
			set
			{
				this._userCode = value;
			}
		}
		[DataMember(IsRequired=true)]
		public string UserName
		{
			get
			{
				return this._userName;
			}
			set
			{
				this._userName = value;
			}
		}
		[DataMember(IsRequired=true)]
		public BTResultDataContract ResultType
		{
			get
			{
				return this._resultType;
			}
			set
			{
				this._resultType = value;
			}
		}

		/// <summary>
		/// Part of IExtensibleDataObject. Elements this contract does not know are stored here
		/// during deserialization and written back out on serialization, so extra fields from a
		/// newer sender survive a round trip.
		/// </summary>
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
