using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
	/// <summary>
	///  The base RecognizedCertificate code generated entity - should not be modified!
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(
		TypeCode = -2074535711,
		XmlElementName = "Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificate")]
	public abstract partial class RecognizedCertificateGenerated : BaseEntity
	{
		private static string dataBaseName = "FenlalioCommunity";

		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificate";

		public const string ENTITY_NAME = "RecognizedCertificate";

		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}

		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}

		#region Properties

		private string _Reference = null;

		public virtual string Reference
		{
			get
			{
				return _Reference;
			}
			set
			{
				if (!CompareProperty(_Reference, value))
				{
					AddPersistenceValue("Reference", _Reference);
					_Reference = value;
				}
			}
		}

		private string _Name = null;

		public virtual string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				if (!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}

		private CertificateTypeEnum? _CertificateType = default(CertificateTypeEnum?);

		public virtual CertificateTypeEnum? CertificateType
		{
			get
			{
				return _CertificateType;
			}
			set
			{
				if (!CompareProperty(_CertificateType, value))
				{
					AddPersistenceValue("CertificateType", _CertificateType);
					_CertificateType = value;
				}
			}
		}

		private string _OCSPLocation = null;

		public virtual string OCSPLocation
		{
			get
			{
				return _OCSPLocation;
			}
			set
			{
				if (!CompareProperty(_OCSPLocation, value))
				{
					AddPersistenceValue("OCSPLocation", _OCSPLocation);
					_OCSPLocation = value;
				}
			}
		}

		private string _PELDAVELAddress = null;

		public virtual string PELDAVELAddress
		{
			get
			{
				return _PELDAVELAddress;
			}
			set
			{
				if (!CompareProperty(_PELDAVELAddress, value))
				{
					AddPersistenceValue("PELDAVELAddress", _PELDAVELAddress);
					_PELDAVELAddress = value;
				}
			}
		}

		private DateTime? _ValidFrom = default(DateTime?);

		public virtual DateTime? ValidFrom
		{
			get
			{
				return _ValidFrom;
			}
			set
			{
				if (!CompareProperty(_ValidFrom, value))
				{
					AddPersistenceValue("ValidFrom", _ValidFrom);
					_ValidFrom = value;
				}
			}
		}

		private DateTime? _ValidTo = default(DateTime?);

		public virtual DateTime? ValidTo
		{
			get
			{
				return _ValidTo;
			}
			set
			{
				if (!CompareProperty(_ValidTo, value))
				{
					AddPersistenceValue("ValidTo", _ValidTo);
					_ValidTo = value;
				}
			}
		}

		private bool _RegisterUser = default(bool);

		public virtual bool RegisterUser
		{
			get
			{
				return _RegisterUser;
			}
			set
			{
				if (!CompareProperty(_RegisterUser, value))
				{
					AddPersistenceValue("RegisterUser", _RegisterUser);
					_RegisterUser = value;
				}
			}
		}

		private bool _RegisterCompany = default(bool);

		public virtual bool RegisterCompany
		{
			get
			{
				return _RegisterCompany;
			}
			set
			{
				if (!CompareProperty(_RegisterCompany, value))
				{
					AddPersistenceValue("RegisterCompany", _RegisterCompany);
					_RegisterCompany = value;
				}
			}
		}

		private bool _AuthenticateUser = default(bool);

		public virtual bool AuthenticateUser
		{
			get
			{
				return _AuthenticateUser;
			}
			set
			{
				if (!CompareProperty(_AuthenticateUser, value))
				{
					AddPersistenceValue("AuthenticateUser", _AuthenticateUser);
					_AuthenticateUser = value;
				}
			}
		}

		private bool _SignDocuments = default(bool);

		public virtual bool SignDocuments
		{
			get
			{
				return _SignDocuments;
			}
			set
			{
				if (!CompareProperty(_SignDocuments, value))
				{
					AddPersistenceValue("SignDocuments", _SignDocuments);
					_SignDocuments = value;
				}
			}
		}

		private bool _SignDocumentsWithRepresentation = default(bool);

		public virtual bool SignDocumentsWithRepresentation
		{
			get
			{
				return _SignDocumentsWithRepresentation;
			}
			set
			{
				if (!CompareProperty(_SignDocumentsWithRepresentation, value))
				{
					AddPersistenceValue("SignDocumentsWithRepresentation", _SignDocumentsWithRepresentation);
					_SignDocumentsWithRepresentation = value;
				}
			}
		}

		private bool _DataEncryption = default(bool);

		public virtual bool DataEncryption
		{
			get
			{
				return _DataEncryption;
			}
			set
			{
				if (!CompareProperty(_DataEncryption, value))
				{
					AddPersistenceValue("DataEncryption", _DataEncryption);
					_DataEncryption = value;
				}
			}
		}

		private bool _SecureEmail = default(bool);

		public virtual bool SecureEmail
		{
			get
			{
				return _SecureEmail;
			}
			set
			{
				if (!CompareProperty(_SecureEmail, value))
				{
					AddPersistenceValue("SecureEmail", _SecureEmail);
					_SecureEmail = value;
				}
			}
		}

		private bool _ClientAuthentication = default(bool);

		public virtual bool ClientAuthentication
		{
			get
			{
				return _ClientAuthentication;
			}
			set
			{
				if (!CompareProperty(_ClientAuthentication, value))
				{
					AddPersistenceValue("ClientAuthentication", _ClientAuthentication);
					_ClientAuthentication = value;
				}
			}
		}

		private bool _ServerAuthentication = default(bool);

		public virtual bool ServerAuthentication
		{
			get
			{
				return _ServerAuthentication;
			}
			set
			{
				if (!CompareProperty(_ServerAuthentication, value))
				{
					AddPersistenceValue("ServerAuthentication", _ServerAuthentication);
					_ServerAuthentication = value;
				}
			}
		}

		private bool _CodeSigning = default(bool);

		public virtual bool CodeSigning
		{
			get
			{
				return _CodeSigning;
			}
			set
			{
				if (!CompareProperty(_CodeSigning, value))
				{
					AddPersistenceValue("CodeSigning", _CodeSigning);
					_CodeSigning = value;
				}
			}
		}

		private bool _CertificateSigning = default(bool);

		public virtual bool CertificateSigning
		{
			get
			{
				return _CertificateSigning;
			}
			set
			{
				if (!CompareProperty(_CertificateSigning, value))
				{
					AddPersistenceValue("CertificateSigning", _CertificateSigning);
					_CertificateSigning = value;
				}
			}
		}

		private bool _OffLinePELDAVELSigning = default(bool);

		public virtual bool OffLinePELDAVELSigning
		{
			get
			{
				return _OffLinePELDAVELSigning;
			}
			set
			{
				if (!CompareProperty(_OffLinePELDAVELSigning, value))
				{
					AddPersistenceValue("OffLinePELDAVELSigning", _OffLinePELDAVELSigning);
					_OffLinePELDAVELSigning = value;
				}
			}
		}

		private bool _PELDAVELSigning = default(bool);

		public virtual bool PELDAVELSigning
		{
			get
			{
				return _PELDAVELSigning;
			}
			set
			{
				if (!CompareProperty(_PELDAVELSigning, value))
				{
					AddPersistenceValue("PELDAVELSigning", _PELDAVELSigning);
					_PELDAVELSigning = value;
				}
			}
		}

		private bool _DigitalSignature = default(bool);

		public virtual bool DigitalSignature
		{
			get
			{
				return _DigitalSignature;
			}
			set
			{
				if (!CompareProperty(_DigitalSignature, value))
				{
					AddPersistenceValue("DigitalSignature", _DigitalSignature);
					_DigitalSignature = value;
				}
			}
		}

		private bool _KeyAgreement = default(bool);

		public virtual bool KeyAgreement
		{
			get
			{
				return _KeyAgreement;
			}
			set
			{
				if (!CompareProperty(_KeyAgreement, value))
				{
					AddPersistenceValue("KeyAgreement", _KeyAgreement);
					_KeyAgreement = value;
				}
			}
		}

		private bool _NonRepudiation = default(bool);

		public virtual bool NonRepudiation
		{
			get
			{
				return _NonRepudiation;
			}
			set
			{
				if (!CompareProperty(_NonRepudiation, value))
				{
					AddPersistenceValue("NonRepudiation", _NonRepudiation);
					_NonRepudiation = value;
				}
			}
		}

		private bool _DocumentSigning = default(bool);

		public virtual bool DocumentSigning
		{
			get
			{
				return _DocumentSigning;
			}
			set
			{
				if (!CompareProperty(_DocumentSigning, value))
				{
					AddPersistenceValue("DocumentSigning", _DocumentSigning);
					_DocumentSigning = value;
				}
			}
		}

		private bool _KeyEncipherment = default(bool);

		public virtual bool KeyEncipherment
		{
			get
			{
				return _KeyEncipherment;
			}
			set
			{
				if (!CompareProperty(_KeyEncipherment, value))
				{
					AddPersistenceValue("KeyEncipherment", _KeyEncipherment);
					_KeyEncipherment = value;
				}
			}
		}

		private bool? _RequiresPassword = default(bool?);

		public virtual bool? RequiresPassword
		{
			get
			{
				return _RequiresPassword;
			}
			set
			{
				if (!CompareProperty(_RequiresPassword, value))
				{
					AddPersistenceValue("RequiresPassword", _RequiresPassword);
					_RequiresPassword = value;
				}
			}
		}

		private BaseStateEnum _ActivationState = BaseStateEnum.Active;

		public virtual BaseStateEnum ActivationState
		{
			get
			{
				return _ActivationState;
			}
			set
			{
				if (!CompareProperty(_ActivationState, value))
				{
					AddPersistenceValue("ActivationState", _ActivationState);
					_ActivationState = value;
				}
			}
		}

		private EntityList<CertificateValidationRules> _CertificateValidationRules;

		/// <summary>
		/// The CertificateValidationRules of this certificate; a stored certificate loads them on first use.
		/// </summary>
		public virtual EntityList<CertificateValidationRules> CertificateValidationRules
		{
			get
			{
				if (_CertificateValidationRules == null)
				{
					if (IsNew)
					{
						_CertificateValidationRules = new EntityList<CertificateValidationRules>(new List<CertificateValidationRules>(), 0, Int32.MaxValue);
					}
					else
					{
						_CertificateValidationRules = CertificateValidationRulesGenerated.Repository.ByRecognizedCertificateCertificateValidationRulesId(Id);
					}
				}
				return _CertificateValidationRules;
			}
			set
			{
				_CertificateValidationRules = value;
			}
		}

		public virtual bool CertificateValidationRulesFilled
		{
			get
			{
				return _CertificateValidationRules != null && _CertificateValidationRules.Count > 0;
			}
		}

		public virtual bool CertificateValidationRulesRemovedIdsFilled
		{
			get
			{
				return _CertificateValidationRules != null && _CertificateValidationRules.RemovedIds.Count > 0;
			}
		}

		private EntityList<CertificateDrivers> _Drivers;

		/// <summary>
		/// The Drivers of this certificate; a stored certificate loads them on first use.
		/// </summary>
		public virtual EntityList<CertificateDrivers> Drivers
		{
			get
			{
				if (_Drivers == null)
				{
					if (IsNew)
					{
						_Drivers = new EntityList<CertificateDrivers>(new List<CertificateDrivers>(), 0, Int32.MaxValue);
					}
					else
					{
						_Drivers = CertificateDriversGenerated.Repository.ByRecognizedCertificateDriversId(Id);
					}
				}
				return _Drivers;
			}
			set
			{
				_Drivers = value;
			}
		}

		public virtual bool DriversFilled
		{
			get
			{
				return _Drivers != null && _Drivers.Count > 0;
			}
		}

		public virtual bool DriversRemovedIdsFilled
		{
			get
			{
				return _Drivers != null && _Drivers.RemovedIds.Count > 0;
			}
		}

		private EntityList<RecognizedCertificateIssuers> _CertificateIssuers;

		/// <summary>
		/// The CertificateIssuers of this certificate; a stored certificate loads them on first use.
		/// </summary>
		public virtual EntityList<RecognizedCertificateIssuers> CertificateIssuers
		{
			get
			{
				if (_CertificateIssuers == null)
				{
					if (IsNew)
					{
						_CertificateIssuers = new EntityList<RecognizedCertificateIssuers>(new List<RecognizedCertificateIssuers>(), 0, Int32.MaxValue);
					}
					else
					{
						_CertificateIssuers = RecognizedCertificateIssuersGenerated.Repository.ByRecognizedCertificateCertificateIssuersId(Id);
					}
				}
				return _CertificateIssuers;
			}
			set
			{
				_CertificateIssuers = value;
			}
		}

		public virtual bool CertificateIssuersFilled
		{
			get
			{
				return _CertificateIssuers != null && _CertificateIssuers.Count > 0;
			}
		}

		public virtual bool CertificateIssuersRemovedIdsFilled
		{
			get
			{
				return _CertificateIssuers != null && _CertificateIssuers.RemovedIds.Count > 0;
			}
		}

		#endregion

		#region "GetEntityUniqueCode"
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }
		#endregion

		#region Repository
		private static RecognizedCertificateRepository repository;

		public static RecognizedCertificateRepository Repository
		{
			get
			{
				if (repository == null)
					lock (typeof(RecognizedCertificate))
					{
						if (repository == null)
						{
							RecognizedCertificateRepository newRepository = new RecognizedCertificateRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}

				return repository;
			}
			set
			{
				repository = value;
			}
		}
		#endregion

		#region Persistance / Misc Methods
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((RecognizedCertificate)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((RecognizedCertificate)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override int GetSerializationTypeCode()
		{
			return -2074535711;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		#endregion

		#region Compare And Merge
		public override Repository GetRepository()
		{
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			RecognizedCertificate serverObject = (RecognizedCertificate)entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string property in DirtyProperties)
				{
					switch (property)
					{
						case "Reference":
							if (!object.Equals(GetPersistenceValue("Reference"), serverObject.Reference)) return false;
							break;
						case "Name":
							if (!object.Equals(GetPersistenceValue("Name"), serverObject.Name)) return false;
							break;
						case "CertificateType":
							if (!object.Equals(GetPersistenceValue("CertificateType"), serverObject.CertificateType)) return false;
							break;
						case "OCSPLocation":
							if (!object.Equals(GetPersistenceValue("OCSPLocation"), serverObject.OCSPLocation)) return false;
							break;
						case "PELDAVELAddress":
							if (!object.Equals(GetPersistenceValue("PELDAVELAddress"), serverObject.PELDAVELAddress)) return false;
							break;
						case "ValidFrom":
							if (!object.Equals(GetPersistenceValue("ValidFrom"), serverObject.ValidFrom)) return false;
							break;
						case "ValidTo":
							if (!object.Equals(GetPersistenceValue("ValidTo"), serverObject.ValidTo)) return false;
							break;
						case "RegisterUser":
							if (!object.Equals(GetPersistenceValue("RegisterUser"), serverObject.RegisterUser)) return false;
							break;
						case "RegisterCompany":
							if (!object.Equals(GetPersistenceValue("RegisterCompany"), serverObject.RegisterCompany)) return false;
							break;
						case "AuthenticateUser":
							if (!object.Equals(GetPersistenceValue("AuthenticateUser"), serverObject.AuthenticateUser)) return false;
							break;
						case "SignDocuments":
							if (!object.Equals(GetPersistenceValue("SignDocuments"), serverObject.SignDocuments)) return false;
							break;
						case "SignDocumentsWithRepresentation":
							if (!object.Equals(GetPersistenceValue("SignDocumentsWithRepresentation"), serverObject.SignDocumentsWithRepresentation)) return false;
							break;
						case "DataEncryption":
							if (!object.Equals(GetPersistenceValue("DataEncryption"), serverObject.DataEncryption)) return false;
							break;
						case "SecureEmail":
							if (!object.Equals(GetPersistenceValue("SecureEmail"), serverObject.SecureEmail)) return false;
							break;
						case "ClientAuthentication":
							if (!object.Equals(GetPersistenceValue("ClientAuthentication"), serverObject.ClientAuthentication)) return false;
							break;
						case "ServerAuthentication":
							if (!object.Equals(GetPersistenceValue("ServerAuthentication"), serverObject.ServerAuthentication)) return false;
							break;
						case "CodeSigning":
							if (!object.Equals(GetPersistenceValue("CodeSigning"), serverObject.CodeSigning)) return false;
							break;
						case "CertificateSigning":
							if (!object.Equals(GetPersistenceValue("CertificateSigning"), serverObject.CertificateSigning)) return false;
							break;
						case "OffLinePELDAVELSigning":
							if (!object.Equals(GetPersistenceValue("OffLinePELDAVELSigning"), serverObject.OffLinePELDAVELSigning)) return false;
							break;
						case "PELDAVELSigning":
							if (!object.Equals(GetPersistenceValue("PELDAVELSigning"), serverObject.PELDAVELSigning)) return false;
							break;
						case "DigitalSignature":
							if (!object.Equals(GetPersistenceValue("DigitalSignature"), serverObject.DigitalSignature)) return false;
							break;
						case "KeyAgreement":
							if (!object.Equals(GetPersistenceValue("KeyAgreement"), serverObject.KeyAgreement)) return false;
							break;
						case "NonRepudiation":
							if (!object.Equals(GetPersistenceValue("NonRepudiation"), serverObject.NonRepudiation)) return false;
							break;
						case "DocumentSigning":
							if (!object.Equals(GetPersistenceValue("DocumentSigning"), serverObject.DocumentSigning)) return false;
							break;
						case "KeyEncipherment":
							if (!object.Equals(GetPersistenceValue("KeyEncipherment"), serverObject.KeyEncipherment)) return false;
							break;
						case "RequiresPassword":
							if (!object.Equals(GetPersistenceValue("RequiresPassword"), serverObject.RequiresPassword)) return false;
							break;
						case "ActivationState":
							if (!object.Equals(GetPersistenceValue("ActivationState"), serverObject.ActivationState)) return false;
							break;
					}
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			RecognizedCertificate serverObject = (RecognizedCertificate)entity;
			if (!IsDirtyProperty("Reference")) Reference = serverObject.Reference;
			if (!IsDirtyProperty("Name")) Name = serverObject.Name;
			if (!IsDirtyProperty("CertificateType")) CertificateType = serverObject.CertificateType;
			if (!IsDirtyProperty("OCSPLocation")) OCSPLocation = serverObject.OCSPLocation;
			if (!IsDirtyProperty("PELDAVELAddress")) PELDAVELAddress = serverObject.PELDAVELAddress;
			if (!IsDirtyProperty("ValidFrom")) ValidFrom = serverObject.ValidFrom;
			if (!IsDirtyProperty("ValidTo")) ValidTo = serverObject.ValidTo;
			if (!IsDirtyProperty("RegisterUser")) RegisterUser = serverObject.RegisterUser;
			if (!IsDirtyProperty("RegisterCompany")) RegisterCompany = serverObject.RegisterCompany;
			if (!IsDirtyProperty("AuthenticateUser")) AuthenticateUser = serverObject.AuthenticateUser;
			if (!IsDirtyProperty("SignDocuments")) SignDocuments = serverObject.SignDocuments;
			if (!IsDirtyProperty("SignDocumentsWithRepresentation")) SignDocumentsWithRepresentation = serverObject.SignDocumentsWithRepresentation;
			if (!IsDirtyProperty("DataEncryption")) DataEncryption = serverObject.DataEncryption;
			if (!IsDirtyProperty("SecureEmail")) SecureEmail = serverObject.SecureEmail;
			if (!IsDirtyProperty("ClientAuthentication")) ClientAuthentication = serverObject.ClientAuthentication;
			if (!IsDirtyProperty("ServerAuthentication")) ServerAuthentication = serverObject.ServerAuthentication;
			if (!IsDirtyProperty("CodeSigning")) CodeSigning = serverObject.CodeSigning;
			if (!IsDirtyProperty("CertificateSigning")) CertificateSigning = serverObject.CertificateSigning;
			if (!IsDirtyProperty("OffLinePELDAVELSigning")) OffLinePELDAVELSigning = serverObject.OffLinePELDAVELSigning;
			if (!IsDirtyProperty("PELDAVELSigning")) PELDAVELSigning = serverObject.PELDAVELSigning;
			if (!IsDirtyProperty("DigitalSignature")) DigitalSignature = serverObject.DigitalSignature;
			if (!IsDirtyProperty("KeyAgreement")) KeyAgreement = serverObject.KeyAgreement;
			if (!IsDirtyProperty("NonRepudiation")) NonRepudiation = serverObject.NonRepudiation;
			if (!IsDirtyProperty("DocumentSigning")) DocumentSigning = serverObject.DocumentSigning;
			if (!IsDirtyProperty("KeyEncipherment")) KeyEncipherment = serverObject.KeyEncipherment;
			if (!IsDirtyProperty("RequiresPassword")) RequiresPassword = serverObject.RequiresPassword;
			if (!IsDirtyProperty("ActivationState")) ActivationState = serverObject.ActivationState;
			VersionNumber = serverObject.VersionNumber;
		}
		#endregion

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

			if (!dr.IsDBNull(dr.GetOrdinal("Reference"))) _Reference = GetString(dr, "Reference");
			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) _Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("CertificateType"))) _CertificateType = (CertificateTypeEnum)GetInt32(dr, "CertificateType");
			if (!dr.IsDBNull(dr.GetOrdinal("OCSPLocation"))) _OCSPLocation = GetString(dr, "OCSPLocation");
			if (!dr.IsDBNull(dr.GetOrdinal("PELDAVELAddress"))) _PELDAVELAddress = GetString(dr, "PELDAVELAddress");
			if (!dr.IsDBNull(dr.GetOrdinal("ValidFrom"))) _ValidFrom = GetDateTime(dr, "ValidFrom");
			if (!dr.IsDBNull(dr.GetOrdinal("ValidTo"))) _ValidTo = GetDateTime(dr, "ValidTo");
			if (!dr.IsDBNull(dr.GetOrdinal("RegisterUser"))) _RegisterUser = GetBoolean(dr, "RegisterUser");
			if (!dr.IsDBNull(dr.GetOrdinal("RegisterCompany"))) _RegisterCompany = GetBoolean(dr, "RegisterCompany");
			if (!dr.IsDBNull(dr.GetOrdinal("AuthenticateUser"))) _AuthenticateUser = GetBoolean(dr, "AuthenticateUser");
			if (!dr.IsDBNull(dr.GetOrdinal("SignDocuments"))) _SignDocuments = GetBoolean(dr, "SignDocuments");
			if (!dr.IsDBNull(dr.GetOrdinal("SignDocumentsWithRepresentation"))) _SignDocumentsWithRepresentation = GetBoolean(dr, "SignDocumentsWithRepresentation");
			if (!dr.IsDBNull(dr.GetOrdinal("DataEncryption"))) _DataEncryption = GetBoolean(dr, "DataEncryption");
			if (!dr.IsDBNull(dr.GetOrdinal("SecureEmail"))) _SecureEmail = GetBoolean(dr, "SecureEmail");
			if (!dr.IsDBNull(dr.GetOrdinal("ClientAuthentication"))) _ClientAuthentication = GetBoolean(dr, "ClientAuthentication");
			if (!dr.IsDBNull(dr.GetOrdinal("ServerAuthentication"))) _ServerAuthentication = GetBoolean(dr, "ServerAuthentication");
			if (!dr.IsDBNull(dr.GetOrdinal("CodeSigning"))) _CodeSigning = GetBoolean(dr, "CodeSigning");
			if (!dr.IsDBNull(dr.GetOrdinal("CertificateSigning"))) _CertificateSigning = GetBoolean(dr, "CertificateSigning");
			if (!dr.IsDBNull(dr.GetOrdinal("OffLinePELDAVELSigning"))) _OffLinePELDAVELSigning = GetBoolean(dr, "OffLinePELDAVELSigning");
			if (!dr.IsDBNull(dr.GetOrdinal("PELDAVELSigning"))) _PELDAVELSigning = GetBoolean(dr, "PELDAVELSigning");
			if (!dr.IsDBNull(dr.GetOrdinal("DigitalSignature"))) _DigitalSignature = GetBoolean(dr, "DigitalSignature");
			if (!dr.IsDBNull(dr.GetOrdinal("KeyAgreement"))) _KeyAgreement = GetBoolean(dr, "KeyAgreement");
			if (!dr.IsDBNull(dr.GetOrdinal("NonRepudiation"))) _NonRepudiation = GetBoolean(dr, "NonRepudiation");
			if (!dr.IsDBNull(dr.GetOrdinal("DocumentSigning"))) _DocumentSigning = GetBoolean(dr, "DocumentSigning");
			if (!dr.IsDBNull(dr.GetOrdinal("KeyEncipherment"))) _KeyEncipherment = GetBoolean(dr, "KeyEncipherment");
			if (!dr.IsDBNull(dr.GetOrdinal("RequiresPassword"))) _RequiresPassword = GetBoolean(dr, "RequiresPassword");
			if (!dr.IsDBNull(dr.GetOrdinal("ActivationState"))) _ActivationState = (BaseStateEnum)GetInt32(dr, "ActivationState");
		}
	}
}
