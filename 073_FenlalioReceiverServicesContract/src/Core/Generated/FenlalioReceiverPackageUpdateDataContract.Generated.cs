// Generated.cs Class "FenlalioReceiverPackageUpdateDataContractGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Describes an update to a package: four required text fields, a receipt flag, the sender and
	/// destination as nested contracts, an optional receipt and reply code, plus Id and
	/// VersionNumber. Each nested contract is read with its own rules, so a missing required member
	/// inside From fails the whole package. Wire order is alphabetical: CreatedReplyAnalysisCode,
	/// DeliverTo, From, Id, PackageDescription, PackageName, PackagePurpose, PackageReference,
	/// Receipt, RequestReceipt, VersionNumber.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Core")]
	public class FenlalioReceiverPackageUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _packageName;
		private string _packageDescription;
		private string _packageReference;
		private string _packagePurpose;
		/// <summary>
		/// This bool element must be present on read even though false is its default; omitting it
		/// does not mean false.
		/// </summary>
		private bool _requestReceipt;
		/// <summary>
		/// This field is typed as the full sender contract, not the create or update form, so the
		/// sender carries no VersionNumber of its own.
		/// </summary>
		private FenlalioReceiverPackageSenderDataContract _from;
		private FenlalioReceiverPackageDestinationDataContract _deliverTo;
		private ReceiverReceiptDataContract _receipt;
		private string _createdReplyAnalysisCode;
		private long _id;
		private int _versionNumber;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired=true)]
		public string PackageName
		{
			get
			{
				return this._packageName;
			}
			set
			{
				this._packageName = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string PackageDescription
		{
			get
			{
				return this._packageDescription;
			}
			set
			{
				this._packageDescription = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string PackageReference
		{
			get
			{
				return this._packageReference;
			}
			set
			{
				this._packageReference = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string PackagePurpose
		{
			get
			{
				return this._packagePurpose;
			}
			set
			{
				this._packagePurpose = value;
			}
		}

		[DataMember(IsRequired=true)]
		public bool RequestReceipt
		{
			get
			{
				return this._requestReceipt;
			}
			set
			{
				this._requestReceipt = value;
			}
		}

		/// <summary>
		/// Required means the element must appear, but an explicit nil still deserializes as null;
		/// nothing here rejects a null From.
		/// </summary>
		[DataMember(IsRequired=true)]
		public FenlalioReceiverPackageSenderDataContract From
		{
			get
			{
				return this._from;
			}
			set
			{
				this._from = value;
			}
		}

		[DataMember(IsRequired=true)]
		public FenlalioReceiverPackageDestinationDataContract DeliverTo
		{
			get
			{
				return this._deliverTo;
			}
			set
			{
				this._deliverTo = value;
			}
		}

		/// <summary>
		/// Receipt is optional, so a package update without a receipt deserializes with Receipt
		/// null.
		/// </summary>
		[DataMember(IsRequired=false)]
		public ReceiverReceiptDataContract Receipt
		{
			get
			{
				return this._receipt;
			}
			set
			{
				this._receipt = value;
			}
		}

		[DataMember(IsRequired=false)]
		public string CreatedReplyAnalysisCode
		{
			get
			{
				return this._createdReplyAnalysisCode;
			}
			set
			{
				this._createdReplyAnalysisCode = value;
			}
		}

		[DataMember(IsRequired=true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get
			{
				return this._versionNumber;
			}
			set
			{
				this._versionNumber = value;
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
		/// <summary>
		/// Default constructor
		/// </summary>
		public FenlalioReceiverPackageUpdateDataContractGenerated()
		{
		}
	}
}
