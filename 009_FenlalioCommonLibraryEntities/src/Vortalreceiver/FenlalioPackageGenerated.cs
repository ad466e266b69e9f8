using System;

using System.Data;
using System.Data.Common;


using System.Configuration;
using System.Collections.Generic;

using System.Globalization;
using System.Transactions;




using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;

using System.Xml;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// This class represents an entity in the database, inside the Class FenlalioPackage table.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaDataAttribute(TypeCode=181961413, XmlElementName="Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage")]
	public abstract class FenlalioPackageGenerated : BaseEntity
	{
		#region Constants
				
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage";
		public const string ENTITY_NAME = "FenlalioPackage";
		#endregion		
		
		#region Property Names
		
		#endregion
			
		/// <summary>
		/// Gets the class full name. Used in serialization!
		/// </summary>
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}

		/// <summary>
		/// Gets the entity name. Used in serialization!
		/// </summary>
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}
		#region Properties
		private string _PackageName; 
		/// <summary>
        /// All values for this property are stored inside the .Package_Name. column
        /// </summary>
		public virtual string PackageName
		{
			get
			{
				return _PackageName;
			}
			set
			{
				if (!CompareProperty(_PackageName, value))
				{
					AddPersistenceValue("PackageName", _PackageName);
					_PackageName = value;
				}
			}
		}
	
		private string _PackageDescription; 
		/// <summary>
        /// All values for this property are stored inside the .Package_Description. column
        /// </summary>
		public virtual string PackageDescription
		{
			get
			{
				return _PackageDescription;
			}
			set
			{
				if (!CompareProperty(_PackageDescription, value))
				{
					AddPersistenceValue("PackageDescription", _PackageDescription);
					_PackageDescription = value;
				}
			}
		}
	
		private string _PackageReference; 
		/// <summary>
        /// All values for this property are stored inside the .Package_Reference. column
        /// </summary>
		public virtual string PackageReference
		{
			get
			{
				return _PackageReference;
			}
			set
			{
				if (!CompareProperty(_PackageReference, value))
				{
					AddPersistenceValue("PackageReference", _PackageReference);
					_PackageReference = value;
				}
			}
		}
	
		private FenlalioPackagePurposeEnum _PackagePurpose; 
		/// <summary>
        /// All values for this property are stored inside the .Package_Purpose. column
        /// </summary>
		public virtual FenlalioPackagePurposeEnum PackagePurpose
		{
			get
			{
				return _PackagePurpose;
			}
			set
			{
				if (!CompareProperty(_PackagePurpose, value))
				{
					AddPersistenceValue("PackagePurpose", _PackagePurpose);
					_PackagePurpose = value;
				}
			}
		}
	
		private int? _PackageVersion; 
		/// <summary>
        /// All values for this property are stored inside the .Package_Version. column
        /// </summary>
		public virtual int? PackageVersion
		{
			get
			{
				return _PackageVersion;
			}
			set
			{
				if (!CompareProperty(_PackageVersion, value))
				{
					AddPersistenceValue("PackageVersion", _PackageVersion);
					_PackageVersion = value;
				}
			}
		}
	
		private string _RequestReference; 
		/// <summary>
        /// All values for this property are stored inside the .Request_Reference. column
        /// </summary>
		public virtual string RequestReference
		{
			get
			{
				return _RequestReference;
			}
			set
			{
				if (!CompareProperty(_RequestReference, value))
				{
					AddPersistenceValue("RequestReference", _RequestReference);
					_RequestReference = value;
				}
			}
		}
	
		private string _DocumentReference; 
		/// <summary>
        /// All values for this property are stored inside the .Document_Reference. column
        /// </summary>
		public virtual string DocumentReference
		{
			get
			{
				return _DocumentReference;
			}
			set
			{
				if (!CompareProperty(_DocumentReference, value))
				{
					AddPersistenceValue("DocumentReference", _DocumentReference);
					_DocumentReference = value;
				}
			}
		}
	
		private string _DocumentDescription; 
		/// <summary>
        /// All values for this property are stored inside the .Document_Description. column
        /// </summary>
		public virtual string DocumentDescription
		{
			get
			{
				return _DocumentDescription;
			}
			set
			{
				if (!CompareProperty(_DocumentDescription, value))
				{
					AddPersistenceValue("DocumentDescription", _DocumentDescription);
					_DocumentDescription = value;
				}
			}
		}
	
		private bool _RequestReceipt; 
		/// <summary>
        /// All values for this property are stored inside the .Request_Receipt. column
        /// </summary>
		public virtual bool RequestReceipt
		{
			get
			{
				return _RequestReceipt;
			}
			set
			{
				if (!CompareProperty(_RequestReceipt, value))
				{
					AddPersistenceValue("RequestReceipt", _RequestReceipt);
					_RequestReceipt = value;
				}
			}
		}
	
		private int? _ArrivalOrderNumber; 
		/// <summary>
        /// All values for this property are stored inside the .Arrival_Order_Number. column
        /// </summary>
		public virtual int? ArrivalOrderNumber
		{
			get
			{
				return _ArrivalOrderNumber;
			}
			set
			{
				if (!CompareProperty(_ArrivalOrderNumber, value))
				{
					AddPersistenceValue("ArrivalOrderNumber", _ArrivalOrderNumber);
					_ArrivalOrderNumber = value;
				}
			}
		}
	
		private FenlalioPackageStateEnum? _PackageState; 
		/// <summary>
        /// All values for this property are stored inside the .Package_State. column
        /// </summary>
		public virtual FenlalioPackageStateEnum? PackageState
		{
			get
			{
				return _PackageState;
			}
			set
			{
				if (!CompareProperty(_PackageState, value))
				{
					AddPersistenceValue("PackageState", _PackageState);
					_PackageState = value;
				}
			}
		}
	
		private string _Observations; 
		/// <summary>
        /// All values for this property are stored inside the .Observations. column
        /// </summary>
		public virtual string Observations
		{
			get
			{
				return _Observations;
			}
			set
			{
				if (!CompareProperty(_Observations, value))
				{
					AddPersistenceValue("Observations", _Observations);
					_Observations = value;
				}
			}
		}
	
		private string _CreatedReplyAnalysisCode; 
		/// <summary>
        /// All values for this property are stored inside the .Created_Reply_Analysis_Code. column
        /// </summary>
		public virtual string CreatedReplyAnalysisCode
		{
			get
			{
				return _CreatedReplyAnalysisCode;
			}
			set
			{
				if (!CompareProperty(_CreatedReplyAnalysisCode, value))
				{
					AddPersistenceValue("CreatedReplyAnalysisCode", _CreatedReplyAnalysisCode);
					_CreatedReplyAnalysisCode = value;
				}
			}
		}
	
		private string _RideUniqueIdentifier; 
		/// <summary>
        /// All values for this property are stored inside the .Package_RIDE_UID. column
        /// </summary>
		public virtual string RideUniqueIdentifier
		{
			get
			{
				return _RideUniqueIdentifier;
			}
			set
			{
				if (!CompareProperty(_RideUniqueIdentifier, value))
				{
					AddPersistenceValue("RideUniqueIdentifier", _RideUniqueIdentifier);
					_RideUniqueIdentifier = value;
				}
			}
		}
	
		private bool? _LatePackage; 
		/// <summary>
        /// All values for this property are stored inside the .Late_Package. column
        /// </summary>
		public virtual bool? LatePackage
		{
			get
			{
				return _LatePackage;
			}
			set
			{
				if (!CompareProperty(_LatePackage, value))
				{
					AddPersistenceValue("LatePackage", _LatePackage);
					_LatePackage = value;
				}
			}
		}
	
		private string _LotsRepliedTo; 
		/// <summary>
        /// All values for this property are stored inside the .Lots_Replied_To. column
        /// </summary>
		public virtual string LotsRepliedTo
		{
			get
			{
				return _LotsRepliedTo;
			}
			set
			{
				if (!CompareProperty(_LotsRepliedTo, value))
				{
					AddPersistenceValue("LotsRepliedTo", _LotsRepliedTo);
					_LotsRepliedTo = value;
				}
			}
		}
	
		private EntityList<FenlalioPackageLot> _LotsReplied;

		/// <summary>
		/// This is a composition property.
		/// All values for this property are stored inside the Tender Lot(s) table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<FenlalioPackageLot> LotsReplied
		{
			get
			{
				if (_LotsReplied == null)
				{
					if (this.IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_LotsReplied = new EntityList<FenlalioPackageLot>(new List<FenlalioPackageLot>(),0,int.MaxValue);
					}
					else if (Id > 0)
					{
						_LotsReplied = FenlalioPackageLotGenerated.Repository.ByFenlalioPackageLotsReplied(this.Id);
						foreach (FenlalioPackageLot item in _LotsReplied)
						{
							item.Package = (FenlalioPackage)this;
						}
					}
					_LotsReplied.AddedItem += OnFenlalioPackageLotAddedToLotsReplied;
					_LotsReplied.RemovedItem += OnFenlalioPackageLotRemovedFromLotsReplied;
				}
				return _LotsReplied;
			}
			set
			{
				if (_LotsReplied != value)
				{
					if (_LotsReplied != null)
					{
						_LotsReplied.AddedItem -= OnFenlalioPackageLotAddedToLotsReplied;
						_LotsReplied.RemovedItem -= OnFenlalioPackageLotRemovedFromLotsReplied;

						foreach (FenlalioPackageLot item in _LotsReplied)
						{
							item.Package = null;
						}
					}
					_LotsReplied = value;
					if (_LotsReplied != null)
					{
						_LotsReplied.AddedItem += OnFenlalioPackageLotAddedToLotsReplied;
						_LotsReplied.RemovedItem += OnFenlalioPackageLotRemovedFromLotsReplied;
						foreach (FenlalioPackageLot item in _LotsReplied)
						{
							item.Package = (FenlalioPackage)this;
						}
					}
				}
			}
		}
		protected virtual void OnFenlalioPackageLotAddedToLotsReplied(CustomListEventArgs<FenlalioPackageLot> args)
		{
			args.Item.Package = (FenlalioPackage)this;
		}
		protected virtual void OnFenlalioPackageLotRemovedFromLotsReplied(CustomListEventArgs<FenlalioPackageLot> args)
		{
			args.Item.Package = null;
		}
		public virtual bool LotsRepliedFilled
		{
			get
			{
				{
					return _LotsReplied != null && _LotsReplied.Count > 0;
				}
			}
		}

		public virtual bool LotsRepliedRemovedIdsFilled
		{
			get
			{
				{
					return _LotsReplied != null && _LotsReplied.RemovedIds.Count > 0;
				}
			}
		}
		private ReplyTypeEnum? _ReplyType; 
		/// <summary>
        /// All values for this property are stored inside the .Reply_Type. column
        /// </summary>
		public virtual ReplyTypeEnum? ReplyType
		{
			get
			{
				return _ReplyType;
			}
			set
			{
				if (!CompareProperty(_ReplyType, value))
				{
					AddPersistenceValue("ReplyType", _ReplyType);
					_ReplyType = value;
				}
			}
		}
	
		private bool? _IsExternalProposal; 
		/// <summary>
        /// All values for this property are stored inside the .Is_External_Proposal. column
        /// </summary>
		public virtual bool? IsExternalProposal
		{
			get
			{
				return _IsExternalProposal;
			}
			set
			{
				if (!CompareProperty(_IsExternalProposal, value))
				{
					AddPersistenceValue("IsExternalProposal", _IsExternalProposal);
					_IsExternalProposal = value;
				}
			}
		}
	
		private bool? _IsCounterProposal; 
		/// <summary>
        /// All values for this property are stored inside the .Is_Counter_Proposal. column
        /// </summary>
		public virtual bool? IsCounterProposal
		{
			get
			{
				return _IsCounterProposal;
			}
			set
			{
				if (!CompareProperty(_IsCounterProposal, value))
				{
					AddPersistenceValue("IsCounterProposal", _IsCounterProposal);
					_IsCounterProposal = value;
				}
			}
		}
	
		private string _Notes; 
		/// <summary>
        /// All values for this property are stored inside the .Notes. column
        /// </summary>
		public virtual string Notes
		{
			get
			{
				return _Notes;
			}
			set
			{
				if (!CompareProperty(_Notes, value))
				{
					AddPersistenceValue("Notes", _Notes);
					_Notes = value;
				}
			}
		}
	
		private SubmissionTypeEnum? _SubmissionType; 
		/// <summary>
        /// All values for this property are stored inside the .Submission_Type. column
        /// </summary>
		public virtual SubmissionTypeEnum? SubmissionType
		{
			get
			{
				return _SubmissionType;
			}
			set
			{
				if (!CompareProperty(_SubmissionType, value))
				{
					AddPersistenceValue("SubmissionType", _SubmissionType);
					_SubmissionType = value;
				}
			}
		}
	
		private FenlalioPackageSender _From;

		/// <summary>
		/// This is a composition property.
		/// All values for this property are stored inside the Fenlalio package sender table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual FenlalioPackageSender From
		{
			get
			{
				if (_From == null && Id > 0 && this.RuntimeState != BaseEntityStateEnum.Deleted)
				{
					_From = FenlalioPackageSenderGenerated.Repository.ByFenlalioPackageFrom(this.Id);
					if (_From != null)
					{
						_From.FenlalioPackageFrom = (FenlalioPackage)this;
					}
				}
				return _From;
			}
			set
			{
				if(_From != value)
				{
					if (_From != null)
					{
						_From.FenlalioPackageFrom = null;
					}

					_From = value;

					if (_From != null)
					{
						_From.FenlalioPackageFrom = (FenlalioPackage)this;
					}
				}
			}
		}

		public virtual bool FromFilled
		{
			get
			{
				{
					return _From != null;
				}
			}
		}

		private FenlalioPackageDestination _DeliverTo;

		/// <summary>
		/// This is a composition property.
		/// All values for this property are stored inside the Fenlalio package destination table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual FenlalioPackageDestination DeliverTo
		{
			get
			{
				if (_DeliverTo == null && Id > 0 && this.RuntimeState != BaseEntityStateEnum.Deleted)
				{
					_DeliverTo = FenlalioPackageDestinationGenerated.Repository.ByFenlalioPackageDeliverTo(this.Id);
					if (_DeliverTo != null)
					{
						_DeliverTo.FenlalioPackageDeliverTo = (FenlalioPackage)this;
					}
				}
				return _DeliverTo;
			}
			set
			{
				if(_DeliverTo != value)
				{
					if (_DeliverTo != null)
					{
						_DeliverTo.FenlalioPackageDeliverTo = null;
					}

					_DeliverTo = value;

					if (_DeliverTo != null)
					{
						_DeliverTo.FenlalioPackageDeliverTo = (FenlalioPackage)this;
					}
				}
			}
		}

		public virtual bool DeliverToFilled
		{
			get
			{
				{
					return _DeliverTo != null;
				}
			}
		}

		private EntityList<Envelope> _Envelopes;

		/// <summary>
		/// This is a composition property.
		/// All values for this property are stored inside the Envelope(s) table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<Envelope> Envelopes
		{
			get
			{
				if (_Envelopes == null)
				{
					if (this.IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_Envelopes = new EntityList<Envelope>(new List<Envelope>(),0,int.MaxValue);
					}
					else if (Id > 0)
					{
						_Envelopes = EnvelopeGenerated.Repository.ByFenlalioPackageEnvelopes(this.Id);
						foreach (Envelope item in _Envelopes)
						{
							item.FenlalioPackageEnvelopes = (FenlalioPackage)this;
						}
					}
					_Envelopes.AddedItem += OnEnvelopeAddedToEnvelopes;
					_Envelopes.RemovedItem += OnEnvelopeRemovedFromEnvelopes;
				}
				return _Envelopes;
			}
			set
			{
				if (_Envelopes != value)
				{
					if (_Envelopes != null)
					{
						_Envelopes.AddedItem -= OnEnvelopeAddedToEnvelopes;
						_Envelopes.RemovedItem -= OnEnvelopeRemovedFromEnvelopes;

						foreach (Envelope item in _Envelopes)
						{
							item.FenlalioPackageEnvelopes = null;
						}
					}
					_Envelopes = value;
					if (_Envelopes != null)
					{
						_Envelopes.AddedItem += OnEnvelopeAddedToEnvelopes;
						_Envelopes.RemovedItem += OnEnvelopeRemovedFromEnvelopes;
						foreach (Envelope item in _Envelopes)
						{
							item.FenlalioPackageEnvelopes = (FenlalioPackage)this;
						}
					}
				}
			}
		}
		protected virtual void OnEnvelopeAddedToEnvelopes(CustomListEventArgs<Envelope> args)
		{
			args.Item.FenlalioPackageEnvelopes = (FenlalioPackage)this;
		}
		protected virtual void OnEnvelopeRemovedFromEnvelopes(CustomListEventArgs<Envelope> args)
		{
			args.Item.FenlalioPackageEnvelopes = null;
		}
		public virtual bool EnvelopesFilled
		{
			get
			{
				{
					return _Envelopes != null && _Envelopes.Count > 0;
				}
			}
		}

		public virtual bool EnvelopesRemovedIdsFilled
		{
			get
			{
				{
					return _Envelopes != null && _Envelopes.RemovedIds.Count > 0;
				}
			}
		}
		private EntityList<Owner> _PackageOwners;

		/// <summary>
		/// This is a composition property.
		/// All values for this property are stored inside the Owner(s) table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<Owner> PackageOwners
		{
			get
			{
				if (_PackageOwners == null)
				{
					if (this.IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_PackageOwners = new EntityList<Owner>(new List<Owner>(),0,int.MaxValue);
					}
					else if (Id > 0)
					{
						_PackageOwners = OwnerGenerated.Repository.ByFenlalioPackagePackageOwners(this.Id);
						foreach (Owner item in _PackageOwners)
						{
							item.FenlalioPackagePackageOwners = (FenlalioPackage)this;
						}
					}
					_PackageOwners.AddedItem += OnOwnerAddedToPackageOwners;
					_PackageOwners.RemovedItem += OnOwnerRemovedFromPackageOwners;
				}
				return _PackageOwners;
			}
			set
			{
				if (_PackageOwners != value)
				{
					if (_PackageOwners != null)
					{
						_PackageOwners.AddedItem -= OnOwnerAddedToPackageOwners;
						_PackageOwners.RemovedItem -= OnOwnerRemovedFromPackageOwners;

						foreach (Owner item in _PackageOwners)
						{
							item.FenlalioPackagePackageOwners = null;
						}
					}
					_PackageOwners = value;
					if (_PackageOwners != null)
					{
						_PackageOwners.AddedItem += OnOwnerAddedToPackageOwners;
						_PackageOwners.RemovedItem += OnOwnerRemovedFromPackageOwners;
						foreach (Owner item in _PackageOwners)
						{
							item.FenlalioPackagePackageOwners = (FenlalioPackage)this;
						}
					}
				}
			}
		}
		protected virtual void OnOwnerAddedToPackageOwners(CustomListEventArgs<Owner> args)
		{
			args.Item.FenlalioPackagePackageOwners = (FenlalioPackage)this;
		}
		protected virtual void OnOwnerRemovedFromPackageOwners(CustomListEventArgs<Owner> args)
		{
			args.Item.FenlalioPackagePackageOwners = null;
		}
		public virtual bool PackageOwnersFilled
		{
			get
			{
				{
					return _PackageOwners != null && _PackageOwners.Count > 0;
				}
			}
		}

		public virtual bool PackageOwnersRemovedIdsFilled
		{
			get
			{
				{
					return _PackageOwners != null && _PackageOwners.RemovedIds.Count > 0;
				}
			}
		}

		private FenlalioReceipt _Receipt;

		/// <summary>
		/// This is a composition property.
		/// All values for this property are stored inside the Fenlalio Receipt table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual FenlalioReceipt Receipt
		{
			get
			{
				if (_Receipt == null && Id > 0 && this.RuntimeState != BaseEntityStateEnum.Deleted)
				{
					_Receipt = FenlalioReceiptGenerated.Repository.ByFenlalioPackageReceipt(this.Id);
					if (_Receipt != null)
					{
						_Receipt.FenlalioPackageReceipt = (FenlalioPackage)this;
					}
				}
				return _Receipt;
			}
			set
			{
				if(_Receipt != value)
				{
					if (_Receipt != null)
					{
						_Receipt.FenlalioPackageReceipt = null;
					}

					_Receipt = value;

					if (_Receipt != null)
					{
						_Receipt.FenlalioPackageReceipt = (FenlalioPackage)this;
					}
				}
			}
		}

		public virtual bool ReceiptFilled
		{
			get
			{
				{
					return _Receipt != null;
				}
			}
		}

		private string _BundleGuid; 
		/// <summary>
        /// All values for this property are stored inside the .Bundle_guid. column
        /// </summary>
		public virtual string BundleGuid
		{
			get
			{
				return _BundleGuid;
			}
			set
			{
				if (!CompareProperty(_BundleGuid, value))
				{
					AddPersistenceValue("BundleGuid", _BundleGuid);
					_BundleGuid = value;
				}
			}
		}
	
		private string _BuyerPPI; 
		/// <summary>
        /// All values for this property are stored inside the .Buyer_PPI. column
        /// </summary>
		public virtual string BuyerPPI
		{
			get
			{
				return _BuyerPPI;
			}
			set
			{
				if (!CompareProperty(_BuyerPPI, value))
				{
					AddPersistenceValue("BuyerPPI", _BuyerPPI);
					_BuyerPPI = value;
				}
			}
		}
	
		private string _SupplierPPI; 
		/// <summary>
        /// All values for this property are stored inside the .Supplier_PPI. column
        /// </summary>
		public virtual string SupplierPPI
		{
			get
			{
				return _SupplierPPI;
			}
			set
			{
				if (!CompareProperty(_SupplierPPI, value))
				{
					AddPersistenceValue("SupplierPPI", _SupplierPPI);
					_SupplierPPI = value;
				}
			}
		}
	
		private Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum? _ReceiptSide; 
		/// <summary>
        /// All values for this property are stored inside the .Receipt_Side. column
        /// </summary>
		public virtual Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum? ReceiptSide
		{
			get
			{
				return _ReceiptSide;
			}
			set
			{
				if (!CompareProperty(_ReceiptSide, value))
				{
					AddPersistenceValue("ReceiptSide", _ReceiptSide);
					_ReceiptSide = value;
				}
			}
		}
	
		private DateTime? _SubmissionDateTime; 
		/// <summary>
        /// All values for this property are stored inside the .Submission_DateTime. column
        /// </summary>
		public virtual DateTime? SubmissionDateTime
		{
			get
			{
				return _SubmissionDateTime;
			}
			set
			{
				if (!CompareProperty(_SubmissionDateTime, value))
				{
					AddPersistenceValue("SubmissionDateTime", _SubmissionDateTime);
					_SubmissionDateTime = value;
				}
			}
		}
	
		private string _ProviderName; 
		/// <summary>
        /// All values for this property are stored inside the .Provider_Name. column
        /// </summary>
		public virtual string ProviderName
		{
			get
			{
				return _ProviderName;
			}
			set
			{
				if (!CompareProperty(_ProviderName, value))
				{
					AddPersistenceValue("ProviderName", _ProviderName);
					_ProviderName = value;
				}
			}
		}
	
		#endregion
		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString(); 
			}
		}
		private static FenlalioPackageRepository repository;
        private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
        public static FenlalioPackageRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(FenlalioPackage))
                    {
                        if (repository == null)
                        {
                            FenlalioPackageRepository newRepository = new FenlalioPackageRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set
            {
                repository = value;
            }
        }
                
		#region Methods
        public override void Persist()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                FenlalioPackageGenerated.Repository.Save((FenlalioPackage)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                FenlalioPackageGenerated.Repository.Delete((FenlalioPackage)this);
                this.OnAfterPersist();
                scope.Complete();
            }
        }
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual FenlalioPackage Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
		}

		public virtual FenlalioPackage Clone(EntityCloneConfiguration configuration)
		{
			FenlalioPackage result = new FenlalioPackage();
		
			if (configuration.CleanParents) { configuration.CleanParents = false; }

			result.ArrivalOrderNumber = this.ArrivalOrderNumber;
			result.BundleGuid = this.BundleGuid;
			result.BuyerPPI = this.BuyerPPI;
			result.CreatedReplyAnalysisCode = this.CreatedReplyAnalysisCode;
			if (this.DeliverTo != null && !configuration.WithoutChilds) { result.DeliverTo = (FenlalioPackageDestination)this.DeliverTo.Clone(configuration); result.DeliverTo.FenlalioPackageDeliverTo = result; }
			result.DocumentDescription = this.DocumentDescription;
			result.DocumentReference = this.DocumentReference;
			if (this.Envelopes != null && !configuration.WithoutChilds && this.Envelopes.Count > 0) 
			{ 
				result.Envelopes = new EntityList<Envelope>(new List<Envelope>(),0,int.MaxValue); Envelope tmpEnvelopes; 
				foreach (Envelope child in this.Envelopes) 
				{
					tmpEnvelopes = (Envelope)child.Clone(configuration); tmpEnvelopes.FenlalioPackageEnvelopes = result; 
					result.Envelopes.Add(tmpEnvelopes); 
				}
			}
			if (this.From != null && !configuration.WithoutChilds) { result.From = (FenlalioPackageSender)this.From.Clone(configuration); result.From.FenlalioPackageFrom = result; }
			result.Id = this.Id;
			result.IsCounterProposal = this.IsCounterProposal;
			result.IsExternalProposal = this.IsExternalProposal;
			result.LatePackage = this.LatePackage;
			if (this.LotsReplied != null && !configuration.WithoutChilds && this.LotsReplied.Count > 0) 
			{ 
				result.LotsReplied = new EntityList<FenlalioPackageLot>(new List<FenlalioPackageLot>(),0,int.MaxValue); FenlalioPackageLot tmpLotsReplied; 
				foreach (FenlalioPackageLot child in this.LotsReplied) 
				{
					tmpLotsReplied = (FenlalioPackageLot)child.Clone(configuration); tmpLotsReplied.Package = result; 
					result.LotsReplied.Add(tmpLotsReplied); 
				}
			}
			result.LotsRepliedTo = this.LotsRepliedTo;
			result.Notes = this.Notes;
			result.Observations = this.Observations;
			result.PackageDescription = this.PackageDescription;
			result.PackageName = this.PackageName;
			if (this.PackageOwners != null && !configuration.WithoutChilds && this.PackageOwners.Count > 0) 
			{ 
				result.PackageOwners = new EntityList<Owner>(new List<Owner>(),0,int.MaxValue); Owner tmpPackageOwners; 
				foreach (Owner child in this.PackageOwners) 
				{
					tmpPackageOwners = (Owner)child.Clone(configuration); tmpPackageOwners.FenlalioPackagePackageOwners = result; 
					result.PackageOwners.Add(tmpPackageOwners); 
				}
			}
			result.PackagePurpose = this.PackagePurpose;
			result.PackageReference = this.PackageReference;
			result.PackageState = this.PackageState;
			result.PackageVersion = this.PackageVersion;
			result.ProviderName = this.ProviderName;
			if (this.Receipt != null && !configuration.WithoutChilds) { result.Receipt = (FenlalioReceipt)this.Receipt.Clone(configuration); result.Receipt.FenlalioPackageReceipt = result; }
			result.ReceiptSide = this.ReceiptSide;
			result.ReplyType = this.ReplyType;
			result.RequestReceipt = this.RequestReceipt;
			result.RequestReference = this.RequestReference;
			result.RideUniqueIdentifier = this.RideUniqueIdentifier;
			result.SubmissionDateTime = this.SubmissionDateTime;
			result.SubmissionType = this.SubmissionType;
			result.SupplierPPI = this.SupplierPPI;
			result.VersionNumber = this.VersionNumber;
			
			if (configuration.MarkAsNew)
			{
				result.MarkNew();
				result.Id = GenerateRandomId();
				
			}
		
			return result;
		}
	
		public override int GetSerializationTypeCode()
		{
			return 181961413;
		}
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			// Serialize fields of this class:
			if (_ArrivalOrderNumber.HasValue)
			{
				bw.Write((Int16)1);
				bw.Write(this._ArrivalOrderNumber.Value);
			}
			if (_BundleGuid != null)
			{
				bw.Write((Int16)3);
				bw.Write(this._BundleGuid);
			}
			if (_BuyerPPI != null)
			{
				bw.Write((Int16)4);
				bw.Write(this._BuyerPPI);
			}
			if (_CreatedReplyAnalysisCode != null)
			{
				bw.Write((Int16)12);
				bw.Write(this._CreatedReplyAnalysisCode);
			}
			if (DeliverTo != null)
			{
				bw.Write((Int16)13);
				DeliverTo.SerializeToBinary(bw);
			}
			if (_DocumentDescription != null)
			{
				bw.Write((Int16)14);
				bw.Write(this._DocumentDescription);
			}
			if (_DocumentReference != null)
			{
				bw.Write((Int16)15);
				bw.Write(this._DocumentReference);
			}
			if (Envelopes != null && (Envelopes.Count > 0 || (Envelopes.RemovedIds != null && Envelopes.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)16);
				int envelopesCount = Envelopes != null ? Envelopes.Count : 0;
				int envelopesRemovedCount = Envelopes != null && Envelopes.RemovedIds != null ? Envelopes.RemovedIds.Count : 0;
				bw.Write(envelopesCount);
				bw.Write(envelopesRemovedCount);
				for(int i=0; i < envelopesCount; i++)
				{
					Envelopes[i].SerializeToBinary(bw);
				}
				for(int i=0; i < envelopesRemovedCount; i++)
				{
					bw.Write(Envelopes.RemovedIds[i]);
				}
			}
			if (From != null)
			{
				bw.Write((Int16)17);
				From.SerializeToBinary(bw);
			}
			if (_IsCounterProposal.HasValue)
			{
				bw.Write((Int16)19);
				bw.Write(this._IsCounterProposal.Value);
			}
			if (_IsExternalProposal.HasValue)
			{
				bw.Write((Int16)20);
				bw.Write(this._IsExternalProposal.Value);
			}
			if (_LatePackage.HasValue)
			{
				bw.Write((Int16)21);
				bw.Write(this._LatePackage.Value);
			}
			if (LotsReplied != null && (LotsReplied.Count > 0 || (LotsReplied.RemovedIds != null && LotsReplied.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)22);
				int lotsRepliedCount = LotsReplied != null ? LotsReplied.Count : 0;
				int lotsRepliedRemovedCount = LotsReplied != null && LotsReplied.RemovedIds != null ? LotsReplied.RemovedIds.Count : 0;
				bw.Write(lotsRepliedCount);
				bw.Write(lotsRepliedRemovedCount);
				for(int i=0; i < lotsRepliedCount; i++)
				{
					LotsReplied[i].SerializeToBinary(bw);
				}
				for(int i=0; i < lotsRepliedRemovedCount; i++)
				{
					bw.Write(LotsReplied.RemovedIds[i]);
				}
			}
			if (_LotsRepliedTo != null)
			{
				bw.Write((Int16)23);
				bw.Write(this._LotsRepliedTo);
			}
			if (_Notes != null)
			{
				bw.Write((Int16)24);
				bw.Write(this._Notes);
			}
			if (_Observations != null)
			{
				bw.Write((Int16)25);
				bw.Write(this._Observations);
			}
			if (_PackageDescription != null)
			{
				bw.Write((Int16)26);
				bw.Write(this._PackageDescription);
			}
			if (_PackageName != null)
			{
				bw.Write((Int16)27);
				bw.Write(this._PackageName);
			}
			if (PackageOwners != null && (PackageOwners.Count > 0 || (PackageOwners.RemovedIds != null && PackageOwners.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)28);
				int packageOwnersCount = PackageOwners != null ? PackageOwners.Count : 0;
				int packageOwnersRemovedCount = PackageOwners != null && PackageOwners.RemovedIds != null ? PackageOwners.RemovedIds.Count : 0;
				bw.Write(packageOwnersCount);
				bw.Write(packageOwnersRemovedCount);
				for(int i=0; i < packageOwnersCount; i++)
				{
					PackageOwners[i].SerializeToBinary(bw);
				}
				for(int i=0; i < packageOwnersRemovedCount; i++)
				{
					bw.Write(PackageOwners.RemovedIds[i]);
				}
			}
			bw.Write((Int16)29);
			bw.Write(((Int32)_PackagePurpose).GetHashCode());
			if (_PackageReference != null)
			{
				bw.Write((Int16)30);
				bw.Write(this._PackageReference);
			}
			if (_PackageState.HasValue)
			{
				bw.Write((Int16)31);
				bw.Write(((Int32)_PackageState.Value).GetHashCode());
			}
			if (_PackageVersion.HasValue)
			{
				bw.Write((Int16)32);
				bw.Write(this._PackageVersion.Value);
			}
			if (_ProviderName != null)
			{
				bw.Write((Int16)34);
				bw.Write(this._ProviderName);
			}
			if (Receipt != null)
			{
				bw.Write((Int16)35);
				((BaseEntity)Receipt).SerializeToBinary(bw);
			}
			if (_ReceiptSide.HasValue)
			{
				bw.Write((Int16)36);
				bw.Write(((Int32)_ReceiptSide.Value).GetHashCode());
			}
			if (_ReplyType.HasValue)
			{
				bw.Write((Int16)37);
				bw.Write(((Int32)_ReplyType.Value).GetHashCode());
			}
			bw.Write((Int16)38);
			bw.Write(this._RequestReceipt);
			if (_RequestReference != null)
			{
				bw.Write((Int16)39);
				bw.Write(this._RequestReference);
			}
			if (_RideUniqueIdentifier != null)
			{
				bw.Write((Int16)40);
				bw.Write(this._RideUniqueIdentifier);
			}
			if (_SubmissionDateTime.HasValue)
			{
				bw.Write((Int16)41);
				bw.Write(this._SubmissionDateTime.Value.Ticks);
			}
			if (_SubmissionType.HasValue)
			{
				bw.Write((Int16)42);
				bw.Write(((Int32)_SubmissionType.Value).GetHashCode());
			}
			if (_SupplierPPI != null)
			{
				bw.Write((Int16)43);
				bw.Write(this._SupplierPPI);
			}
			
			//Always write the end of field mark!
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			
			//Next write the base class fields!
			base.SerializeFields(bw);
		}
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			// Read all the members of the class and perform deserialization
			for (Int16 fieldCode = br.ReadInt16(); fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; fieldCode = br.ReadInt16())
			{
				if (fieldCode == (Int16)0)
				{
					//Base type fields:
					base.DeserializeFieldsFromBinary(br);
				}
				else
				if (fieldCode == (Int16)1)
				{
					ArrivalOrderNumber = br.ReadInt32();
				}
				else
				if (fieldCode == (Int16)3)
				{
					BundleGuid = br.ReadString();
				}
				else
				if (fieldCode == (Int16)4)
				{
					BuyerPPI = br.ReadString();
				}
				else
				if (fieldCode == (Int16)12)
				{
					CreatedReplyAnalysisCode = br.ReadString();
				}
				else
				if (fieldCode == (Int16)13)
				{
					DeliverTo = BaseEntityDeserializer.DeserializeFromBinary<FenlalioPackageDestination>(br);
				}
				else
				if (fieldCode == (Int16)14)
				{
					DocumentDescription = br.ReadString();
				}
				else
				if (fieldCode == (Int16)15)
				{
					DocumentReference = br.ReadString();
				}
				else
				if (fieldCode == (Int16)16)
				{
					Int32 envelopesCount = br.ReadInt32();
					Int32 envelopesRemovedCount = br.ReadInt32();
					this.Envelopes = new EntityList<Envelope>(envelopesCount);
					for(int i=0; i < envelopesCount; i++)
					{
						this.Envelopes.Add(BaseEntityDeserializer.DeserializeFromBinary<Envelope>(br));
					}
					for(int i=0; i < envelopesRemovedCount; i++)
					{
						this.Envelopes.RemovedIds.Add((Int64)br.ReadInt64());
					}
				}
				else
				if (fieldCode == (Int16)17)
				{
					From = BaseEntityDeserializer.DeserializeFromBinary<FenlalioPackageSender>(br);
				}
				else
				if (fieldCode == (Int16)19)
				{
					IsCounterProposal = br.ReadBoolean();
				}
				else
				if (fieldCode == (Int16)20)
				{
					IsExternalProposal = br.ReadBoolean();
				}
				else
				if (fieldCode == (Int16)21)
				{
					LatePackage = br.ReadBoolean();
				}
				else
				if (fieldCode == (Int16)22)
				{
					Int32 lotsRepliedCount = br.ReadInt32();
					Int32 lotsRepliedRemovedCount = br.ReadInt32();
					this.LotsReplied = new EntityList<FenlalioPackageLot>(lotsRepliedCount);
					for(int i=0; i < lotsRepliedCount; i++)
					{
						this.LotsReplied.Add(BaseEntityDeserializer.DeserializeFromBinary<FenlalioPackageLot>(br));
					}
					for(int i=0; i < lotsRepliedRemovedCount; i++)
					{
						this.LotsReplied.RemovedIds.Add((Int64)br.ReadInt64());
					}
				}
				else
				if (fieldCode == (Int16)23)
				{
					LotsRepliedTo = br.ReadString();
				}
				else
				if (fieldCode == (Int16)24)
				{
					Notes = br.ReadString();
				}
				else
				if (fieldCode == (Int16)25)
				{
					Observations = br.ReadString();
				}
				else
				if (fieldCode == (Int16)26)
				{
					PackageDescription = br.ReadString();
				}
				else
				if (fieldCode == (Int16)27)
				{
					PackageName = br.ReadString();
				}
				else
				if (fieldCode == (Int16)28)
				{
					Int32 packageOwnersCount = br.ReadInt32();
					Int32 packageOwnersRemovedCount = br.ReadInt32();
					this.PackageOwners = new EntityList<Owner>(packageOwnersCount);
					for(int i=0; i < packageOwnersCount; i++)
					{
						this.PackageOwners.Add(BaseEntityDeserializer.DeserializeFromBinary<Owner>(br));
					}
					for(int i=0; i < packageOwnersRemovedCount; i++)
					{
						this.PackageOwners.RemovedIds.Add((Int64)br.ReadInt64());
					}
				}
				else
				if (fieldCode == (Int16)29)
				{
					PackagePurpose = (FenlalioPackagePurposeEnum)br.ReadInt32();
				}
				else
				if (fieldCode == (Int16)30)
				{
					PackageReference = br.ReadString();
				}
				else
				if (fieldCode == (Int16)31)
				{
					PackageState = (FenlalioPackageStateEnum)br.ReadInt32();
				}
				else
				if (fieldCode == (Int16)32)
				{
					PackageVersion = br.ReadInt32();
				}
				else
				if (fieldCode == (Int16)34)
				{
					ProviderName = br.ReadString();
				}
				else
				if (fieldCode == (Int16)35)
				{
					Receipt = BaseEntityDeserializer.DeserializeFromBinary<FenlalioReceipt>(br);
				}
				else
				if (fieldCode == (Int16)36)
				{
					ReceiptSide = (Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum)br.ReadInt32();
				}
				else
				if (fieldCode == (Int16)37)
				{
					ReplyType = (ReplyTypeEnum)br.ReadInt32();
				}
				else
				if (fieldCode == (Int16)38)
				{
					RequestReceipt = br.ReadBoolean();
				}
				else
				if (fieldCode == (Int16)39)
				{
					RequestReference = br.ReadString();
				}
				else
				if (fieldCode == (Int16)40)
				{
					RideUniqueIdentifier = br.ReadString();
				}
				else
				if (fieldCode == (Int16)41)
				{
					SubmissionDateTime = new DateTime(br.ReadInt64());
				}
				else
				if (fieldCode == (Int16)42)
				{
					SubmissionType = (SubmissionTypeEnum)br.ReadInt32();
				}
				else
				if (fieldCode == (Int16)43)
				{
					SupplierPPI = br.ReadString();
				}
			}

		}
		
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ArrivalOrderNumber"))
			{
				if (_ArrivalOrderNumber.HasValue)
				{
					writer.WriteAttributeString(attributeName, _ArrivalOrderNumber.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "BundleGuid"))
			{
				if (_BundleGuid != null)
				{
					writer.WriteAttributeString(attributeName, _BundleGuid.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "BuyerPPI"))
			{
				if (_BuyerPPI != null)
				{
					writer.WriteAttributeString(attributeName, _BuyerPPI.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreatedReplyAnalysisCode"))
			{
				if (_CreatedReplyAnalysisCode != null)
				{
					writer.WriteAttributeString(attributeName, _CreatedReplyAnalysisCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DeliverTo"))
			{
				if (DeliverTo != null)
				{
					writer.WriteAttributeString(attributeName, DeliverTo.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DocumentDescription"))
			{
				if (_DocumentDescription != null)
				{
					writer.WriteAttributeString(attributeName, _DocumentDescription.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DocumentReference"))
			{
				if (_DocumentReference != null)
				{
					writer.WriteAttributeString(attributeName, _DocumentReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Envelopes"))
			{
				if (Envelopes != null && Envelopes.Count > 0)
				{
					writer.WriteAttributeString(attributeName, Envelopes.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "From"))
			{
				if (From != null)
				{
					writer.WriteAttributeString(attributeName, From.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "IsCounterProposal"))
			{
				if (_IsCounterProposal.HasValue)
				{
					writer.WriteAttributeString(attributeName, _IsCounterProposal.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "IsExternalProposal"))
			{
				if (_IsExternalProposal.HasValue)
				{
					writer.WriteAttributeString(attributeName, _IsExternalProposal.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LatePackage"))
			{
				if (_LatePackage.HasValue)
				{
					writer.WriteAttributeString(attributeName, _LatePackage.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LotsReplied"))
			{
				if (LotsReplied != null && LotsReplied.Count > 0)
				{
					writer.WriteAttributeString(attributeName, LotsReplied.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LotsRepliedTo"))
			{
				if (_LotsRepliedTo != null)
				{
					writer.WriteAttributeString(attributeName, _LotsRepliedTo.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Notes"))
			{
				if (_Notes != null)
				{
					writer.WriteAttributeString(attributeName, _Notes.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Observations"))
			{
				if (_Observations != null)
				{
					writer.WriteAttributeString(attributeName, _Observations.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageDescription"))
			{
				if (_PackageDescription != null)
				{
					writer.WriteAttributeString(attributeName, _PackageDescription.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageName"))
			{
				if (_PackageName != null)
				{
					writer.WriteAttributeString(attributeName, _PackageName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageOwners"))
			{
				if (PackageOwners != null && PackageOwners.Count > 0)
				{
					writer.WriteAttributeString(attributeName, PackageOwners.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackagePurpose"))
			{
				writer.WriteAttributeString(attributeName, _PackagePurpose.ToString());
				return;
			}
			if (string.Equals(fieldName, "PackageReference"))
			{
				if (_PackageReference != null)
				{
					writer.WriteAttributeString(attributeName, _PackageReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageState"))
			{
				if (_PackageState.HasValue)
				{
					writer.WriteAttributeString(attributeName, _PackageState.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageVersion"))
			{
				if (_PackageVersion.HasValue)
				{
					writer.WriteAttributeString(attributeName, _PackageVersion.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ProviderName"))
			{
				if (_ProviderName != null)
				{
					writer.WriteAttributeString(attributeName, _ProviderName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Receipt"))
			{
				if (Receipt != null)
				{
					writer.WriteAttributeString(attributeName, Receipt.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ReceiptSide"))
			{
				if (_ReceiptSide.HasValue)
				{
					writer.WriteAttributeString(attributeName, _ReceiptSide.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				if (_ReplyType.HasValue)
				{
					writer.WriteAttributeString(attributeName, _ReplyType.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "RequestReceipt"))
			{
				writer.WriteAttributeString(attributeName, _RequestReceipt.ToString());
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				if (_RequestReference != null)
				{
					writer.WriteAttributeString(attributeName, _RequestReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "RideUniqueIdentifier"))
			{
				if (_RideUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, _RideUniqueIdentifier.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "SubmissionDateTime"))
			{
				if (_SubmissionDateTime.HasValue)
				{
					writer.WriteAttributeString(attributeName, _SubmissionDateTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
					return;
				}
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				if (_SubmissionType.HasValue)
				{
					writer.WriteAttributeString(attributeName, _SubmissionType.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "SupplierPPI"))
			{
				if (_SupplierPPI != null)
				{
					writer.WriteAttributeString(attributeName, _SupplierPPI.ToString());
					return;
				}
			}
		}
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ArrivalOrderNumber"))
			{
				if (_ArrivalOrderNumber.HasValue)
				{
					writer.WriteAttributeString(attributeName, _ArrivalOrderNumber.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "BundleGuid"))
			{
				if (_BundleGuid != null)
				{
					writer.WriteAttributeString(attributeName, _BundleGuid.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "BuyerPPI"))
			{
				if (_BuyerPPI != null)
				{
					writer.WriteAttributeString(attributeName, _BuyerPPI.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreatedReplyAnalysisCode"))
			{
				if (_CreatedReplyAnalysisCode != null)
				{
					writer.WriteAttributeString(attributeName, _CreatedReplyAnalysisCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DeliverTo"))
			{
				if (DeliverTo != null)
				{
					writer.WriteAttributeString(attributeName, DeliverTo.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DocumentDescription"))
			{
				if (_DocumentDescription != null)
				{
					writer.WriteAttributeString(attributeName, _DocumentDescription.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DocumentReference"))
			{
				if (_DocumentReference != null)
				{
					writer.WriteAttributeString(attributeName, _DocumentReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Envelopes"))
			{
				if (Envelopes != null && Envelopes.Count > 0)
				{
					writer.WriteAttributeString(attributeName, Envelopes.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "From"))
			{
				if (From != null)
				{
					writer.WriteAttributeString(attributeName, From.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "IsCounterProposal"))
			{
				if (_IsCounterProposal.HasValue)
				{
					writer.WriteAttributeString(attributeName, _IsCounterProposal.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "IsExternalProposal"))
			{
				if (_IsExternalProposal.HasValue)
				{
					writer.WriteAttributeString(attributeName, _IsExternalProposal.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LatePackage"))
			{
				if (_LatePackage.HasValue)
				{
					writer.WriteAttributeString(attributeName, _LatePackage.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LotsReplied"))
			{
				if (LotsReplied != null && LotsReplied.Count > 0)
				{
					writer.WriteAttributeString(attributeName, LotsReplied.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LotsRepliedTo"))
			{
				if (_LotsRepliedTo != null)
				{
					writer.WriteAttributeString(attributeName, _LotsRepliedTo.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Notes"))
			{
				if (_Notes != null)
				{
					writer.WriteAttributeString(attributeName, _Notes.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Observations"))
			{
				if (_Observations != null)
				{
					writer.WriteAttributeString(attributeName, _Observations.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageDescription"))
			{
				if (_PackageDescription != null)
				{
					writer.WriteAttributeString(attributeName, _PackageDescription.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageName"))
			{
				if (_PackageName != null)
				{
					writer.WriteAttributeString(attributeName, _PackageName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageOwners"))
			{
				if (PackageOwners != null && PackageOwners.Count > 0)
				{
					writer.WriteAttributeString(attributeName, PackageOwners.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackagePurpose"))
			{
				writer.WriteAttributeString(attributeName, _PackagePurpose.ToString());
				return;
			}
			if (string.Equals(fieldName, "PackageReference"))
			{
				if (_PackageReference != null)
				{
					writer.WriteAttributeString(attributeName, _PackageReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageState"))
			{
				if (_PackageState.HasValue)
				{
					writer.WriteAttributeString(attributeName, _PackageState.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageVersion"))
			{
				if (_PackageVersion.HasValue)
				{
					writer.WriteAttributeString(attributeName, _PackageVersion.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ProviderName"))
			{
				if (_ProviderName != null)
				{
					writer.WriteAttributeString(attributeName, _ProviderName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Receipt"))
			{
				if (Receipt != null)
				{
					writer.WriteAttributeString(attributeName, Receipt.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ReceiptSide"))
			{
				if (_ReceiptSide.HasValue)
				{
					writer.WriteAttributeString(attributeName, _ReceiptSide.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				if (_ReplyType.HasValue)
				{
					writer.WriteAttributeString(attributeName, _ReplyType.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "RequestReceipt"))
			{
				writer.WriteAttributeString(attributeName, _RequestReceipt.ToString());
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				if (_RequestReference != null)
				{
					writer.WriteAttributeString(attributeName, _RequestReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "RideUniqueIdentifier"))
			{
				if (_RideUniqueIdentifier != null)
				{
					writer.WriteAttributeString(attributeName, _RideUniqueIdentifier.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "SubmissionDateTime"))
			{
				if (_SubmissionDateTime.HasValue)
				{
					writer.WriteAttributeString(attributeName, _SubmissionDateTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
					return;
				}
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				if (_SubmissionType.HasValue)
				{
					writer.WriteAttributeString(attributeName, _SubmissionType.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "SupplierPPI"))
			{
				if (_SupplierPPI != null)
				{
					writer.WriteAttributeString(attributeName, _SupplierPPI.ToString());
					return;
				}
			}
		}
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ArrivalOrderNumber"))
			{
				if (_ArrivalOrderNumber.HasValue)
				{
					writer.WriteElementString(elementName, _ArrivalOrderNumber.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "BundleGuid"))
			{
				if (_BundleGuid != null)
				{
					writer.WriteElementString(elementName, _BundleGuid.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "BuyerPPI"))
			{
				if (_BuyerPPI != null)
				{
					writer.WriteElementString(elementName, _BuyerPPI.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreatedReplyAnalysisCode"))
			{
				if (_CreatedReplyAnalysisCode != null)
				{
					writer.WriteElementString(elementName, _CreatedReplyAnalysisCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DeliverTo"))
			{
				if (DeliverTo != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig itemConfigDeliverTo = null;
					elemConfig.GetConfig(DeliverTo.GetSerializationTypeCode(), out itemConfigDeliverTo);
					DeliverTo.SerializeToXml(writer, itemConfigDeliverTo);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "DocumentDescription"))
			{
				if (_DocumentDescription != null)
				{
					writer.WriteElementString(elementName, _DocumentDescription.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DocumentReference"))
			{
				if (_DocumentReference != null)
				{
					writer.WriteElementString(elementName, _DocumentReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Envelopes"))
			{
				if (Envelopes != null && Envelopes.Count > 0)
				{
					writer.WriteStartElement(elementName);
					Envelopes.ToXml(writer, elemConfig);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "From"))
			{
				if (From != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig itemConfigFrom = null;
					elemConfig.GetConfig(From.GetSerializationTypeCode(), out itemConfigFrom);
					From.SerializeToXml(writer, itemConfigFrom);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "IsCounterProposal"))
			{
				if (_IsCounterProposal.HasValue)
				{
					writer.WriteElementString(elementName, _IsCounterProposal.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "IsExternalProposal"))
			{
				if (_IsExternalProposal.HasValue)
				{
					writer.WriteElementString(elementName, _IsExternalProposal.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LatePackage"))
			{
				if (_LatePackage.HasValue)
				{
					writer.WriteElementString(elementName, _LatePackage.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LotsReplied"))
			{
				if (LotsReplied != null && LotsReplied.Count > 0)
				{
					writer.WriteStartElement(elementName);
					LotsReplied.ToXml(writer, elemConfig);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "LotsRepliedTo"))
			{
				if (_LotsRepliedTo != null)
				{
					writer.WriteElementString(elementName, _LotsRepliedTo.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Notes"))
			{
				if (_Notes != null)
				{
					writer.WriteElementString(elementName, _Notes.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Observations"))
			{
				if (_Observations != null)
				{
					writer.WriteElementString(elementName, _Observations.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageDescription"))
			{
				if (_PackageDescription != null)
				{
					writer.WriteElementString(elementName, _PackageDescription.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageName"))
			{
				if (_PackageName != null)
				{
					writer.WriteElementString(elementName, _PackageName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageOwners"))
			{
				if (PackageOwners != null && PackageOwners.Count > 0)
				{
					writer.WriteStartElement(elementName);
					PackageOwners.ToXml(writer, elemConfig);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "PackagePurpose"))
			{
				writer.WriteElementString(elementName, _PackagePurpose.ToString());
				return;
			}
			if (string.Equals(fieldName, "PackageReference"))
			{
				if (_PackageReference != null)
				{
					writer.WriteElementString(elementName, _PackageReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageState"))
			{
				if (_PackageState.HasValue)
				{
					writer.WriteElementString(elementName, _PackageState.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageVersion"))
			{
				if (_PackageVersion.HasValue)
				{
					writer.WriteElementString(elementName, _PackageVersion.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ProviderName"))
			{
				if (_ProviderName != null)
				{
					writer.WriteElementString(elementName, _ProviderName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Receipt"))
			{
				if (Receipt != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig itemConfigReceipt = null;
					elemConfig.GetConfig(((BaseEntity)Receipt).GetSerializationTypeCode(), out itemConfigReceipt);
					((BaseEntity)Receipt).SerializeToXml(writer, itemConfigReceipt);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "ReceiptSide"))
			{
				if (_ReceiptSide.HasValue)
				{
					writer.WriteElementString(elementName, _ReceiptSide.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				if (_ReplyType.HasValue)
				{
					writer.WriteElementString(elementName, _ReplyType.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "RequestReceipt"))
			{
				writer.WriteElementString(elementName, _RequestReceipt.ToString());
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				if (_RequestReference != null)
				{
					writer.WriteElementString(elementName, _RequestReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "RideUniqueIdentifier"))
			{
				if (_RideUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, _RideUniqueIdentifier.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "SubmissionDateTime"))
			{
				if (_SubmissionDateTime.HasValue)
				{
					writer.WriteElementString(elementName, _SubmissionDateTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
					return;
				}
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				if (_SubmissionType.HasValue)
				{
					writer.WriteElementString(elementName, _SubmissionType.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "SupplierPPI"))
			{
				if (_SupplierPPI != null)
				{
					writer.WriteElementString(elementName, _SupplierPPI.ToString());
					return;
				}
			}
		}
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ArrivalOrderNumber"))
			{
				if (_ArrivalOrderNumber.HasValue)
				{
					writer.WriteElementString(elementName, _ArrivalOrderNumber.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "BundleGuid"))
			{
				if (_BundleGuid != null)
				{
					writer.WriteElementString(elementName, _BundleGuid.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "BuyerPPI"))
			{
				if (_BuyerPPI != null)
				{
					writer.WriteElementString(elementName, _BuyerPPI.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "CreatedReplyAnalysisCode"))
			{
				if (_CreatedReplyAnalysisCode != null)
				{
					writer.WriteElementString(elementName, _CreatedReplyAnalysisCode.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DeliverTo"))
			{
				if (DeliverTo != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig itemConfigDeliverTo = null;
					elemConfig.GetConfig(DeliverTo.GetSerializationTypeCode(), out itemConfigDeliverTo);
					DeliverTo.SerializeToXml(writer, itemConfigDeliverTo);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "DocumentDescription"))
			{
				if (_DocumentDescription != null)
				{
					writer.WriteElementString(elementName, _DocumentDescription.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "DocumentReference"))
			{
				if (_DocumentReference != null)
				{
					writer.WriteElementString(elementName, _DocumentReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Envelopes"))
			{
				if (Envelopes != null && Envelopes.Count > 0)
				{
					writer.WriteStartElement(elementName);
					Envelopes.ToXml(writer, elemConfig);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "From"))
			{
				if (From != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig itemConfigFrom = null;
					elemConfig.GetConfig(From.GetSerializationTypeCode(), out itemConfigFrom);
					From.SerializeToXml(writer, itemConfigFrom);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "IsCounterProposal"))
			{
				if (_IsCounterProposal.HasValue)
				{
					writer.WriteElementString(elementName, _IsCounterProposal.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "IsExternalProposal"))
			{
				if (_IsExternalProposal.HasValue)
				{
					writer.WriteElementString(elementName, _IsExternalProposal.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LatePackage"))
			{
				if (_LatePackage.HasValue)
				{
					writer.WriteElementString(elementName, _LatePackage.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "LotsReplied"))
			{
				if (LotsReplied != null && LotsReplied.Count > 0)
				{
					writer.WriteStartElement(elementName);
					LotsReplied.ToXml(writer, elemConfig);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "LotsRepliedTo"))
			{
				if (_LotsRepliedTo != null)
				{
					writer.WriteElementString(elementName, _LotsRepliedTo.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Notes"))
			{
				if (_Notes != null)
				{
					writer.WriteElementString(elementName, _Notes.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Observations"))
			{
				if (_Observations != null)
				{
					writer.WriteElementString(elementName, _Observations.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageDescription"))
			{
				if (_PackageDescription != null)
				{
					writer.WriteElementString(elementName, _PackageDescription.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageName"))
			{
				if (_PackageName != null)
				{
					writer.WriteElementString(elementName, _PackageName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageOwners"))
			{
				if (PackageOwners != null && PackageOwners.Count > 0)
				{
					writer.WriteStartElement(elementName);
					PackageOwners.ToXml(writer, elemConfig);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "PackagePurpose"))
			{
				writer.WriteElementString(elementName, _PackagePurpose.ToString());
				return;
			}
			if (string.Equals(fieldName, "PackageReference"))
			{
				if (_PackageReference != null)
				{
					writer.WriteElementString(elementName, _PackageReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageState"))
			{
				if (_PackageState.HasValue)
				{
					writer.WriteElementString(elementName, _PackageState.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "PackageVersion"))
			{
				if (_PackageVersion.HasValue)
				{
					writer.WriteElementString(elementName, _PackageVersion.Value.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ProviderName"))
			{
				if (_ProviderName != null)
				{
					writer.WriteElementString(elementName, _ProviderName.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "Receipt"))
			{
				if (Receipt != null)
				{
					writer.WriteStartElement(elementName);
					XmlSerializationConfig itemConfigReceipt = null;
					elemConfig.GetConfig(((BaseEntity)Receipt).GetSerializationTypeCode(), out itemConfigReceipt);
					((BaseEntity)Receipt).SerializeToXml(writer, itemConfigReceipt);
					writer.WriteEndElement();
					return;
				}
			}
			if (string.Equals(fieldName, "ReceiptSide"))
			{
				if (_ReceiptSide.HasValue)
				{
					writer.WriteElementString(elementName, _ReceiptSide.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				if (_ReplyType.HasValue)
				{
					writer.WriteElementString(elementName, _ReplyType.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "RequestReceipt"))
			{
				writer.WriteElementString(elementName, _RequestReceipt.ToString());
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				if (_RequestReference != null)
				{
					writer.WriteElementString(elementName, _RequestReference.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "RideUniqueIdentifier"))
			{
				if (_RideUniqueIdentifier != null)
				{
					writer.WriteElementString(elementName, _RideUniqueIdentifier.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "SubmissionDateTime"))
			{
				if (_SubmissionDateTime.HasValue)
				{
					writer.WriteElementString(elementName, _SubmissionDateTime.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
					return;
				}
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				if (_SubmissionType.HasValue)
				{
					writer.WriteElementString(elementName, _SubmissionType.ToString());
					return;
				}
			}
			if (string.Equals(fieldName, "SupplierPPI"))
			{
				if (_SupplierPPI != null)
				{
					writer.WriteElementString(elementName, _SupplierPPI.ToString());
					return;
				}
			}
		}
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "ArrivalOrderNumber"))
			{
				reader.Read();
				ArrivalOrderNumber = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "BundleGuid"))
			{
				reader.Read();
				BundleGuid = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "BuyerPPI"))
			{
				reader.Read();
				BuyerPPI = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "CreatedReplyAnalysisCode"))
			{
				reader.Read();
				CreatedReplyAnalysisCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "DeliverTo"))
			{
				reader.Read();
				XmlSerializationConfig itemConfigDeliverTo = null;
				elemConfig.GetConfig(reader.Name, out itemConfigDeliverTo);
				DeliverTo = BaseEntityDeserializer.DeserializeFromXml<FenlalioPackageDestination>(reader, itemConfigDeliverTo);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "DocumentDescription"))
			{
				reader.Read();
				DocumentDescription = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "DocumentReference"))
			{
				reader.Read();
				DocumentReference = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Envelopes"))
			{
				this.Envelopes = new EntityList<Envelope>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "From"))
			{
				reader.Read();
				XmlSerializationConfig itemConfigFrom = null;
				elemConfig.GetConfig(reader.Name, out itemConfigFrom);
				From = BaseEntityDeserializer.DeserializeFromXml<FenlalioPackageSender>(reader, itemConfigFrom);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "IsCounterProposal"))
			{
				reader.Read();
				IsCounterProposal = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "IsExternalProposal"))
			{
				reader.Read();
				IsExternalProposal = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "LatePackage"))
			{
				reader.Read();
				LatePackage = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "LotsReplied"))
			{
				this.LotsReplied = new EntityList<FenlalioPackageLot>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "LotsRepliedTo"))
			{
				reader.Read();
				LotsRepliedTo = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Notes"))
			{
				reader.Read();
				Notes = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Observations"))
			{
				reader.Read();
				Observations = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "PackageDescription"))
			{
				reader.Read();
				PackageDescription = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "PackageName"))
			{
				reader.Read();
				PackageName = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "PackageOwners"))
			{
				this.PackageOwners = new EntityList<Owner>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "PackagePurpose"))
			{
				reader.Read();
				PackagePurpose = (FenlalioPackagePurposeEnum)Enum.Parse(typeof(FenlalioPackagePurposeEnum),reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "PackageReference"))
			{
				reader.Read();
				PackageReference = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "PackageState"))
			{
				reader.Read();
				PackageState = (FenlalioPackageStateEnum)Enum.Parse(typeof(FenlalioPackageStateEnum),reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "PackageVersion"))
			{
				reader.Read();
				PackageVersion = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ProviderName"))
			{
				reader.Read();
				ProviderName = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Receipt"))
			{
				reader.Read();
				XmlSerializationConfig itemConfigReceipt = null;
				elemConfig.GetConfig(reader.Name, out itemConfigReceipt);
				Receipt = BaseEntityDeserializer.DeserializeFromXml<FenlalioReceipt>(reader, itemConfigReceipt);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ReceiptSide"))
			{
				reader.Read();
				ReceiptSide = (Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum),reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				reader.Read();
				ReplyType = (ReplyTypeEnum)Enum.Parse(typeof(ReplyTypeEnum),reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "RequestReceipt"))
			{
				reader.Read();
				RequestReceipt = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				reader.Read();
				RequestReference = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "RideUniqueIdentifier"))
			{
				reader.Read();
				RideUniqueIdentifier = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SubmissionDateTime"))
			{
				reader.Read();
				SubmissionDateTime = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				reader.Read();
				SubmissionType = (SubmissionTypeEnum)Enum.Parse(typeof(SubmissionTypeEnum),reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SupplierPPI"))
			{
				reader.Read();
				SupplierPPI = reader.Value;
				reader.Read();
				return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ArrivalOrderNumber"))
			{
				_ArrivalOrderNumber = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "BundleGuid"))
			{
				_BundleGuid = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "BuyerPPI"))
			{
				_BuyerPPI = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "CreatedReplyAnalysisCode"))
			{
				_CreatedReplyAnalysisCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "DeliverTo"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"DeliverTo\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "DocumentDescription"))
			{
				_DocumentDescription = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "DocumentReference"))
			{
				_DocumentReference = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Envelopes"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Envelopes\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "From"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"From\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "IsCounterProposal"))
			{
				_IsCounterProposal = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "IsExternalProposal"))
			{
				_IsExternalProposal = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "LatePackage"))
			{
				_LatePackage = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "LotsReplied"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"LotsReplied\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "LotsRepliedTo"))
			{
				_LotsRepliedTo = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Notes"))
			{
				_Notes = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Observations"))
			{
				_Observations = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "PackageDescription"))
			{
				_PackageDescription = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "PackageName"))
			{
				_PackageName = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "PackageOwners"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"PackageOwners\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "PackagePurpose"))
			{
				_PackagePurpose = (FenlalioPackagePurposeEnum)Enum.Parse(typeof(FenlalioPackagePurposeEnum),fieldValue);
				return;
			}
			if (string.Equals(fieldName, "PackageReference"))
			{
				_PackageReference = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "PackageState"))
			{
				_PackageState = (FenlalioPackageStateEnum)Enum.Parse(typeof(FenlalioPackageStateEnum),fieldValue);
				return;
			}
			if (string.Equals(fieldName, "PackageVersion"))
			{
				_PackageVersion = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "ProviderName"))
			{
				_ProviderName = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Receipt"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Receipt\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "ReceiptSide"))
			{
				_ReceiptSide = (Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum),fieldValue);
				return;
			}
			if (string.Equals(fieldName, "ReplyType"))
			{
				_ReplyType = (ReplyTypeEnum)Enum.Parse(typeof(ReplyTypeEnum),fieldValue);
				return;
			}
			if (string.Equals(fieldName, "RequestReceipt"))
			{
				_RequestReceipt = Convert.ToBoolean(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "RequestReference"))
			{
				_RequestReference = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "RideUniqueIdentifier"))
			{
				_RideUniqueIdentifier = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "SubmissionDateTime"))
			{
				_SubmissionDateTime = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				return;
			}
			if (string.Equals(fieldName, "SubmissionType"))
			{
				_SubmissionType = (SubmissionTypeEnum)Enum.Parse(typeof(SubmissionTypeEnum),fieldValue);
				return;
			}
			if (string.Equals(fieldName, "SupplierPPI"))
			{
				_SupplierPPI = fieldValue;
				return;
			}
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		public override List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> aggregatedProperties = new List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation>();
			return aggregatedProperties;
		}
		
		public override void MarkCompositionsNew(bool deep)
		{		
			if (DeliverTo != null)
			{
				DeliverTo.MarkNew(deep);
			}
			foreach (BaseEntity item in Envelopes)
			{
				item.MarkNew(deep);
			}
			if (From != null)
			{
				From.MarkNew(deep);
			}
			foreach (BaseEntity item in LotsReplied)
			{
				item.MarkNew(deep);
			}
			foreach (BaseEntity item in PackageOwners)
			{
				item.MarkNew(deep);
			}
			if (Receipt != null)
			{
				((BaseEntity)Receipt).MarkNew(deep);
			}
		}

        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						
						config.AddFieldSerialization("Id", attrConfig);
						config.AddFieldSerialization("VersionNumber", attrConfig);
						config.AddFieldSerialization("ArrivalOrderNumber", attrConfig);
						config.AddFieldSerialization("BundleGuid", attrConfig);
						config.AddFieldSerialization("BuyerPPI", attrConfig);
						config.AddFieldSerialization("CreatedReplyAnalysisCode", attrConfig);
						config.AddFieldSerialization("DeliverTo", elemConfig);
						config.AddFieldSerialization("DocumentDescription", attrConfig);
						config.AddFieldSerialization("DocumentReference", attrConfig);
						config.AddFieldSerialization("Envelopes", elemConfig);
						config.AddFieldSerialization("From", elemConfig);
						config.AddFieldSerialization("IsCounterProposal", attrConfig);
						config.AddFieldSerialization("IsExternalProposal", attrConfig);
						config.AddFieldSerialization("LatePackage", attrConfig);
						config.AddFieldSerialization("LotsReplied", elemConfig);
						config.AddFieldSerialization("LotsRepliedTo", attrConfig);
						config.AddFieldSerialization("Notes", attrConfig);
						config.AddFieldSerialization("Observations", attrConfig);
						config.AddFieldSerialization("PackageDescription", attrConfig);
						config.AddFieldSerialization("PackageName", attrConfig);
						config.AddFieldSerialization("PackageOwners", elemConfig);
						config.AddFieldSerialization("PackagePurpose", attrConfig);
						config.AddFieldSerialization("PackageReference", attrConfig);
						config.AddFieldSerialization("PackageState", attrConfig);
						config.AddFieldSerialization("PackageVersion", attrConfig);
						config.AddFieldSerialization("ProviderName", attrConfig);
						config.AddFieldSerialization("Receipt", elemConfig);
						config.AddFieldSerialization("ReceiptSide", attrConfig);
						config.AddFieldSerialization("ReplyType", attrConfig);
						config.AddFieldSerialization("RequestReceipt", attrConfig);
						config.AddFieldSerialization("RequestReference", attrConfig);
						config.AddFieldSerialization("RideUniqueIdentifier", attrConfig);
						config.AddFieldSerialization("SubmissionDateTime", attrConfig);
						config.AddFieldSerialization("SubmissionType", attrConfig);
						config.AddFieldSerialization("SupplierPPI", attrConfig);			
						
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		
		/// <summary>
        /// Checks if 'this' and 'other' are same.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {            
			return other is FenlalioPackage && this.Equals((FenlalioPackage) other, null);
        }

        /// <summary>
        /// Returns the hashcode for this object.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
		/// Checks if 'this' and 'other' are same. Returns true if all property value match
		/// </summary>
		/// <param name="other"></param>
		/// <param name="compareOptionsList">Specifies detailed options for comparison</param>
		/// <returns></returns>
		public bool Equals(FenlalioPackage other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Checks if 'this' and 'other' are same. Returns true if all property value match
		/// </summary>
		/// <param name="other"></param>
		/// <param name="compareOptionsList">Specifies detailed options for comparison</param>
		/// <returns></returns>
		public bool Equals(FenlalioPackage other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool isEqual = true;
			if ((compareHandler == null) || (compareHandler(this, other)))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions typeOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool compareAllValues = typeOptions == null || typeOptions.CompareAllValues;
					// Compare properties
					if (isEqual)
					{
						#region ArrivalOrderNumber
						if ((typeOptions == null) || (typeOptions.ShouldCompare("ArrivalOrderNumber")))
						{
							if(((other.ArrivalOrderNumber == null) && ( (this.ArrivalOrderNumber == null) ))) isEqual = true;
							else if(( (this.ArrivalOrderNumber != null) && (other.ArrivalOrderNumber != null)))
							{
								isEqual = this.ArrivalOrderNumber.Value.Equals(other.ArrivalOrderNumber.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region BundleGuid
						if ((typeOptions == null) || (typeOptions.ShouldCompare("BundleGuid")))
						{
							if(((other.BundleGuid == null) && ( (this.BundleGuid == null) ))) isEqual = true;
							else if(( (this.BundleGuid != null) && (other.BundleGuid != null)))
							{
								isEqual = this.BundleGuid.Equals(other.BundleGuid);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region BuyerPPI
						if ((typeOptions == null) || (typeOptions.ShouldCompare("BuyerPPI")))
						{
							if(((other.BuyerPPI == null) && ( (this.BuyerPPI == null) ))) isEqual = true;
							else if(( (this.BuyerPPI != null) && (other.BuyerPPI != null)))
							{
								isEqual = this.BuyerPPI.Equals(other.BuyerPPI);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region CreatedReplyAnalysisCode
						if ((typeOptions == null) || (typeOptions.ShouldCompare("CreatedReplyAnalysisCode")))
						{
							if(((other.CreatedReplyAnalysisCode == null) && ( (this.CreatedReplyAnalysisCode == null) ))) isEqual = true;
							else if(( (this.CreatedReplyAnalysisCode != null) && (other.CreatedReplyAnalysisCode != null)))
							{
								isEqual = this.CreatedReplyAnalysisCode.Equals(other.CreatedReplyAnalysisCode);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region DeliverTo
						if ((typeOptions == null) || (typeOptions.ShouldCompare("DeliverTo")))
						{
							if(((other.DeliverTo == null) && ( (this.DeliverTo == null) ))) isEqual = true;
							else if(( (this.DeliverTo != null) && (other.DeliverTo != null)))
							{
								isEqual = this.DeliverTo.Equals(other.DeliverTo, compareOptionsList, compareHandler);								
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region DocumentDescription
						if ((typeOptions == null) || (typeOptions.ShouldCompare("DocumentDescription")))
						{
							if(((other.DocumentDescription == null) && ( (this.DocumentDescription == null) ))) isEqual = true;
							else if(( (this.DocumentDescription != null) && (other.DocumentDescription != null)))
							{
								isEqual = this.DocumentDescription.Equals(other.DocumentDescription);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region DocumentReference
						if ((typeOptions == null) || (typeOptions.ShouldCompare("DocumentReference")))
						{
							if(((other.DocumentReference == null) && ( (this.DocumentReference == null) ))) isEqual = true;
							else if(( (this.DocumentReference != null) && (other.DocumentReference != null)))
							{
								isEqual = this.DocumentReference.Equals(other.DocumentReference);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region Envelopes
						if ((typeOptions == null) || (typeOptions.ShouldCompare("Envelopes")))
						{
							if(((other.Envelopes == null) && ( (this.Envelopes == null) ))) isEqual = true;
							else if(( (this.Envelopes != null) && (other.Envelopes != null)))
							{
								if(this.Envelopes.Count == other.Envelopes.Count)
								{
									for(int i=0; isEqual && i < this.Envelopes.Count; i++)
									{
										if(((other.Envelopes[i] == null) && ( (this.Envelopes[i] == null) ))) isEqual = true;
										else if(( (this.Envelopes[i] != null) && (other.Envelopes[i] != null)))										
										{
											isEqual = this.Envelopes[i].Equals(other.Envelopes[i], compareOptionsList, compareHandler);										
										}
										else isEqual = false;									
									}
								}
								else isEqual = false;						
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region From
						if ((typeOptions == null) || (typeOptions.ShouldCompare("From")))
						{
							if(((other.From == null) && ( (this.From == null) ))) isEqual = true;
							else if(( (this.From != null) && (other.From != null)))
							{
								isEqual = this.From.Equals(other.From, compareOptionsList, compareHandler);								
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region Id
						if (compareAllValues)
						{
							if ((typeOptions == null) || (typeOptions.ShouldCompare("Id")))
							{
								isEqual = this.Id.Equals(other.Id);							
							}
						}								
						#endregion						
					}
					if (isEqual)
					{
						#region IsCounterProposal
						if ((typeOptions == null) || (typeOptions.ShouldCompare("IsCounterProposal")))
						{
							if(((other.IsCounterProposal == null) && ( (this.IsCounterProposal == null) ))) isEqual = true;
							else if(( (this.IsCounterProposal != null) && (other.IsCounterProposal != null)))
							{
								isEqual = this.IsCounterProposal.Value.Equals(other.IsCounterProposal.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region IsExternalProposal
						if ((typeOptions == null) || (typeOptions.ShouldCompare("IsExternalProposal")))
						{
							if(((other.IsExternalProposal == null) && ( (this.IsExternalProposal == null) ))) isEqual = true;
							else if(( (this.IsExternalProposal != null) && (other.IsExternalProposal != null)))
							{
								isEqual = this.IsExternalProposal.Value.Equals(other.IsExternalProposal.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region LatePackage
						if ((typeOptions == null) || (typeOptions.ShouldCompare("LatePackage")))
						{
							if(((other.LatePackage == null) && ( (this.LatePackage == null) ))) isEqual = true;
							else if(( (this.LatePackage != null) && (other.LatePackage != null)))
							{
								isEqual = this.LatePackage.Value.Equals(other.LatePackage.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region LotsReplied
						if ((typeOptions == null) || (typeOptions.ShouldCompare("LotsReplied")))
						{
							if(((other.LotsReplied == null) && ( (this.LotsReplied == null) ))) isEqual = true;
							else if(( (this.LotsReplied != null) && (other.LotsReplied != null)))
							{
								if(this.LotsReplied.Count == other.LotsReplied.Count)
								{
									for(int i=0; isEqual && i < this.LotsReplied.Count; i++)
									{
										if(((other.LotsReplied[i] == null) && ( (this.LotsReplied[i] == null) ))) isEqual = true;
										else if(( (this.LotsReplied[i] != null) && (other.LotsReplied[i] != null)))										
										{
											isEqual = this.LotsReplied[i].Equals(other.LotsReplied[i], compareOptionsList, compareHandler);										
										}
										else isEqual = false;									
									}
								}
								else isEqual = false;						
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region LotsRepliedTo
						if ((typeOptions == null) || (typeOptions.ShouldCompare("LotsRepliedTo")))
						{
							if(((other.LotsRepliedTo == null) && ( (this.LotsRepliedTo == null) ))) isEqual = true;
							else if(( (this.LotsRepliedTo != null) && (other.LotsRepliedTo != null)))
							{
								isEqual = this.LotsRepliedTo.Equals(other.LotsRepliedTo);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region Notes
						if ((typeOptions == null) || (typeOptions.ShouldCompare("Notes")))
						{
							if(((other.Notes == null) && ( (this.Notes == null) ))) isEqual = true;
							else if(( (this.Notes != null) && (other.Notes != null)))
							{
								isEqual = this.Notes.Equals(other.Notes);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region Observations
						if ((typeOptions == null) || (typeOptions.ShouldCompare("Observations")))
						{
							if(((other.Observations == null) && ( (this.Observations == null) ))) isEqual = true;
							else if(( (this.Observations != null) && (other.Observations != null)))
							{
								isEqual = this.Observations.Equals(other.Observations);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region PackageDescription
						if ((typeOptions == null) || (typeOptions.ShouldCompare("PackageDescription")))
						{
							if(((other.PackageDescription == null) && ( (this.PackageDescription == null) ))) isEqual = true;
							else if(( (this.PackageDescription != null) && (other.PackageDescription != null)))
							{
								isEqual = this.PackageDescription.Equals(other.PackageDescription);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region PackageName
						if ((typeOptions == null) || (typeOptions.ShouldCompare("PackageName")))
						{
							if(((other.PackageName == null) && ( (this.PackageName == null) ))) isEqual = true;
							else if(( (this.PackageName != null) && (other.PackageName != null)))
							{
								isEqual = this.PackageName.Equals(other.PackageName);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region PackageOwners
						if ((typeOptions == null) || (typeOptions.ShouldCompare("PackageOwners")))
						{
							if(((other.PackageOwners == null) && ( (this.PackageOwners == null) ))) isEqual = true;
							else if(( (this.PackageOwners != null) && (other.PackageOwners != null)))
							{
								if(this.PackageOwners.Count == other.PackageOwners.Count)
								{
									for(int i=0; isEqual && i < this.PackageOwners.Count; i++)
									{
										if(((other.PackageOwners[i] == null) && ( (this.PackageOwners[i] == null) ))) isEqual = true;
										else if(( (this.PackageOwners[i] != null) && (other.PackageOwners[i] != null)))										
										{
											isEqual = this.PackageOwners[i].Equals(other.PackageOwners[i], compareOptionsList, compareHandler);										
										}
										else isEqual = false;									
									}
								}
								else isEqual = false;						
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region PackagePurpose
						if ((typeOptions == null) || (typeOptions.ShouldCompare("PackagePurpose")))
						{
							isEqual = this.PackagePurpose.Equals(other.PackagePurpose);							
						}								
						#endregion						
					}
					if (isEqual)
					{
						#region PackageReference
						if ((typeOptions == null) || (typeOptions.ShouldCompare("PackageReference")))
						{
							if(((other.PackageReference == null) && ( (this.PackageReference == null) ))) isEqual = true;
							else if(( (this.PackageReference != null) && (other.PackageReference != null)))
							{
								isEqual = this.PackageReference.Equals(other.PackageReference);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region PackageState
						if ((typeOptions == null) || (typeOptions.ShouldCompare("PackageState")))
						{
							if(((other.PackageState == null) && ( (this.PackageState == null) ))) isEqual = true;
							else if(( (this.PackageState != null) && (other.PackageState != null)))
							{
								isEqual = this.PackageState.Value.Equals(other.PackageState.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region PackageVersion
						if ((typeOptions == null) || (typeOptions.ShouldCompare("PackageVersion")))
						{
							if(((other.PackageVersion == null) && ( (this.PackageVersion == null) ))) isEqual = true;
							else if(( (this.PackageVersion != null) && (other.PackageVersion != null)))
							{
								isEqual = this.PackageVersion.Value.Equals(other.PackageVersion.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region ProviderName
						if ((typeOptions == null) || (typeOptions.ShouldCompare("ProviderName")))
						{
							if(((other.ProviderName == null) && ( (this.ProviderName == null) ))) isEqual = true;
							else if(( (this.ProviderName != null) && (other.ProviderName != null)))
							{
								isEqual = this.ProviderName.Equals(other.ProviderName);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region Receipt
						if ((typeOptions == null) || (typeOptions.ShouldCompare("Receipt")))
						{
							if(((other.Receipt == null) && ( (this.Receipt == null) ))) isEqual = true;
							else if(( (this.Receipt != null) && (other.Receipt != null)))
							{
								isEqual = this.Receipt.Equals(other.Receipt, compareOptionsList, compareHandler);								
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region ReceiptSide
						if ((typeOptions == null) || (typeOptions.ShouldCompare("ReceiptSide")))
						{
							if(((other.ReceiptSide == null) && ( (this.ReceiptSide == null) ))) isEqual = true;
							else if(( (this.ReceiptSide != null) && (other.ReceiptSide != null)))
							{
								isEqual = this.ReceiptSide.Value.Equals(other.ReceiptSide.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region ReplyType
						if ((typeOptions == null) || (typeOptions.ShouldCompare("ReplyType")))
						{
							if(((other.ReplyType == null) && ( (this.ReplyType == null) ))) isEqual = true;
							else if(( (this.ReplyType != null) && (other.ReplyType != null)))
							{
								isEqual = this.ReplyType.Value.Equals(other.ReplyType.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region RequestReceipt
						if ((typeOptions == null) || (typeOptions.ShouldCompare("RequestReceipt")))
						{
							isEqual = this.RequestReceipt.Equals(other.RequestReceipt);							
						}								
						#endregion						
					}
					if (isEqual)
					{
						#region RequestReference
						if ((typeOptions == null) || (typeOptions.ShouldCompare("RequestReference")))
						{
							if(((other.RequestReference == null) && ( (this.RequestReference == null) ))) isEqual = true;
							else if(( (this.RequestReference != null) && (other.RequestReference != null)))
							{
								isEqual = this.RequestReference.Equals(other.RequestReference);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region RideUniqueIdentifier
						if ((typeOptions == null) || (typeOptions.ShouldCompare("RideUniqueIdentifier")))
						{
							if(((other.RideUniqueIdentifier == null) && ( (this.RideUniqueIdentifier == null) ))) isEqual = true;
							else if(( (this.RideUniqueIdentifier != null) && (other.RideUniqueIdentifier != null)))
							{
								isEqual = this.RideUniqueIdentifier.Equals(other.RideUniqueIdentifier);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region SubmissionDateTime
						if ((typeOptions == null) || (typeOptions.ShouldCompare("SubmissionDateTime")))
						{
							if(((other.SubmissionDateTime == null) && ( (this.SubmissionDateTime == null) ))) isEqual = true;
							else if(( (this.SubmissionDateTime != null) && (other.SubmissionDateTime != null)))
							{
								isEqual = this.SubmissionDateTime.Value.Equals(other.SubmissionDateTime.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region SubmissionType
						if ((typeOptions == null) || (typeOptions.ShouldCompare("SubmissionType")))
						{
							if(((other.SubmissionType == null) && ( (this.SubmissionType == null) ))) isEqual = true;
							else if(( (this.SubmissionType != null) && (other.SubmissionType != null)))
							{
								isEqual = this.SubmissionType.Value.Equals(other.SubmissionType.Value);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
					if (isEqual)
					{
						#region SupplierPPI
						if ((typeOptions == null) || (typeOptions.ShouldCompare("SupplierPPI")))
						{
							if(((other.SupplierPPI == null) && ( (this.SupplierPPI == null) ))) isEqual = true;
							else if(( (this.SupplierPPI != null) && (other.SupplierPPI != null)))
							{
								isEqual = this.SupplierPPI.Equals(other.SupplierPPI);
							}
							else isEqual = false;							
						}										
						#endregion						
					}
				}
				else
				{
					isEqual = false;
				}
			}
			return isEqual;
		}

public override Repository GetRepository()
{
    return FenlalioPackageGenerated.Repository;
}

public override bool AutoMergeIsPossible(BaseEntity entity)
{
    FenlalioPackage dbItem = (FenlalioPackage)entity;

    if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
    {
        foreach (var propName in this.DirtyProperties.Keys)
        {
            switch (propName)
            {
								case "ArrivalOrderNumber": 
								if (!object.Equals(this.GetPersistenceValue("ArrivalOrderNumber"), dbItem.ArrivalOrderNumber)) return false;
								break;
								case "BundleGuid": 
								if (!object.Equals(this.GetPersistenceValue("BundleGuid"), dbItem.BundleGuid)) return false;
								break;
								case "BuyerPPI": 
								if (!object.Equals(this.GetPersistenceValue("BuyerPPI"), dbItem.BuyerPPI)) return false;
								break;
								case "CreatedReplyAnalysisCode": 
								if (!object.Equals(this.GetPersistenceValue("CreatedReplyAnalysisCode"), dbItem.CreatedReplyAnalysisCode)) return false;
								break;
								case "DocumentDescription": 
								if (!object.Equals(this.GetPersistenceValue("DocumentDescription"), dbItem.DocumentDescription)) return false;
								break;
								case "DocumentReference": 
								if (!object.Equals(this.GetPersistenceValue("DocumentReference"), dbItem.DocumentReference)) return false;
								break;
								case "IsCounterProposal": 
								if (!object.Equals(this.GetPersistenceValue("IsCounterProposal"), dbItem.IsCounterProposal)) return false;
								break;
								case "IsExternalProposal": 
								if (!object.Equals(this.GetPersistenceValue("IsExternalProposal"), dbItem.IsExternalProposal)) return false;
								break;
								case "LatePackage": 
								if (!object.Equals(this.GetPersistenceValue("LatePackage"), dbItem.LatePackage)) return false;
								break;
								case "LotsRepliedTo": 
								if (!object.Equals(this.GetPersistenceValue("LotsRepliedTo"), dbItem.LotsRepliedTo)) return false;
								break;
								case "Notes": 
								if (!object.Equals(this.GetPersistenceValue("Notes"), dbItem.Notes)) return false;
								break;
								case "Observations": 
								if (!object.Equals(this.GetPersistenceValue("Observations"), dbItem.Observations)) return false;
								break;
								case "PackageDescription": 
								if (!object.Equals(this.GetPersistenceValue("PackageDescription"), dbItem.PackageDescription)) return false;
								break;
								case "PackageName": 
								if (!object.Equals(this.GetPersistenceValue("PackageName"), dbItem.PackageName)) return false;
								break;
								case "PackagePurpose": 
								if (!object.Equals(this.GetPersistenceValue("PackagePurpose"), dbItem.PackagePurpose)) return false;
								break;
								case "PackageReference": 
								if (!object.Equals(this.GetPersistenceValue("PackageReference"), dbItem.PackageReference)) return false;
								break;
								case "PackageState": 
								if (!object.Equals(this.GetPersistenceValue("PackageState"), dbItem.PackageState)) return false;
								break;
								case "PackageVersion": 
								if (!object.Equals(this.GetPersistenceValue("PackageVersion"), dbItem.PackageVersion)) return false;
								break;
								case "ProviderName": 
								if (!object.Equals(this.GetPersistenceValue("ProviderName"), dbItem.ProviderName)) return false;
								break;
								case "ReceiptSide": 
								if (!object.Equals(this.GetPersistenceValue("ReceiptSide"), dbItem.ReceiptSide)) return false;
								break;
								case "ReplyType": 
								if (!object.Equals(this.GetPersistenceValue("ReplyType"), dbItem.ReplyType)) return false;
								break;
								case "RequestReceipt": 
								if (!object.Equals(this.GetPersistenceValue("RequestReceipt"), dbItem.RequestReceipt)) return false;
								break;
								case "RequestReference": 
								if (!object.Equals(this.GetPersistenceValue("RequestReference"), dbItem.RequestReference)) return false;
								break;
								case "RideUniqueIdentifier": 
								if (!object.Equals(this.GetPersistenceValue("RideUniqueIdentifier"), dbItem.RideUniqueIdentifier)) return false;
								break;
								case "SubmissionDateTime": 
								if (!object.Equals(this.GetPersistenceValue("SubmissionDateTime"), dbItem.SubmissionDateTime)) return false;
								break;
								case "SubmissionType": 
								if (!object.Equals(this.GetPersistenceValue("SubmissionType"), dbItem.SubmissionType)) return false;
								break;
								case "SupplierPPI": 
								if (!object.Equals(this.GetPersistenceValue("SupplierPPI"), dbItem.SupplierPPI)) return false;
								break;
                        }
        }
    }
    return true;
}

public override void MergeVersions(BaseEntity entity)
{
    FenlalioPackage copy = (FenlalioPackage)entity;

									if (!IsDirtyProperty("ArrivalOrderNumber")) this.ArrivalOrderNumber = copy.ArrivalOrderNumber;
									if (!IsDirtyProperty("BundleGuid")) this.BundleGuid = copy.BundleGuid;
									if (!IsDirtyProperty("BuyerPPI")) this.BuyerPPI = copy.BuyerPPI;
									if (!IsDirtyProperty("CreatedReplyAnalysisCode")) this.CreatedReplyAnalysisCode = copy.CreatedReplyAnalysisCode;
									if (!IsDirtyProperty("DocumentDescription")) this.DocumentDescription = copy.DocumentDescription;
									if (!IsDirtyProperty("DocumentReference")) this.DocumentReference = copy.DocumentReference;
									if (!IsDirtyProperty("IsCounterProposal")) this.IsCounterProposal = copy.IsCounterProposal;
									if (!IsDirtyProperty("IsExternalProposal")) this.IsExternalProposal = copy.IsExternalProposal;
									if (!IsDirtyProperty("LatePackage")) this.LatePackage = copy.LatePackage;
									if (!IsDirtyProperty("LotsRepliedTo")) this.LotsRepliedTo = copy.LotsRepliedTo;
									if (!IsDirtyProperty("Notes")) this.Notes = copy.Notes;
									if (!IsDirtyProperty("Observations")) this.Observations = copy.Observations;
									if (!IsDirtyProperty("PackageDescription")) this.PackageDescription = copy.PackageDescription;
									if (!IsDirtyProperty("PackageName")) this.PackageName = copy.PackageName;
									if (!IsDirtyProperty("PackagePurpose")) this.PackagePurpose = copy.PackagePurpose;
									if (!IsDirtyProperty("PackageReference")) this.PackageReference = copy.PackageReference;
									if (!IsDirtyProperty("PackageState")) this.PackageState = copy.PackageState;
									if (!IsDirtyProperty("PackageVersion")) this.PackageVersion = copy.PackageVersion;
									if (!IsDirtyProperty("ProviderName")) this.ProviderName = copy.ProviderName;
									if (!IsDirtyProperty("ReceiptSide")) this.ReceiptSide = copy.ReceiptSide;
									if (!IsDirtyProperty("ReplyType")) this.ReplyType = copy.ReplyType;
									if (!IsDirtyProperty("RequestReceipt")) this.RequestReceipt = copy.RequestReceipt;
									if (!IsDirtyProperty("RequestReference")) this.RequestReference = copy.RequestReference;
									if (!IsDirtyProperty("RideUniqueIdentifier")) this.RideUniqueIdentifier = copy.RideUniqueIdentifier;
									if (!IsDirtyProperty("SubmissionDateTime")) this.SubmissionDateTime = copy.SubmissionDateTime;
									if (!IsDirtyProperty("SubmissionType")) this.SubmissionType = copy.SubmissionType;
									if (!IsDirtyProperty("SupplierPPI")) this.SupplierPPI = copy.SupplierPPI;
	
    this.VersionNumber = copy.VersionNumber;
}
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();

				if (this.EnvelopesFilled)
				{
					foreach (Envelope item in this.Envelopes)
					{
						item.IsDirty = false;
						item.AfterPersist();
					}
				}
				if (this.EnvelopesRemovedIdsFilled)
				{
					if (this.Envelopes.RemovedIds != null) { this.Envelopes.RemovedIds.Clear(); } 
				} 
				if (this.LotsRepliedFilled)
				{
					foreach (FenlalioPackageLot item in this.LotsReplied)
					{
						item.IsDirty = false;
						item.AfterPersist();
					}
				}
				if (this.LotsRepliedRemovedIdsFilled)
				{
					if (this.LotsReplied.RemovedIds != null) { this.LotsReplied.RemovedIds.Clear(); } 
				} 
				if (this.PackageOwnersFilled)
				{
					foreach (Owner item in this.PackageOwners)
					{
						item.IsDirty = false;
						item.AfterPersist();
					}
				}
				if (this.PackageOwnersRemovedIdsFilled)
				{
					if (this.PackageOwners.RemovedIds != null) { this.PackageOwners.RemovedIds.Clear(); } 
				} }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
						if (!dr.IsDBNull(dr.GetOrdinal("ArrivalOrderNumber"))) _ArrivalOrderNumber = BaseEntity.GetInt32(dr, "ArrivalOrderNumber");
						if (!dr.IsDBNull(dr.GetOrdinal("BundleGuid"))) _BundleGuid = BaseEntity.GetString(dr, "BundleGuid");
						if (!dr.IsDBNull(dr.GetOrdinal("BuyerPPI"))) _BuyerPPI = BaseEntity.GetString(dr, "BuyerPPI");
						if (!dr.IsDBNull(dr.GetOrdinal("DocumentDescription"))) _DocumentDescription = BaseEntity.GetString(dr, "DocumentDescription");
						if (!dr.IsDBNull(dr.GetOrdinal("DocumentReference"))) _DocumentReference = BaseEntity.GetString(dr, "DocumentReference");
						if (!dr.IsDBNull(dr.GetOrdinal("IsCounterProposal"))) _IsCounterProposal = BaseEntity.GetBoolean(dr, "IsCounterProposal");
						if (!dr.IsDBNull(dr.GetOrdinal("IsExternalProposal"))) _IsExternalProposal = BaseEntity.GetBoolean(dr, "IsExternalProposal");
						if (!dr.IsDBNull(dr.GetOrdinal("LotsRepliedTo"))) _LotsRepliedTo = BaseEntity.GetString(dr, "LotsRepliedTo");
						if (!dr.IsDBNull(dr.GetOrdinal("Notes"))) _Notes = BaseEntity.GetString(dr, "Notes");
						if (!dr.IsDBNull(dr.GetOrdinal("Observations"))) _Observations = BaseEntity.GetString(dr, "Observations");
						if (!dr.IsDBNull(dr.GetOrdinal("PackageDescription"))) _PackageDescription = BaseEntity.GetString(dr, "PackageDescription");
						if (!dr.IsDBNull(dr.GetOrdinal("PackageName"))) _PackageName = BaseEntity.GetString(dr, "PackageName");
						if (!dr.IsDBNull(dr.GetOrdinal("PackagePurpose"))) _PackagePurpose = (FenlalioPackagePurposeEnum)BaseEntity.GetInt32(dr, "PackagePurpose");
						if (!dr.IsDBNull(dr.GetOrdinal("PackageReference"))) _PackageReference = BaseEntity.GetString(dr, "PackageReference");
						if (!dr.IsDBNull(dr.GetOrdinal("PackageState"))) _PackageState = (FenlalioPackageStateEnum)BaseEntity.GetInt32(dr, "PackageState");
						if (!dr.IsDBNull(dr.GetOrdinal("PackageVersion"))) _PackageVersion = BaseEntity.GetInt32(dr, "PackageVersion");
						if (!dr.IsDBNull(dr.GetOrdinal("ProviderName"))) _ProviderName = BaseEntity.GetString(dr, "ProviderName");
						if (!dr.IsDBNull(dr.GetOrdinal("ReceiptSide"))) _ReceiptSide = (Fenlalio.CommonLibrary.Entities.Messages.MessageOriginSideEnum)BaseEntity.GetInt32(dr, "ReceiptSide");
						if (!dr.IsDBNull(dr.GetOrdinal("ReplyType"))) _ReplyType = (ReplyTypeEnum)BaseEntity.GetInt32(dr, "ReplyType");
						if (!dr.IsDBNull(dr.GetOrdinal("RequestReceipt"))) _RequestReceipt = BaseEntity.GetBoolean(dr, "RequestReceipt");
						if (!dr.IsDBNull(dr.GetOrdinal("RequestReference"))) _RequestReference = BaseEntity.GetString(dr, "RequestReference");
						if (!dr.IsDBNull(dr.GetOrdinal("RideUniqueIdentifier"))) _RideUniqueIdentifier = BaseEntity.GetString(dr, "RideUniqueIdentifier");
						if (!dr.IsDBNull(dr.GetOrdinal("SubmissionDateTime"))) _SubmissionDateTime = BaseEntity.GetDateTime(dr, "SubmissionDateTime");
						if (!dr.IsDBNull(dr.GetOrdinal("SubmissionType"))) _SubmissionType = (SubmissionTypeEnum)BaseEntity.GetInt32(dr, "SubmissionType");
						if (!dr.IsDBNull(dr.GetOrdinal("SupplierPPI"))) _SupplierPPI = BaseEntity.GetString(dr, "SupplierPPI");
					            
            
        }

        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }
        #endregion
		public virtual void Validate()
		{

		}

      
	}
}
