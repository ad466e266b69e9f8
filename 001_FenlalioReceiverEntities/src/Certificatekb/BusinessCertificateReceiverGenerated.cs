namespace Fenlalio.Receiver.Entities.Certificatekb
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Data;
	using System.Data.Common;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Serialization;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Security.Cryptography.X509Certificates;
	using System.Linq;
	
	/// <summary>
	/// Class that represent the <code>BusinessCertificateReceiver</code> object 
	/// from database to domain classes
	/// </summary>
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 1071347031, XmlElementName = CLASS_NAME)]
	public abstract class BusinessCertificateReceiverGenerated : BaseEntity 
	{
	    #region Constants	
        public static bool IsIndexable { get { return false; } }
        
        public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Certificatekb.BusinessCertificateReceiver";
		public const string ENTITY_NAME = "BusinessCertificateReceiver";
	    #endregion
		#region Class Members

			private string	_Code;
			
			private string	_Subject;
			
			private string	_Issuer;
			
			private string	_IssuersXML;
			
			private string	_FullName;
			
			private string	_GivenName;
			
			private string	_SurName;
			
			private string	_Initials;
			
			private string	_CompanyName;
			
			private string	_Department;
			
			private string	_UserId;
			
			private string	_UserFiscalId;
			
			private string	_CompanyFiscalId;
			
			private string	_RepresentativeName;
			
			private string	_RepresentativeId;
			
			private string	_RepresentativeEmail;
			
			private string	_Entitlement;
			
			private string	_Title;

			private string	_SerialNumber;
			
			private string	_UserAddress;
			
			private string	_UserPostalCode;
			
			private string	_UserState;
			
			private string	_UserLocation;
			
			private string	_UserCity;
			
			private string	_UserCountry;
			
			private string	_UserEmail;
			
			private string	_CompanyAddress;
			
			private string	_CompanyPostalCode;
			
			private string	_CompanyState;
			
			private string	_CompanyLocation;
			
			private string	_CompanyCity;
			
			private string	_CompanyCountry;
			
			private string	_CompanyEmail;
			
			private string	_TermsOfUse;
			
			private string	_CertificateProfile;
			
			private string	_Generation;
			
			private string	_DomainComponent;
			
			private string	_DistinguishedNameQualifier;

			private string	_UID;

			private DateTime	_ValidFrom;
			
			private DateTime	_ValidTo;
			
			private bool	_RegisterUser;
			
			private bool	_RegisterCompany;
			
			private bool	_AuthenticateUser;
			
			private bool	_SignDocuments;
			
			private bool	_SignDocumentsWithRepresentation;
			
			private bool	_DataEncryption;
			
			private bool	_IsRecognized;
			
			private ValidityEnum	_Validity;
			
			private string	_CertificateSerialNumber;
			
			private string	_KeyUsage;
			
			private string	_OCSPLocation;
			
			private string	_PELDAVELAddress;
			
			private string	_ThumbPrint;
			
			private CertificateQualificationTypeEnum	_CertificateQualificationType;
			
			private byte[]	_BinaryData;
			
			private static BusinessCertificateReceiverRepository repository;


			
			#endregion
			
			#region Construtors
						
		static object _xmlConfigLockObj = new object();
		static XmlSerializationConfig _defaultXmlConfig = null;
		#endregion
		#region Properties

		/// <summary>
		/// Gets the name of the class and its namespace.
		/// </summary>
		public override string ClassName 
		{
			get
			{
				return CLASS_NAME;
			}
		}

		/// <summary>
		/// Gets the name of the entity of this class.
		/// </summary>
		public override string EntityName 
		{
			get
			{
				return ENTITY_NAME;
			}
		}

		

		/// <summary>		
		/// Gets or sets the Code
		/// </summary>		
		public virtual string Code
		{
			get { return _Code; }
			set
			{
				if(!CompareProperty(_Code, value))
				{
					AddPersistenceValue("Code", _Code);
					_Code = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the Subject
		/// </summary>		
		public virtual string Subject
		{
			get { return _Subject; }
			set
			{
				if(!CompareProperty(_Subject, value))
				{
					AddPersistenceValue("Subject", _Subject);
					_Subject = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the Issuer
		/// </summary>		
		public virtual string Issuer
		{
			get { return _Issuer; }
			set
			{
				if(!CompareProperty(_Issuer, value))
				{
					AddPersistenceValue("Issuer", _Issuer);
					_Issuer = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the IssuersXML
		/// </summary>		
		public virtual string IssuersXML
		{
			get { return _IssuersXML; }
			set
			{
				if(!CompareProperty(_IssuersXML, value))
				{
					AddPersistenceValue("IssuersXML", _IssuersXML);
					_IssuersXML = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the FullName
		/// </summary>		
		public virtual string FullName
		{
			get { return _FullName; }
			set
			{
				if(!CompareProperty(_FullName, value))
				{
					AddPersistenceValue("FullName", _FullName);
					_FullName = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the GivenName
		/// </summary>		
		public virtual string GivenName
		{
			get { return _GivenName; }
			set
			{
				if(!CompareProperty(_GivenName, value))
				{
					AddPersistenceValue("GivenName", _GivenName);
					_GivenName = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the SurName
		/// </summary>		
		public virtual string SurName
		{
			get { return _SurName; }
			set
			{
				if(!CompareProperty(_SurName, value))
				{
					AddPersistenceValue("SurName", _SurName);
					_SurName = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the Initials
		/// </summary>		
		public virtual string Initials
		{
			get { return _Initials; }
			set
			{
				if(!CompareProperty(_Initials, value))
				{
					AddPersistenceValue("Initials", _Initials);
					_Initials = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CompanyName
		/// </summary>		
		public virtual string CompanyName
		{
			get { return _CompanyName; }
			set
			{
				if(!CompareProperty(_CompanyName, value))
				{
					AddPersistenceValue("CompanyName", _CompanyName);
					_CompanyName = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the Department
		/// </summary>		
		public virtual string Department
		{
			get { return _Department; }
			set
			{
				if(!CompareProperty(_Department, value))
				{
					AddPersistenceValue("Department", _Department);
					_Department = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UserId
		/// </summary>		
		public virtual string UserId
		{
			get { return _UserId; }
			set
			{
				if(!CompareProperty(_UserId, value))
				{
					AddPersistenceValue("UserId", _UserId);
					_UserId = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UserFiscalId
		/// </summary>		
		public virtual string UserFiscalId
		{
			get { return _UserFiscalId; }
			set
			{
				if(!CompareProperty(_UserFiscalId, value))
				{
					AddPersistenceValue("UserFiscalId", _UserFiscalId);
					_UserFiscalId = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CompanyFiscalId
		/// </summary>		
		public virtual string CompanyFiscalId
		{
			get { return _CompanyFiscalId; }
			set
			{
				if(!CompareProperty(_CompanyFiscalId, value))
				{
					AddPersistenceValue("CompanyFiscalId", _CompanyFiscalId);
					_CompanyFiscalId = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the RepresentativeName
		/// </summary>		
		public virtual string RepresentativeName
		{
			get { return _RepresentativeName; }
			set
			{
				if(!CompareProperty(_RepresentativeName, value))
				{
					AddPersistenceValue("RepresentativeName", _RepresentativeName);
					_RepresentativeName = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the RepresentativeId
		/// </summary>		
		public virtual string RepresentativeId
		{
			get { return _RepresentativeId; }
			set
			{
				if(!CompareProperty(_RepresentativeId, value))
				{
					AddPersistenceValue("RepresentativeId", _RepresentativeId);
					_RepresentativeId = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the RepresentativeEmail
		/// </summary>		
		public virtual string RepresentativeEmail
		{
			get { return _RepresentativeEmail; }
			set
			{
				if(!CompareProperty(_RepresentativeEmail, value))
				{
					AddPersistenceValue("RepresentativeEmail", _RepresentativeEmail);
					_RepresentativeEmail = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the Entitlement
		/// </summary>		
		public virtual string Entitlement
		{
			get { return _Entitlement; }
			set
			{
				if(!CompareProperty(_Entitlement, value))
				{
					AddPersistenceValue("Entitlement", _Entitlement);
					_Entitlement = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the Title
		/// </summary>		
		public virtual string Title
		{
			get { return _Title; }
			set
			{
				if(!CompareProperty(_Title, value))
				{
					AddPersistenceValue("Title", _Title);
					_Title = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the SerialNumber
		/// </summary>		
		public virtual string SerialNumber
		{
            get { return _SerialNumber; }
			set
			{
				if(!CompareProperty(_SerialNumber, value))
				{
					AddPersistenceValue("SerialNumber", _SerialNumber);
					_SerialNumber = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UserAddress
		/// </summary>		
		public virtual string UserAddress
		{
            get { return _UserAddress; }
			set
			{
				if(!CompareProperty(_UserAddress, value))
				{
					AddPersistenceValue("UserAddress", _UserAddress);
					_UserAddress = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UserPostalCode
		/// </summary>		
		public virtual string UserPostalCode
		{
			get { return _UserPostalCode; }
			set
			{
				if(!CompareProperty(_UserPostalCode, value))
				{
					AddPersistenceValue("UserPostalCode", _UserPostalCode);
					_UserPostalCode = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UserState
		/// </summary>		
		public virtual string UserState
		{
			get { return _UserState; }
			set
			{
				if(!CompareProperty(_UserState, value))
				{
					AddPersistenceValue("UserState", _UserState);
					_UserState = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UserLocation
		/// </summary>		
		public virtual string UserLocation
		{
			get { return _UserLocation; }
			set
			{
				if(!CompareProperty(_UserLocation, value))
				{
					AddPersistenceValue("UserLocation", _UserLocation);
					_UserLocation = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UserCity
		/// </summary>		
		public virtual string UserCity
		{
			get { return _UserCity; }
			set
			{
				if(!CompareProperty(_UserCity, value))
				{
					AddPersistenceValue("UserCity", _UserCity);
					_UserCity = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UserCountry
		/// </summary>		
		public virtual string UserCountry
		{
			get { return _UserCountry; }
			set
			{
				if(!CompareProperty(_UserCountry, value))
				{
					AddPersistenceValue("UserCountry", _UserCountry);
					_UserCountry = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UserEmail
		/// </summary>		
		public virtual string UserEmail
		{
            get { return _UserEmail; }
			set
			{
				if(!CompareProperty(_UserEmail, value))
				{
					AddPersistenceValue("UserEmail", _UserEmail);
					_UserEmail = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CompanyAddress
		/// </summary>		
		public virtual string CompanyAddress
		{
			get { return _CompanyAddress; }
			set
			{
				if(!CompareProperty(_CompanyAddress, value))
				{
					AddPersistenceValue("CompanyAddress", _CompanyAddress);
					_CompanyAddress = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CompanyPostalCode
		/// </summary>		
		public virtual string CompanyPostalCode
		{
			get { return _CompanyPostalCode; }
			set
			{
				if(!CompareProperty(_CompanyPostalCode, value))
				{
					AddPersistenceValue("CompanyPostalCode", _CompanyPostalCode);
					_CompanyPostalCode = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CompanyState
		/// </summary>		
		public virtual string CompanyState
		{
			get { return _CompanyState; }
			set
			{
				if(!CompareProperty(_CompanyState, value))
				{
					AddPersistenceValue("CompanyState", _CompanyState);
					_CompanyState = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CompanyLocation
		/// </summary>		
		public virtual string CompanyLocation
		{
			get { return _CompanyLocation; }
			set
			{
				if(!CompareProperty(_CompanyLocation, value))
				{
					AddPersistenceValue("CompanyLocation", _CompanyLocation);
					_CompanyLocation = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CompanyCity
		/// </summary>		
		public virtual string CompanyCity
		{
			get { return _CompanyCity; }
			set
			{
				if(!CompareProperty(_CompanyCity, value))
				{
					AddPersistenceValue("CompanyCity", _CompanyCity);
					_CompanyCity = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CompanyCountry
		/// </summary>		
		public virtual string CompanyCountry
		{
			get { return _CompanyCountry; }
			set
			{
				if(!CompareProperty(_CompanyCountry, value))
				{
					AddPersistenceValue("CompanyCountry", _CompanyCountry);
					_CompanyCountry = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CompanyEmail
		/// </summary>		
		public virtual string CompanyEmail
		{
            get { return _CompanyEmail; }
			set
			{
				if(!CompareProperty(_CompanyEmail, value))
				{
					AddPersistenceValue("CompanyEmail", _CompanyEmail);
					_CompanyEmail = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the TermsOfUse
		/// </summary>		
		public virtual string TermsOfUse
		{
			get { return _TermsOfUse; }
			set
			{
				if(!CompareProperty(_TermsOfUse, value))
				{
					AddPersistenceValue("TermsOfUse", _TermsOfUse);
					_TermsOfUse = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CertificateProfile
		/// </summary>		
		public virtual string CertificateProfile
		{
            get { return _CertificateProfile; }
			set
			{
				if(!CompareProperty(_CertificateProfile, value))
				{
					AddPersistenceValue("CertificateProfile", _CertificateProfile);
					_CertificateProfile = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the Generation
		/// </summary>		
		public virtual string Generation
		{
			get { return _Generation; }
			set
			{
				if(!CompareProperty(_Generation, value))
				{
					AddPersistenceValue("Generation", _Generation);
					_Generation = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the DomainComponent
		/// </summary>		
		public virtual string DomainComponent
		{
            get { return _DomainComponent; }
			set
			{
				if(!CompareProperty(_DomainComponent, value))
				{
					AddPersistenceValue("DomainComponent", _DomainComponent);
					_DomainComponent = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the DistinguishedNameQualifier
		/// </summary>		
		public virtual string DistinguishedNameQualifier
		{
			get { return _DistinguishedNameQualifier; }
			set
			{
				if(!CompareProperty(_DistinguishedNameQualifier, value))
				{
					AddPersistenceValue("DistinguishedNameQualifier", _DistinguishedNameQualifier);
					_DistinguishedNameQualifier = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the UID
		/// </summary>		
		public virtual string UID
		{
			get { return _UID; }
			set
			{
				if(!CompareProperty(_UID, value))
				{
					AddPersistenceValue("UID", _UID);
					_UID = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the ValidFrom
		/// </summary>		
		public virtual DateTime ValidFrom
		{
            get { return _ValidFrom; }
			set
			{
				if(!CompareProperty(_ValidFrom, value))
				{
					AddPersistenceValue("ValidFrom", _ValidFrom);
					_ValidFrom = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the ValidTo
		/// </summary>		
		public virtual DateTime ValidTo
		{
			get { return _ValidTo; }
			set
			{
				if(!CompareProperty(_ValidTo, value))
				{
					AddPersistenceValue("ValidTo", _ValidTo);
					_ValidTo = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the RegisterUser
		/// </summary>		
		public virtual bool RegisterUser
		{
			get { return _RegisterUser; }
			set
			{
				if(!CompareProperty(_RegisterUser, value))
				{
					AddPersistenceValue("RegisterUser", _RegisterUser);
					_RegisterUser = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the RegisterCompany
		/// </summary>		
		public virtual bool RegisterCompany
		{
			get { return _RegisterCompany; }
			set
			{
				if(!CompareProperty(_RegisterCompany, value))
				{
					AddPersistenceValue("RegisterCompany", _RegisterCompany);
					_RegisterCompany = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the AuthenticateUser
		/// </summary>		
		public virtual bool AuthenticateUser
		{
            get { return _AuthenticateUser; }
			set
			{
				if(!CompareProperty(_AuthenticateUser, value))
				{
					AddPersistenceValue("AuthenticateUser", _AuthenticateUser);
					_AuthenticateUser = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the SignDocuments
		/// </summary>		
		public virtual bool SignDocuments
		{
			get { return _SignDocuments; }
			set
			{
				if(!CompareProperty(_SignDocuments, value))
				{
					AddPersistenceValue("SignDocuments", _SignDocuments);
					_SignDocuments = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the SignDocumentsWithRepresentation
		/// </summary>		
		public virtual bool SignDocumentsWithRepresentation
		{
			get { return _SignDocumentsWithRepresentation; }
			set
			{
				if(!CompareProperty(_SignDocumentsWithRepresentation, value))
				{
					AddPersistenceValue("SignDocumentsWithRepresentation", _SignDocumentsWithRepresentation);
					_SignDocumentsWithRepresentation = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the DataEncryption
		/// </summary>		
		public virtual bool DataEncryption
		{
			get { return _DataEncryption; }
			set
			{
				if(!CompareProperty(_DataEncryption, value))
				{
					AddPersistenceValue("DataEncryption", _DataEncryption);
					_DataEncryption = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the IsRecognized
		/// </summary>		
		public virtual bool IsRecognized
		{
			get { return _IsRecognized; }
			set
			{
				if(!CompareProperty(_IsRecognized, value))
				{
					AddPersistenceValue("IsRecognized", _IsRecognized);
					_IsRecognized = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the Validity
		/// </summary>		
		public virtual ValidityEnum Validity
		{
			get { return _Validity; }
			set
			{
				if(!CompareProperty(_Validity, value))
				{
					AddPersistenceValue("Validity", _Validity);
					_Validity = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CertificateSerialNumber
		/// </summary>		
		public virtual string CertificateSerialNumber
		{
            get { return _CertificateSerialNumber; }
			set
			{
				if(!CompareProperty(_CertificateSerialNumber, value))
				{
					AddPersistenceValue("CertificateSerialNumber", _CertificateSerialNumber);
					_CertificateSerialNumber = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the KeyUsage
		/// </summary>		
		public virtual string KeyUsage
		{
			get { return _KeyUsage; }
			set
			{
				if(!CompareProperty(_KeyUsage, value))
				{
					AddPersistenceValue("KeyUsage", _KeyUsage);
					_KeyUsage = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the OCSPLocation
		/// </summary>		
		public virtual string OCSPLocation
		{
            get { return _OCSPLocation; }
			set
			{
				if(!CompareProperty(_OCSPLocation, value))
				{
					AddPersistenceValue("OCSPLocation", _OCSPLocation);
					_OCSPLocation = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the PELDAVELAddress
		/// </summary>		
		public virtual string PELDAVELAddress
		{
			get { return _PELDAVELAddress; }
			set
			{
				if(!CompareProperty(_PELDAVELAddress, value))
				{
					AddPersistenceValue("PELDAVELAddress", _PELDAVELAddress);
					_PELDAVELAddress = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the ThumbPrint
		/// </summary>		
		public virtual string ThumbPrint
		{
			get { return _ThumbPrint; }
			set
			{
				if(!CompareProperty(_ThumbPrint, value))
				{
					AddPersistenceValue("ThumbPrint", _ThumbPrint);
					_ThumbPrint = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the CertificateQualificationType
		/// </summary>		
		public virtual CertificateQualificationTypeEnum CertificateQualificationType
		{
			get { return _CertificateQualificationType; }
			set
			{
				if(!CompareProperty(_CertificateQualificationType, value))
				{
					AddPersistenceValue("CertificateQualificationType", _CertificateQualificationType);
					_CertificateQualificationType = value;
				}
			}
		}

		/// <summary>		
		/// Gets or sets the BinaryData
		/// </summary>		
		public virtual byte[] BinaryData
		{
			get { return _BinaryData; }
			set
			{
				if(!CompareProperty(_BinaryData, value))
				{
					AddPersistenceValue("BinaryData", _BinaryData);
					_BinaryData = value;
				}
			}
		}

		#endregion

        #region Change Tracking

		/// <summary>
		/// Gets the unique code for this entity.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}

        #endregion

        #region General methods
        static string dataBaseName = "FenlalioCommunity";
		/// <summary>
		/// Gets or sets the repository class for this entity.
		/// </summary>
		public static BusinessCertificateReceiverRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock(typeof(BusinessCertificateReceiver))
                        if (repository == null)
                        {
                            BusinessCertificateReceiverRepository newRepository = new BusinessCertificateReceiverRepository(dataBaseName);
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

		/// <summary>
		/// Persists the current object.
		/// </summary>
		public override void Persist()
		{
			using(System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((BusinessCertificateReceiver)(object)this);
                this.OnAfterPersist();
                transaction.Complete();
            }
		}

		/// <summary>
		/// Deletes the current object.
		/// </summary>
		public override void Delete()
		{
			using(System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((BusinessCertificateReceiver)(object)this);
                this.OnAfterPersist();
                transaction.Complete();
            }
		}
		
		/// <summary>
		/// Create a copy of the current object.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clones this instance and optionally marks the new instance as new.
		/// </summary>
		/// <param name="markAsNew">if set to <c>true</c> mark the new instance as new.</param>
		/// <returns></returns>
		public virtual BusinessCertificateReceiver Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Clones this instance and optionally marks the new instance as new.
		/// </summary>
		/// <param name="configuration">The configuration instance for customizing the cloning</param>
		/// <returns></returns>
		public virtual BusinessCertificateReceiver Clone(EntityCloneConfiguration configuration)
		{
			
			BusinessCertificateReceiver toRet = new BusinessCertificateReceiver();
		    if (configuration.CleanParents)
		    {
		        configuration.CleanParents = false;
		    }

			toRet.AuthenticateUser = this.AuthenticateUser;
			toRet.BinaryData = this.BinaryData;
			toRet.PELDAVELAddress = this.PELDAVELAddress;
			toRet.CertificateProfile = this.CertificateProfile;
			toRet.CertificateQualificationType = this.CertificateQualificationType;
			toRet.CertificateSerialNumber = this.CertificateSerialNumber;
			toRet.Code = this.Code;
			toRet.CompanyAddress = this.CompanyAddress;
			toRet.CompanyCity = this.CompanyCity;
			toRet.CompanyCountry = this.CompanyCountry;
			toRet.CompanyEmail = this.CompanyEmail;
			toRet.CompanyFiscalId = this.CompanyFiscalId;
			toRet.CompanyLocation = this.CompanyLocation;
			toRet.CompanyName = this.CompanyName;
			toRet.CompanyPostalCode = this.CompanyPostalCode;
			toRet.CompanyState = this.CompanyState;
			toRet.DataEncryption = this.DataEncryption;
			toRet.Department = this.Department;
			toRet.DistinguishedNameQualifier = this.DistinguishedNameQualifier;
			toRet.DomainComponent = this.DomainComponent;
			toRet.Entitlement = this.Entitlement;
			toRet.FullName = this.FullName;
			toRet.Generation = this.Generation;
			toRet.GivenName = this.GivenName;
			toRet.Id = this.Id;
			toRet.Initials = this.Initials;
			toRet.IsRecognized = this.IsRecognized;
			toRet.Issuer = this.Issuer;
			toRet.IssuersXML = this.IssuersXML;
			toRet.KeyUsage = this.KeyUsage;
			toRet.OCSPLocation = this.OCSPLocation;
			toRet.RegisterCompany = this.RegisterCompany;
			toRet.RegisterUser = this.RegisterUser;
			toRet.RepresentativeEmail = this.RepresentativeEmail;
			toRet.RepresentativeId = this.RepresentativeId;
			toRet.RepresentativeName = this.RepresentativeName;
			toRet.SerialNumber = this.SerialNumber;
			toRet.SignDocuments = this.SignDocuments;
			toRet.SignDocumentsWithRepresentation = this.SignDocumentsWithRepresentation;
			toRet.Subject = this.Subject;
			toRet.SurName = this.SurName;
			toRet.TermsOfUse = this.TermsOfUse;
			toRet.ThumbPrint = this.ThumbPrint;
			toRet.Title = this.Title;
			toRet.UID = this.UID;
			toRet.UserAddress = this.UserAddress;
			toRet.UserCity = this.UserCity;
			toRet.UserCountry = this.UserCountry;
			toRet.UserEmail = this.UserEmail;
			toRet.UserFiscalId = this.UserFiscalId;
			toRet.UserId = this.UserId;
			toRet.UserLocation = this.UserLocation;
			toRet.UserPostalCode = this.UserPostalCode;
			toRet.UserState = this.UserState;
			toRet.ValidFrom = this.ValidFrom;
			toRet.ValidTo = this.ValidTo;
			toRet.Validity = this.Validity;
			toRet.VersionNumber = this.VersionNumber;
			
			if (configuration.MarkAsNew )
			{
			toRet.MarkNew();
			toRet.Id =  BaseEntity.GenerateRandomId();
			}
			
			return toRet;
		}
		
		#endregion

		#region Serialization methods
		/// <summary>
		/// Gets the serialization type code.
		/// </summary>
		/// <returns></returns>
		public override int GetSerializationTypeCode()
		{
			return 1071347031;
		}
		
		/// <summary>
		/// Get the element name for xml serialization
		/// </summary>
		/// <returns></returns>
		public override string GetXmlSerializationElementName()
		{
		    return CLASS_NAME;
		}
		
		/// <summary>
		/// Performs the serialization of this instance using the given binary writer.
		/// </summary>
		/// <param name="bw">The object used to perform the serialization</param>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
            
            bw.Write((short)2); 
			bw.Write(this.AuthenticateUser);
			if (this.BinaryData != null)
			{
			bw.Write((short)3);
			bw.Write(this.BinaryData.Length);
			bw.Write(this.BinaryData);
			}
			if (this.PELDAVELAddress != null)
			{
			bw.Write((short)4);
			bw.Write(this.PELDAVELAddress);
			}
			if (this.CertificateProfile != null)
			{
			bw.Write((short)5);
			bw.Write(this.CertificateProfile);
			}
            
            bw.Write((short)6);
            bw.Write(this.CertificateQualificationType.GetHashCode()); 
			if (this.CertificateSerialNumber != null)
			{
			bw.Write((short)7);
			bw.Write(this.CertificateSerialNumber);
			}
			if (this.Code != null)
			{
			bw.Write((short)8);
			bw.Write(this.Code);
			}
			if (this.CompanyAddress != null)
			{
			bw.Write((short)9);
			bw.Write(this.CompanyAddress);
			}
			if (this.CompanyCity != null)
			{
			bw.Write((short)10);
			bw.Write(this.CompanyCity);
			}
			if (this.CompanyCountry != null)
			{
			bw.Write((short)11);
			bw.Write(this.CompanyCountry);
			}
			if (this.CompanyEmail != null)
			{
			bw.Write((short)12);
			bw.Write(this.CompanyEmail);
			}
			if (this.CompanyFiscalId != null)
			{
			bw.Write((short)13);
			bw.Write(this.CompanyFiscalId);
			}
			if (this.CompanyLocation != null)
			{
			bw.Write((short)14);
			bw.Write(this.CompanyLocation);
			}
			if (this.CompanyName != null)
			{
			bw.Write((short)15);
			bw.Write(this.CompanyName);
			}
			if (this.CompanyPostalCode != null)
			{
			bw.Write((short)16);
			bw.Write(this.CompanyPostalCode);
			}
			if (this.CompanyState != null)
			{
			bw.Write((short)17);
			bw.Write(this.CompanyState);
			}
            
            bw.Write((short)25); 
			bw.Write(this.DataEncryption);
			if (this.Department != null)
			{
			bw.Write((short)26);
			bw.Write(this.Department);
			}
			if (this.DistinguishedNameQualifier != null)
			{
			bw.Write((short)27);
			bw.Write(this.DistinguishedNameQualifier);
			}
			if (this.DomainComponent != null)
			{
			bw.Write((short)28);
			bw.Write(this.DomainComponent);
			}
			if (this.Entitlement != null)
			{
			bw.Write((short)29);
			bw.Write(this.Entitlement);
			}
			if (this.FullName != null)
			{
			bw.Write((short)30);
			bw.Write(this.FullName);
			}
			if (this.Generation != null)
			{
			bw.Write((short)31);
			bw.Write(this.Generation);
			}
			if (this.GivenName != null)
			{
			bw.Write((short)32);
			bw.Write(this.GivenName);
			}
			if (this.Initials != null)
			{
			bw.Write((short)34);
			bw.Write(this.Initials);
			}
            
            bw.Write((short)35); 
			bw.Write(this.IsRecognized);
			if (this.Issuer != null)
			{
			bw.Write((short)36);
			bw.Write(this.Issuer);
			}
			if (this.IssuersXML != null)
			{
			bw.Write((short)37);
			bw.Write(this.IssuersXML);
			}
			if (this.KeyUsage != null)
			{
			bw.Write((short)38);
			bw.Write(this.KeyUsage);
			}
			if (this.OCSPLocation != null)
			{
			bw.Write((short)39);
			bw.Write(this.OCSPLocation);
			}
            
            bw.Write((short)41); 
			bw.Write(this.RegisterCompany);
            
            bw.Write((short)42); 
			bw.Write(this.RegisterUser);
			if (this.RepresentativeEmail != null)
			{
			bw.Write((short)43);
			bw.Write(this.RepresentativeEmail);
			}
			if (this.RepresentativeId != null)
			{
			bw.Write((short)44);
			bw.Write(this.RepresentativeId);
			}
			if (this.RepresentativeName != null)
			{
			bw.Write((short)45);
			bw.Write(this.RepresentativeName);
			}
			if (this.SerialNumber != null)
			{
			bw.Write((short)46);
			bw.Write(this.SerialNumber);
			}
            
            bw.Write((short)47); 
			bw.Write(this.SignDocuments);
            
            bw.Write((short)48); 
			bw.Write(this.SignDocumentsWithRepresentation);
			if (this.Subject != null)
			{
			bw.Write((short)49);
			bw.Write(this.Subject);
			}
			if (this.SurName != null)
			{
			bw.Write((short)50);
			bw.Write(this.SurName);
			}
			if (this.TermsOfUse != null)
			{
			bw.Write((short)51);
			bw.Write(this.TermsOfUse);
			}
			if (this.ThumbPrint != null)
			{
			bw.Write((short)52);
			bw.Write(this.ThumbPrint);
			}
			if (this.Title != null)
			{
			bw.Write((short)53);
			bw.Write(this.Title);
			}
			if (this.UID != null)
			{
			bw.Write((short)54);
			bw.Write(this.UID);
			}
			if (this.UserAddress != null)
			{
			bw.Write((short)55);
			bw.Write(this.UserAddress);
			}
			if (this.UserCity != null)
			{
			bw.Write((short)56);
			bw.Write(this.UserCity);
			}
			if (this.UserCountry != null)
			{
			bw.Write((short)57);
			bw.Write(this.UserCountry);
			}
			if (this.UserEmail != null)
			{
			bw.Write((short)58);
			bw.Write(this.UserEmail);
			}
			if (this.UserFiscalId != null)
			{
			bw.Write((short)59);
			bw.Write(this.UserFiscalId);
			}
			if (this.UserId != null)
			{
			bw.Write((short)60);
			bw.Write(this.UserId);
			}
			if (this.UserLocation != null)
			{
			bw.Write((short)61);
			bw.Write(this.UserLocation);
			}
			if (this.UserPostalCode != null)
			{
			bw.Write((short)62);
			bw.Write(this.UserPostalCode);
			}
			if (this.UserState != null)
			{
			bw.Write((short)63);
			bw.Write(this.UserState);
			}
            
            bw.Write((short)64); 
			bw.Write(this.ValidFrom.Ticks);
            
            bw.Write((short)65); 
			bw.Write(this.ValidTo.Ticks);
            
            bw.Write((short)66); 
            bw.Write(this.Validity.GetHashCode()); 
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			short propId = br.ReadInt16();
			
            while(propId != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN  && propId != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if(propId == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
					base.DeserializeFieldsFromBinary(br);
                else if(propId == 2)
                {
                this.AuthenticateUser = br.ReadBoolean();
                } 
                else if(propId == 3)
                {
                     int dataLength =  br.ReadInt32();
                    this.BinaryData = br.ReadBytes(dataLength);
                } 
                else if(propId == 4)
                {
                     this.PELDAVELAddress = br.ReadString();
                } 
                else if(propId == 5)
                {
                     this.CertificateProfile = br.ReadString();
                } 
                else if(propId == 6)
                {
                     this.CertificateQualificationType = (CertificateQualificationTypeEnum)br.ReadInt32();
                } 
                else if(propId == 7)
                {
                     this.CertificateSerialNumber = br.ReadString();
                } 
                else if(propId == 8)
                {
                     this.Code = br.ReadString();
                } 
                else if(propId == 9)
                {
                     this.CompanyAddress = br.ReadString();
                } 
                else if(propId == 10)
                {
                     this.CompanyCity = br.ReadString();
                } 
                else if(propId == 11)
                {
                     this.CompanyCountry = br.ReadString();
                } 
                else if(propId == 12)
                {
                     this.CompanyEmail = br.ReadString();
                } 
                else if(propId == 13)
                {
                     this.CompanyFiscalId = br.ReadString();
                } 
                else if(propId == 14)
                {
                     this.CompanyLocation = br.ReadString();
                } 
                else if(propId == 15)
                {
                     this.CompanyName = br.ReadString();
                } 
                else if(propId == 16)
                {
                     this.CompanyPostalCode = br.ReadString();
                } 
                else if(propId == 17)
                {
                     this.CompanyState = br.ReadString();
                } 
                else if(propId == 25)
                {
                this.DataEncryption = br.ReadBoolean();
                } 
                else if(propId == 26)
                {
                     this.Department = br.ReadString();
                } 
                else if(propId == 27)
                {
                     this.DistinguishedNameQualifier = br.ReadString();
                } 
                else if(propId == 28)
                {
                     this.DomainComponent = br.ReadString();
                } 
                else if(propId == 29)
                {
                     this.Entitlement = br.ReadString();
                } 
                else if(propId == 30)
                {
                     this.FullName = br.ReadString();
                } 
                else if(propId == 31)
                {
                     this.Generation = br.ReadString();
                } 
                else if(propId == 32)
                {
                     this.GivenName = br.ReadString();
                } 
                else if(propId == 34)
                {
                     this.Initials = br.ReadString();
                } 
                else if(propId == 35)
                {
                this.IsRecognized = br.ReadBoolean();
                } 
                else if(propId == 36)
                {
                     this.Issuer = br.ReadString();
                } 
                else if(propId == 37)
                {
                     this.IssuersXML = br.ReadString();
                } 
                else if(propId == 38)
                {
                     this.KeyUsage = br.ReadString();
                } 
                else if(propId == 39)
                {
                     this.OCSPLocation = br.ReadString();
                } 
                else if(propId == 41)
                {
                this.RegisterCompany = br.ReadBoolean();
                } 
                else if(propId == 42)
                {
                this.RegisterUser = br.ReadBoolean();
                } 
                else if(propId == 43)
                {
                     this.RepresentativeEmail = br.ReadString();
                } 
                else if(propId == 44)
                {
                     this.RepresentativeId = br.ReadString();
                } 
                else if(propId == 45)
                {
                     this.RepresentativeName = br.ReadString();
                } 
                else if(propId == 46)
                {
                     this.SerialNumber = br.ReadString();
                } 
                else if(propId == 47)
                {
                this.SignDocuments = br.ReadBoolean();
                } 
                else if(propId == 48)
                {
                this.SignDocumentsWithRepresentation = br.ReadBoolean();
                } 
                else if(propId == 49)
                {
                     this.Subject = br.ReadString();
                } 
                else if(propId == 50)
                {
                     this.SurName = br.ReadString();
                } 
                else if(propId == 51)
                {
                     this.TermsOfUse = br.ReadString();
                } 
                else if(propId == 52)
                {
                     this.ThumbPrint = br.ReadString();
                } 
                else if(propId == 53)
                {
                     this.Title = br.ReadString();
                } 
                else if(propId == 54)
                {
                     this.UID = br.ReadString();
                } 
                else if(propId == 55)
                {
                     this.UserAddress = br.ReadString();
                } 
                else if(propId == 56)
                {
                     this.UserCity = br.ReadString();
                } 
                else if(propId == 57)
                {
                     this.UserCountry = br.ReadString();
                } 
                else if(propId == 58)
                {
                     this.UserEmail = br.ReadString();
                } 
                else if(propId == 59)
                {
                     this.UserFiscalId = br.ReadString();
                } 
                else if(propId == 60)
                {
                     this.UserId = br.ReadString();
                } 
                else if(propId == 61)
                {
                     this.UserLocation = br.ReadString();
                } 
                else if(propId == 62)
                {
                     this.UserPostalCode = br.ReadString();
                } 
                else if(propId == 63)
                {
                     this.UserState = br.ReadString();
                } 
                else if(propId == 64)
                {
                this.ValidFrom = new System.DateTime(br.ReadInt64());
                } 
                else if(propId == 65)
                {
                this.ValidTo = new System.DateTime(br.ReadInt64());
                } 
                 else if(propId == 66)
                 {
                     this.Validity = (ValidityEnum)br.ReadInt32();
                 } 
			propId = br.ReadInt16();
			}
		}

		/// <summary>
		/// Serializes a specific attribute field.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="config"></param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
		if( string.Equals(fieldName, "AuthenticateUser"))
		{
		writer.WriteAttributeString(attributeName, this.AuthenticateUser.ToString());
		}
				else if( string.Equals(fieldName, "BinaryData"))
		{
		if (this.BinaryData != null) 
		writer.WriteAttributeString(attributeName, Convert.ToBase64String(this._BinaryData));
		}
				else if( string.Equals(fieldName, "PELDAVELAddress"))
		{
		if (this.PELDAVELAddress != null) 
		writer.WriteAttributeString(attributeName, this.PELDAVELAddress.ToString());
		}
				else if( string.Equals(fieldName, "CertificateProfile"))
		{
		if (this.CertificateProfile != null) 
		writer.WriteAttributeString(attributeName, this.CertificateProfile.ToString());
		}
				else if( string.Equals(fieldName, "CertificateQualificationType"))
		{
		writer.WriteAttributeString(attributeName, this.CertificateQualificationType.ToString());
		}
				else if( string.Equals(fieldName, "CertificateSerialNumber"))
		{
		if (this.CertificateSerialNumber != null) 
		writer.WriteAttributeString(attributeName, this.CertificateSerialNumber.ToString());
		}
				else if( string.Equals(fieldName, "Code"))
		{
		if (this.Code != null) 
		writer.WriteAttributeString(attributeName, this.Code.ToString());
		}
				else if( string.Equals(fieldName, "CompanyAddress"))
		{
		if (this.CompanyAddress != null) 
		writer.WriteAttributeString(attributeName, this.CompanyAddress.ToString());
		}
				else if( string.Equals(fieldName, "CompanyCity"))
		{
		if (this.CompanyCity != null) 
		writer.WriteAttributeString(attributeName, this.CompanyCity.ToString());
		}
				else if( string.Equals(fieldName, "CompanyCountry"))
		{
		if (this.CompanyCountry != null) 
		writer.WriteAttributeString(attributeName, this.CompanyCountry.ToString());
		}
				else if( string.Equals(fieldName, "CompanyEmail"))
		{
		if (this.CompanyEmail != null) 
		writer.WriteAttributeString(attributeName, this.CompanyEmail.ToString());
		}
				else if( string.Equals(fieldName, "CompanyFiscalId"))
		{
		if (this.CompanyFiscalId != null) 
		writer.WriteAttributeString(attributeName, this.CompanyFiscalId.ToString());
		}
				else if( string.Equals(fieldName, "CompanyLocation"))
		{
		if (this.CompanyLocation != null) 
		writer.WriteAttributeString(attributeName, this.CompanyLocation.ToString());
		}
				else if( string.Equals(fieldName, "CompanyName"))
		{
		if (this.CompanyName != null) 
		writer.WriteAttributeString(attributeName, this.CompanyName.ToString());
		}
				else if( string.Equals(fieldName, "CompanyPostalCode"))
		{
		if (this.CompanyPostalCode != null) 
		writer.WriteAttributeString(attributeName, this.CompanyPostalCode.ToString());
		}
				else if( string.Equals(fieldName, "CompanyState"))
		{
		if (this.CompanyState != null) 
		writer.WriteAttributeString(attributeName, this.CompanyState.ToString());
		}
				else if( string.Equals(fieldName, "DataEncryption"))
		{
		writer.WriteAttributeString(attributeName, this.DataEncryption.ToString());
		}
				else if( string.Equals(fieldName, "Department"))
		{
		if (this.Department != null) 
		writer.WriteAttributeString(attributeName, this.Department.ToString());
		}
				else if( string.Equals(fieldName, "DistinguishedNameQualifier"))
		{
		if (this.DistinguishedNameQualifier != null) 
		writer.WriteAttributeString(attributeName, this.DistinguishedNameQualifier.ToString());
		}
				else if( string.Equals(fieldName, "DomainComponent"))
		{
		if (this.DomainComponent != null) 
		writer.WriteAttributeString(attributeName, this.DomainComponent.ToString());
		}
				else if( string.Equals(fieldName, "Entitlement"))
		{
		if (this.Entitlement != null) 
		writer.WriteAttributeString(attributeName, this.Entitlement.ToString());
		}
				else if( string.Equals(fieldName, "FullName"))
		{
		if (this.FullName != null) 
		writer.WriteAttributeString(attributeName, this.FullName.ToString());
		}
				else if( string.Equals(fieldName, "Generation"))
		{
		if (this.Generation != null) 
		writer.WriteAttributeString(attributeName, this.Generation.ToString());
		}
				else if( string.Equals(fieldName, "GivenName"))
		{
		if (this.GivenName != null) 
		writer.WriteAttributeString(attributeName, this.GivenName.ToString());
		}
				else if( string.Equals(fieldName, "Initials"))
		{
		if (this.Initials != null) 
		writer.WriteAttributeString(attributeName, this.Initials.ToString());
		}
				else if( string.Equals(fieldName, "IsRecognized"))
		{
		writer.WriteAttributeString(attributeName, this.IsRecognized.ToString());
		}
				else if( string.Equals(fieldName, "Issuer"))
		{
		if (this.Issuer != null) 
		writer.WriteAttributeString(attributeName, this.Issuer.ToString());
		}
				else if( string.Equals(fieldName, "IssuersXML"))
		{
		if (this.IssuersXML != null) 
		writer.WriteAttributeString(attributeName, this.IssuersXML.ToString());
		}
				else if( string.Equals(fieldName, "KeyUsage"))
		{
		if (this.KeyUsage != null) 
		writer.WriteAttributeString(attributeName, this.KeyUsage.ToString());
		}
				else if( string.Equals(fieldName, "OCSPLocation"))
		{
		if (this.OCSPLocation != null) 
		writer.WriteAttributeString(attributeName, this.OCSPLocation.ToString());
		}
				else if( string.Equals(fieldName, "RegisterCompany"))
		{
		writer.WriteAttributeString(attributeName, this.RegisterCompany.ToString());
		}
				else if( string.Equals(fieldName, "RegisterUser"))
		{
		writer.WriteAttributeString(attributeName, this.RegisterUser.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeEmail"))
		{
		if (this.RepresentativeEmail != null) 
		writer.WriteAttributeString(attributeName, this.RepresentativeEmail.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeId"))
		{
		if (this.RepresentativeId != null) 
		writer.WriteAttributeString(attributeName, this.RepresentativeId.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeName"))
		{
		if (this.RepresentativeName != null) 
		writer.WriteAttributeString(attributeName, this.RepresentativeName.ToString());
		}
				else if( string.Equals(fieldName, "SerialNumber"))
		{
		if (this.SerialNumber != null) 
		writer.WriteAttributeString(attributeName, this.SerialNumber.ToString());
		}
				else if( string.Equals(fieldName, "SignDocuments"))
		{
		writer.WriteAttributeString(attributeName, this.SignDocuments.ToString());
		}
				else if( string.Equals(fieldName, "SignDocumentsWithRepresentation"))
		{
		writer.WriteAttributeString(attributeName, this.SignDocumentsWithRepresentation.ToString());
		}
				else if( string.Equals(fieldName, "Subject"))
		{
		if (this.Subject != null) 
		writer.WriteAttributeString(attributeName, this.Subject.ToString());
		}
				else if( string.Equals(fieldName, "SurName"))
		{
		if (this.SurName != null) 
		writer.WriteAttributeString(attributeName, this.SurName.ToString());
		}
				else if( string.Equals(fieldName, "TermsOfUse"))
		{
		if (this.TermsOfUse != null) 
		writer.WriteAttributeString(attributeName, this.TermsOfUse.ToString());
		}
				else if( string.Equals(fieldName, "ThumbPrint"))
		{
		if (this.ThumbPrint != null) 
		writer.WriteAttributeString(attributeName, this.ThumbPrint.ToString());
		}
				else if( string.Equals(fieldName, "Title"))
		{
		if (this.Title != null) 
		writer.WriteAttributeString(attributeName, this.Title.ToString());
		}
				else if( string.Equals(fieldName, "UID"))
		{
		if (this.UID != null) 
		writer.WriteAttributeString(attributeName, this.UID.ToString());
		}
				else if( string.Equals(fieldName, "UserAddress"))
		{
		if (this.UserAddress != null) 
		writer.WriteAttributeString(attributeName, this.UserAddress.ToString());
		}
				else if( string.Equals(fieldName, "UserCity"))
		{
		if (this.UserCity != null) 
		writer.WriteAttributeString(attributeName, this.UserCity.ToString());
		}
				else if( string.Equals(fieldName, "UserCountry"))
		{
		if (this.UserCountry != null) 
		writer.WriteAttributeString(attributeName, this.UserCountry.ToString());
		}
				else if( string.Equals(fieldName, "UserEmail"))
		{
		if (this.UserEmail != null) 
		writer.WriteAttributeString(attributeName, this.UserEmail.ToString());
		}
				else if( string.Equals(fieldName, "UserFiscalId"))
		{
		if (this.UserFiscalId != null) 
		writer.WriteAttributeString(attributeName, this.UserFiscalId.ToString());
		}
				else if( string.Equals(fieldName, "UserId"))
		{
		if (this.UserId != null) 
		writer.WriteAttributeString(attributeName, this.UserId.ToString());
		}
				else if( string.Equals(fieldName, "UserLocation"))
		{
		if (this.UserLocation != null) 
		writer.WriteAttributeString(attributeName, this.UserLocation.ToString());
		}
				else if( string.Equals(fieldName, "UserPostalCode"))
		{
		if (this.UserPostalCode != null) 
		writer.WriteAttributeString(attributeName, this.UserPostalCode.ToString());
		}
				else if( string.Equals(fieldName, "UserState"))
		{
		if (this.UserState != null) 
		writer.WriteAttributeString(attributeName, this.UserState.ToString());
		}
				else if( string.Equals(fieldName, "ValidFrom"))
		{
		writer.WriteAttributeString(attributeName, this.ValidFrom.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
		}
				else if( string.Equals(fieldName, "ValidTo"))
		{
		writer.WriteAttributeString(attributeName, this.ValidTo.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
		}
				else if( string.Equals(fieldName, "Validity"))
		{
		writer.WriteAttributeString(attributeName, this.Validity.ToString());
		}
		}
		
		/// <summary>
		/// Serializes a specific attribute field.
		/// </summary>
		/// <param name="aggregatedEntities"></param>
		/// <param name="currentPath"></param>
		/// <param name="writer"></param>
		/// <param name="config"></param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
		if( string.Equals(fieldName, "AuthenticateUser"))
		{
		writer.WriteAttributeString(attributeName, this.AuthenticateUser.ToString());
		}
				else if( string.Equals(fieldName, "BinaryData"))
		{
		if (this.BinaryData != null) 
		writer.WriteAttributeString(attributeName, Convert.ToBase64String(this._BinaryData));
		}
				else if( string.Equals(fieldName, "PELDAVELAddress"))
		{
		if (this.PELDAVELAddress != null) 
		writer.WriteAttributeString(attributeName, this.PELDAVELAddress.ToString());
		}
				else if( string.Equals(fieldName, "CertificateProfile"))
		{
		if (this.CertificateProfile != null) 
		writer.WriteAttributeString(attributeName, this.CertificateProfile.ToString());
		}
				else if( string.Equals(fieldName, "CertificateQualificationType"))
		{
		writer.WriteAttributeString(attributeName, this.CertificateQualificationType.ToString());
		}
				else if( string.Equals(fieldName, "CertificateSerialNumber"))
		{
		if (this.CertificateSerialNumber != null) 
		writer.WriteAttributeString(attributeName, this.CertificateSerialNumber.ToString());
		}
				else if( string.Equals(fieldName, "Code"))
		{
		if (this.Code != null) 
		writer.WriteAttributeString(attributeName, this.Code.ToString());
		}
				else if( string.Equals(fieldName, "CompanyAddress"))
		{
		if (this.CompanyAddress != null) 
		writer.WriteAttributeString(attributeName, this.CompanyAddress.ToString());
		}
				else if( string.Equals(fieldName, "CompanyCity"))
		{
		if (this.CompanyCity != null) 
		writer.WriteAttributeString(attributeName, this.CompanyCity.ToString());
		}
				else if( string.Equals(fieldName, "CompanyCountry"))
		{
		if (this.CompanyCountry != null) 
		writer.WriteAttributeString(attributeName, this.CompanyCountry.ToString());
		}
				else if( string.Equals(fieldName, "CompanyEmail"))
		{
		if (this.CompanyEmail != null) 
		writer.WriteAttributeString(attributeName, this.CompanyEmail.ToString());
		}
				else if( string.Equals(fieldName, "CompanyFiscalId"))
		{
		if (this.CompanyFiscalId != null) 
		writer.WriteAttributeString(attributeName, this.CompanyFiscalId.ToString());
		}
				else if( string.Equals(fieldName, "CompanyLocation"))
		{
		if (this.CompanyLocation != null) 
		writer.WriteAttributeString(attributeName, this.CompanyLocation.ToString());
		}
				else if( string.Equals(fieldName, "CompanyName"))
		{
		if (this.CompanyName != null) 
		writer.WriteAttributeString(attributeName, this.CompanyName.ToString());
		}
				else if( string.Equals(fieldName, "CompanyPostalCode"))
		{
		if (this.CompanyPostalCode != null) 
		writer.WriteAttributeString(attributeName, this.CompanyPostalCode.ToString());
		}
				else if( string.Equals(fieldName, "CompanyState"))
		{
		if (this.CompanyState != null) 
		writer.WriteAttributeString(attributeName, this.CompanyState.ToString());
		}
				else if( string.Equals(fieldName, "DataEncryption"))
		{
		writer.WriteAttributeString(attributeName, this.DataEncryption.ToString());
		}
				else if( string.Equals(fieldName, "Department"))
		{
		if (this.Department != null) 
		writer.WriteAttributeString(attributeName, this.Department.ToString());
		}
				else if( string.Equals(fieldName, "DistinguishedNameQualifier"))
		{
		if (this.DistinguishedNameQualifier != null) 
		writer.WriteAttributeString(attributeName, this.DistinguishedNameQualifier.ToString());
		}
				else if( string.Equals(fieldName, "DomainComponent"))
		{
		if (this.DomainComponent != null) 
		writer.WriteAttributeString(attributeName, this.DomainComponent.ToString());
		}
				else if( string.Equals(fieldName, "Entitlement"))
		{
		if (this.Entitlement != null) 
		writer.WriteAttributeString(attributeName, this.Entitlement.ToString());
		}
				else if( string.Equals(fieldName, "FullName"))
		{
		if (this.FullName != null) 
		writer.WriteAttributeString(attributeName, this.FullName.ToString());
		}
				else if( string.Equals(fieldName, "Generation"))
		{
		if (this.Generation != null) 
		writer.WriteAttributeString(attributeName, this.Generation.ToString());
		}
				else if( string.Equals(fieldName, "GivenName"))
		{
		if (this.GivenName != null) 
		writer.WriteAttributeString(attributeName, this.GivenName.ToString());
		}
				else if( string.Equals(fieldName, "Initials"))
		{
		if (this.Initials != null) 
		writer.WriteAttributeString(attributeName, this.Initials.ToString());
		}
				else if( string.Equals(fieldName, "IsRecognized"))
		{
		writer.WriteAttributeString(attributeName, this.IsRecognized.ToString());
		}
				else if( string.Equals(fieldName, "Issuer"))
		{
		if (this.Issuer != null) 
		writer.WriteAttributeString(attributeName, this.Issuer.ToString());
		}
				else if( string.Equals(fieldName, "IssuersXML"))
		{
		if (this.IssuersXML != null) 
		writer.WriteAttributeString(attributeName, this.IssuersXML.ToString());
		}
				else if( string.Equals(fieldName, "KeyUsage"))
		{
		if (this.KeyUsage != null) 
		writer.WriteAttributeString(attributeName, this.KeyUsage.ToString());
		}
				else if( string.Equals(fieldName, "OCSPLocation"))
		{
		if (this.OCSPLocation != null) 
		writer.WriteAttributeString(attributeName, this.OCSPLocation.ToString());
		}
				else if( string.Equals(fieldName, "RegisterCompany"))
		{
		writer.WriteAttributeString(attributeName, this.RegisterCompany.ToString());
		}
				else if( string.Equals(fieldName, "RegisterUser"))
		{
		writer.WriteAttributeString(attributeName, this.RegisterUser.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeEmail"))
		{
		if (this.RepresentativeEmail != null) 
		writer.WriteAttributeString(attributeName, this.RepresentativeEmail.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeId"))
		{
		if (this.RepresentativeId != null) 
		writer.WriteAttributeString(attributeName, this.RepresentativeId.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeName"))
		{
		if (this.RepresentativeName != null) 
		writer.WriteAttributeString(attributeName, this.RepresentativeName.ToString());
		}
				else if( string.Equals(fieldName, "SerialNumber"))
		{
		if (this.SerialNumber != null) 
		writer.WriteAttributeString(attributeName, this.SerialNumber.ToString());
		}
				else if( string.Equals(fieldName, "SignDocuments"))
		{
		writer.WriteAttributeString(attributeName, this.SignDocuments.ToString());
		}
				else if( string.Equals(fieldName, "SignDocumentsWithRepresentation"))
		{
		writer.WriteAttributeString(attributeName, this.SignDocumentsWithRepresentation.ToString());
		}
				else if( string.Equals(fieldName, "Subject"))
		{
		if (this.Subject != null) 
		writer.WriteAttributeString(attributeName, this.Subject.ToString());
		}
				else if( string.Equals(fieldName, "SurName"))
		{
		if (this.SurName != null) 
		writer.WriteAttributeString(attributeName, this.SurName.ToString());
		}
				else if( string.Equals(fieldName, "TermsOfUse"))
		{
		if (this.TermsOfUse != null) 
		writer.WriteAttributeString(attributeName, this.TermsOfUse.ToString());
		}
				else if( string.Equals(fieldName, "ThumbPrint"))
		{
		if (this.ThumbPrint != null) 
		writer.WriteAttributeString(attributeName, this.ThumbPrint.ToString());
		}
				else if( string.Equals(fieldName, "Title"))
		{
		if (this.Title != null) 
		writer.WriteAttributeString(attributeName, this.Title.ToString());
		}
				else if( string.Equals(fieldName, "UID"))
		{
		if (this.UID != null) 
		writer.WriteAttributeString(attributeName, this.UID.ToString());
		}
				else if( string.Equals(fieldName, "UserAddress"))
		{
		if (this.UserAddress != null) 
		writer.WriteAttributeString(attributeName, this.UserAddress.ToString());
		}
				else if( string.Equals(fieldName, "UserCity"))
		{
		if (this.UserCity != null) 
		writer.WriteAttributeString(attributeName, this.UserCity.ToString());
		}
				else if( string.Equals(fieldName, "UserCountry"))
		{
		if (this.UserCountry != null) 
		writer.WriteAttributeString(attributeName, this.UserCountry.ToString());
		}
				else if( string.Equals(fieldName, "UserEmail"))
		{
		if (this.UserEmail != null) 
		writer.WriteAttributeString(attributeName, this.UserEmail.ToString());
		}
				else if( string.Equals(fieldName, "UserFiscalId"))
		{
		if (this.UserFiscalId != null) 
		writer.WriteAttributeString(attributeName, this.UserFiscalId.ToString());
		}
				else if( string.Equals(fieldName, "UserId"))
		{
		if (this.UserId != null) 
		writer.WriteAttributeString(attributeName, this.UserId.ToString());
		}
				else if( string.Equals(fieldName, "UserLocation"))
		{
		if (this.UserLocation != null) 
		writer.WriteAttributeString(attributeName, this.UserLocation.ToString());
		}
				else if( string.Equals(fieldName, "UserPostalCode"))
		{
		if (this.UserPostalCode != null) 
		writer.WriteAttributeString(attributeName, this.UserPostalCode.ToString());
		}
				else if( string.Equals(fieldName, "UserState"))
		{
		if (this.UserState != null) 
		writer.WriteAttributeString(attributeName, this.UserState.ToString());
		}
				else if( string.Equals(fieldName, "ValidFrom"))
		{
		writer.WriteAttributeString(attributeName, this.ValidFrom.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
		}
				else if( string.Equals(fieldName, "ValidTo"))
		{
		writer.WriteAttributeString(attributeName, this.ValidTo.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
		}
				else if( string.Equals(fieldName, "Validity"))
		{
		writer.WriteAttributeString(attributeName, this.Validity.ToString());
		}
		}

		/// <summary>
		/// Serializes a specific element field.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="elemConfig"></param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="elementName">Name of the element.</param>
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
		if( string.Equals(fieldName, "AuthenticateUser"))
		{
		writer.WriteElementString(elementName, this.AuthenticateUser.ToString());
		}
				else if( string.Equals(fieldName, "BinaryData"))
		{
		if (this.BinaryData != null) 
		writer.WriteElementString(elementName, Convert.ToBase64String(this.BinaryData));
		}
				else if( string.Equals(fieldName, "PELDAVELAddress"))
		{
		if (this.PELDAVELAddress != null) 
		writer.WriteElementString(elementName, this.PELDAVELAddress.ToString());
		}
				else if( string.Equals(fieldName, "CertificateProfile"))
		{
		if (this.CertificateProfile != null) 
		writer.WriteElementString(elementName, this.CertificateProfile.ToString());
		}
				else if( string.Equals(fieldName, "CertificateQualificationType"))
		{
		writer.WriteElementString(elementName, this.CertificateQualificationType.ToString());
		}
				else if( string.Equals(fieldName, "CertificateSerialNumber"))
		{
		if (this.CertificateSerialNumber != null) 
		writer.WriteElementString(elementName, this.CertificateSerialNumber.ToString());
		}
				else if( string.Equals(fieldName, "Code"))
		{
		if (this.Code != null) 
		writer.WriteElementString(elementName, this.Code.ToString());
		}
				else if( string.Equals(fieldName, "CompanyAddress"))
		{
		if (this.CompanyAddress != null) 
		writer.WriteElementString(elementName, this.CompanyAddress.ToString());
		}
				else if( string.Equals(fieldName, "CompanyCity"))
		{
		if (this.CompanyCity != null) 
		writer.WriteElementString(elementName, this.CompanyCity.ToString());
		}
				else if( string.Equals(fieldName, "CompanyCountry"))
		{
		if (this.CompanyCountry != null) 
		writer.WriteElementString(elementName, this.CompanyCountry.ToString());
		}
				else if( string.Equals(fieldName, "CompanyEmail"))
		{
		if (this.CompanyEmail != null) 
		writer.WriteElementString(elementName, this.CompanyEmail.ToString());
		}
				else if( string.Equals(fieldName, "CompanyFiscalId"))
		{
		if (this.CompanyFiscalId != null) 
		writer.WriteElementString(elementName, this.CompanyFiscalId.ToString());
		}
				else if( string.Equals(fieldName, "CompanyLocation"))
		{
		if (this.CompanyLocation != null) 
		writer.WriteElementString(elementName, this.CompanyLocation.ToString());
		}
				else if( string.Equals(fieldName, "CompanyName"))
		{
		if (this.CompanyName != null) 
		writer.WriteElementString(elementName, this.CompanyName.ToString());
		}
				else if( string.Equals(fieldName, "CompanyPostalCode"))
		{
		if (this.CompanyPostalCode != null) 
		writer.WriteElementString(elementName, this.CompanyPostalCode.ToString());
		}
				else if( string.Equals(fieldName, "CompanyState"))
		{
		if (this.CompanyState != null) 
		writer.WriteElementString(elementName, this.CompanyState.ToString());
		}
				else if( string.Equals(fieldName, "DataEncryption"))
		{
		writer.WriteElementString(elementName, this.DataEncryption.ToString());
		}
				else if( string.Equals(fieldName, "Department"))
		{
		if (this.Department != null) 
		writer.WriteElementString(elementName, this.Department.ToString());
		}
				else if( string.Equals(fieldName, "DistinguishedNameQualifier"))
		{
		if (this.DistinguishedNameQualifier != null) 
		writer.WriteElementString(elementName, this.DistinguishedNameQualifier.ToString());
		}
				else if( string.Equals(fieldName, "DomainComponent"))
		{
		if (this.DomainComponent != null) 
		writer.WriteElementString(elementName, this.DomainComponent.ToString());
		}
				else if( string.Equals(fieldName, "Entitlement"))
		{
		if (this.Entitlement != null) 
		writer.WriteElementString(elementName, this.Entitlement.ToString());
		}
				else if( string.Equals(fieldName, "FullName"))
		{
		if (this.FullName != null) 
		writer.WriteElementString(elementName, this.FullName.ToString());
		}
				else if( string.Equals(fieldName, "Generation"))
		{
		if (this.Generation != null) 
		writer.WriteElementString(elementName, this.Generation.ToString());
		}
				else if( string.Equals(fieldName, "GivenName"))
		{
		if (this.GivenName != null) 
		writer.WriteElementString(elementName, this.GivenName.ToString());
		}
				else if( string.Equals(fieldName, "Initials"))
		{
		if (this.Initials != null) 
		writer.WriteElementString(elementName, this.Initials.ToString());
		}
				else if( string.Equals(fieldName, "IsRecognized"))
		{
		writer.WriteElementString(elementName, this.IsRecognized.ToString());
		}
				else if( string.Equals(fieldName, "Issuer"))
		{
		if (this.Issuer != null) 
		writer.WriteElementString(elementName, this.Issuer.ToString());
		}
				else if( string.Equals(fieldName, "IssuersXML"))
		{
		if (this.IssuersXML != null) 
		writer.WriteElementString(elementName, this.IssuersXML.ToString());
		}
				else if( string.Equals(fieldName, "KeyUsage"))
		{
		if (this.KeyUsage != null) 
		writer.WriteElementString(elementName, this.KeyUsage.ToString());
		}
				else if( string.Equals(fieldName, "OCSPLocation"))
		{
		if (this.OCSPLocation != null) 
		writer.WriteElementString(elementName, this.OCSPLocation.ToString());
		}
				else if( string.Equals(fieldName, "RegisterCompany"))
		{
		writer.WriteElementString(elementName, this.RegisterCompany.ToString());
		}
				else if( string.Equals(fieldName, "RegisterUser"))
		{
		writer.WriteElementString(elementName, this.RegisterUser.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeEmail"))
		{
		if (this.RepresentativeEmail != null) 
		writer.WriteElementString(elementName, this.RepresentativeEmail.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeId"))
		{
		if (this.RepresentativeId != null) 
		writer.WriteElementString(elementName, this.RepresentativeId.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeName"))
		{
		if (this.RepresentativeName != null) 
		writer.WriteElementString(elementName, this.RepresentativeName.ToString());
		}
				else if( string.Equals(fieldName, "SerialNumber"))
		{
		if (this.SerialNumber != null) 
		writer.WriteElementString(elementName, this.SerialNumber.ToString());
		}
				else if( string.Equals(fieldName, "SignDocuments"))
		{
		writer.WriteElementString(elementName, this.SignDocuments.ToString());
		}
				else if( string.Equals(fieldName, "SignDocumentsWithRepresentation"))
		{
		writer.WriteElementString(elementName, this.SignDocumentsWithRepresentation.ToString());
		}
				else if( string.Equals(fieldName, "Subject"))
		{
		if (this.Subject != null) 
		writer.WriteElementString(elementName, this.Subject.ToString());
		}
				else if( string.Equals(fieldName, "SurName"))
		{
		if (this.SurName != null) 
		writer.WriteElementString(elementName, this.SurName.ToString());
		}
				else if( string.Equals(fieldName, "TermsOfUse"))
		{
		if (this.TermsOfUse != null) 
		writer.WriteElementString(elementName, this.TermsOfUse.ToString());
		}
				else if( string.Equals(fieldName, "ThumbPrint"))
		{
		if (this.ThumbPrint != null) 
		writer.WriteElementString(elementName, this.ThumbPrint.ToString());
		}
				else if( string.Equals(fieldName, "Title"))
		{
		if (this.Title != null) 
		writer.WriteElementString(elementName, this.Title.ToString());
		}
				else if( string.Equals(fieldName, "UID"))
		{
		if (this.UID != null) 
		writer.WriteElementString(elementName, this.UID.ToString());
		}
				else if( string.Equals(fieldName, "UserAddress"))
		{
		if (this.UserAddress != null) 
		writer.WriteElementString(elementName, this.UserAddress.ToString());
		}
				else if( string.Equals(fieldName, "UserCity"))
		{
		if (this.UserCity != null) 
		writer.WriteElementString(elementName, this.UserCity.ToString());
		}
				else if( string.Equals(fieldName, "UserCountry"))
		{
		if (this.UserCountry != null) 
		writer.WriteElementString(elementName, this.UserCountry.ToString());
		}
				else if( string.Equals(fieldName, "UserEmail"))
		{
		if (this.UserEmail != null) 
		writer.WriteElementString(elementName, this.UserEmail.ToString());
		}
				else if( string.Equals(fieldName, "UserFiscalId"))
		{
		if (this.UserFiscalId != null) 
		writer.WriteElementString(elementName, this.UserFiscalId.ToString());
		}
				else if( string.Equals(fieldName, "UserId"))
		{
		if (this.UserId != null) 
		writer.WriteElementString(elementName, this.UserId.ToString());
		}
				else if( string.Equals(fieldName, "UserLocation"))
		{
		if (this.UserLocation != null) 
		writer.WriteElementString(elementName, this.UserLocation.ToString());
		}
				else if( string.Equals(fieldName, "UserPostalCode"))
		{
		if (this.UserPostalCode != null) 
		writer.WriteElementString(elementName, this.UserPostalCode.ToString());
		}
				else if( string.Equals(fieldName, "UserState"))
		{
		if (this.UserState != null) 
		writer.WriteElementString(elementName, this.UserState.ToString());
		}
				else if( string.Equals(fieldName, "ValidFrom"))
		{
		writer.WriteElementString(elementName, this.ValidFrom.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
		}
				else if( string.Equals(fieldName, "ValidTo"))
		{
		writer.WriteElementString(elementName, this.ValidTo.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
		}
				else if( string.Equals(fieldName, "Validity"))
		{
		writer.WriteElementString(elementName, this.Validity.ToString());
		}
		}

		/// <summary>
		/// Serializes an extended specific element field.
		/// </summary>
		/// <param name="aggregatedEntities"></param>
		/// <param name="currentPath"></param>
		/// <param name="writer"></param>
		/// <param name="elemConfig"></param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="elementName">Name of the element.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
		if( string.Equals(fieldName, "AuthenticateUser"))
		{
		writer.WriteElementString(elementName, this.AuthenticateUser.ToString());
		}
				else if( string.Equals(fieldName, "BinaryData"))
		{
		if (this.BinaryData != null) 
		writer.WriteElementString(elementName, Convert.ToBase64String(this.BinaryData));
		}
				else if( string.Equals(fieldName, "PELDAVELAddress"))
		{
		if (this.PELDAVELAddress != null) 
		writer.WriteElementString(elementName, this.PELDAVELAddress.ToString());
		}
				else if( string.Equals(fieldName, "CertificateProfile"))
		{
		if (this.CertificateProfile != null) 
		writer.WriteElementString(elementName, this.CertificateProfile.ToString());
		}
				else if( string.Equals(fieldName, "CertificateQualificationType"))
		{
		writer.WriteElementString(elementName, this.CertificateQualificationType.ToString());
		}
				else if( string.Equals(fieldName, "CertificateSerialNumber"))
		{
		if (this.CertificateSerialNumber != null) 
		writer.WriteElementString(elementName, this.CertificateSerialNumber.ToString());
		}
				else if( string.Equals(fieldName, "Code"))
		{
		if (this.Code != null) 
		writer.WriteElementString(elementName, this.Code.ToString());
		}
				else if( string.Equals(fieldName, "CompanyAddress"))
		{
		if (this.CompanyAddress != null) 
		writer.WriteElementString(elementName, this.CompanyAddress.ToString());
		}
				else if( string.Equals(fieldName, "CompanyCity"))
		{
		if (this.CompanyCity != null) 
		writer.WriteElementString(elementName, this.CompanyCity.ToString());
		}
				else if( string.Equals(fieldName, "CompanyCountry"))
		{
		if (this.CompanyCountry != null) 
		writer.WriteElementString(elementName, this.CompanyCountry.ToString());
		}
				else if( string.Equals(fieldName, "CompanyEmail"))
		{
		if (this.CompanyEmail != null) 
		writer.WriteElementString(elementName, this.CompanyEmail.ToString());
		}
				else if( string.Equals(fieldName, "CompanyFiscalId"))
		{
		if (this.CompanyFiscalId != null) 
		writer.WriteElementString(elementName, this.CompanyFiscalId.ToString());
		}
				else if( string.Equals(fieldName, "CompanyLocation"))
		{
		if (this.CompanyLocation != null) 
		writer.WriteElementString(elementName, this.CompanyLocation.ToString());
		}
				else if( string.Equals(fieldName, "CompanyName"))
		{
		if (this.CompanyName != null) 
		writer.WriteElementString(elementName, this.CompanyName.ToString());
		}
				else if( string.Equals(fieldName, "CompanyPostalCode"))
		{
		if (this.CompanyPostalCode != null) 
		writer.WriteElementString(elementName, this.CompanyPostalCode.ToString());
		}
				else if( string.Equals(fieldName, "CompanyState"))
		{
		if (this.CompanyState != null) 
		writer.WriteElementString(elementName, this.CompanyState.ToString());
		}
				else if( string.Equals(fieldName, "DataEncryption"))
		{
		writer.WriteElementString(elementName, this.DataEncryption.ToString());
		}
				else if( string.Equals(fieldName, "Department"))
		{
		if (this.Department != null) 
		writer.WriteElementString(elementName, this.Department.ToString());
		}
				else if( string.Equals(fieldName, "DistinguishedNameQualifier"))
		{
		if (this.DistinguishedNameQualifier != null) 
		writer.WriteElementString(elementName, this.DistinguishedNameQualifier.ToString());
		}
				else if( string.Equals(fieldName, "DomainComponent"))
		{
		if (this.DomainComponent != null) 
		writer.WriteElementString(elementName, this.DomainComponent.ToString());
		}
				else if( string.Equals(fieldName, "Entitlement"))
		{
		if (this.Entitlement != null) 
		writer.WriteElementString(elementName, this.Entitlement.ToString());
		}
				else if( string.Equals(fieldName, "FullName"))
		{
		if (this.FullName != null) 
		writer.WriteElementString(elementName, this.FullName.ToString());
		}
				else if( string.Equals(fieldName, "Generation"))
		{
		if (this.Generation != null) 
		writer.WriteElementString(elementName, this.Generation.ToString());
		}
				else if( string.Equals(fieldName, "GivenName"))
		{
		if (this.GivenName != null) 
		writer.WriteElementString(elementName, this.GivenName.ToString());
		}
				else if( string.Equals(fieldName, "Initials"))
		{
		if (this.Initials != null) 
		writer.WriteElementString(elementName, this.Initials.ToString());
		}
				else if( string.Equals(fieldName, "IsRecognized"))
		{
		writer.WriteElementString(elementName, this.IsRecognized.ToString());
		}
				else if( string.Equals(fieldName, "Issuer"))
		{
		if (this.Issuer != null) 
		writer.WriteElementString(elementName, this.Issuer.ToString());
		}
				else if( string.Equals(fieldName, "IssuersXML"))
		{
		if (this.IssuersXML != null) 
		writer.WriteElementString(elementName, this.IssuersXML.ToString());
		}
				else if( string.Equals(fieldName, "KeyUsage"))
		{
		if (this.KeyUsage != null) 
		writer.WriteElementString(elementName, this.KeyUsage.ToString());
		}
				else if( string.Equals(fieldName, "OCSPLocation"))
		{
		if (this.OCSPLocation != null) 
		writer.WriteElementString(elementName, this.OCSPLocation.ToString());
		}
				else if( string.Equals(fieldName, "RegisterCompany"))
		{
		writer.WriteElementString(elementName, this.RegisterCompany.ToString());
		}
				else if( string.Equals(fieldName, "RegisterUser"))
		{
		writer.WriteElementString(elementName, this.RegisterUser.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeEmail"))
		{
		if (this.RepresentativeEmail != null) 
		writer.WriteElementString(elementName, this.RepresentativeEmail.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeId"))
		{
		if (this.RepresentativeId != null) 
		writer.WriteElementString(elementName, this.RepresentativeId.ToString());
		}
				else if( string.Equals(fieldName, "RepresentativeName"))
		{
		if (this.RepresentativeName != null) 
		writer.WriteElementString(elementName, this.RepresentativeName.ToString());
		}
				else if( string.Equals(fieldName, "SerialNumber"))
		{
		if (this.SerialNumber != null) 
		writer.WriteElementString(elementName, this.SerialNumber.ToString());
		}
				else if( string.Equals(fieldName, "SignDocuments"))
		{
		writer.WriteElementString(elementName, this.SignDocuments.ToString());
		}
				else if( string.Equals(fieldName, "SignDocumentsWithRepresentation"))
		{
		writer.WriteElementString(elementName, this.SignDocumentsWithRepresentation.ToString());
		}
				else if( string.Equals(fieldName, "Subject"))
		{
		if (this.Subject != null) 
		writer.WriteElementString(elementName, this.Subject.ToString());
		}
				else if( string.Equals(fieldName, "SurName"))
		{
		if (this.SurName != null) 
		writer.WriteElementString(elementName, this.SurName.ToString());
		}
				else if( string.Equals(fieldName, "TermsOfUse"))
		{
		if (this.TermsOfUse != null) 
		writer.WriteElementString(elementName, this.TermsOfUse.ToString());
		}
				else if( string.Equals(fieldName, "ThumbPrint"))
		{
		if (this.ThumbPrint != null) 
		writer.WriteElementString(elementName, this.ThumbPrint.ToString());
		}
				else if( string.Equals(fieldName, "Title"))
		{
		if (this.Title != null) 
		writer.WriteElementString(elementName, this.Title.ToString());
		}
				else if( string.Equals(fieldName, "UID"))
		{
		if (this.UID != null) 
		writer.WriteElementString(elementName, this.UID.ToString());
		}
				else if( string.Equals(fieldName, "UserAddress"))
		{
		if (this.UserAddress != null) 
		writer.WriteElementString(elementName, this.UserAddress.ToString());
		}
				else if( string.Equals(fieldName, "UserCity"))
		{
		if (this.UserCity != null) 
		writer.WriteElementString(elementName, this.UserCity.ToString());
		}
				else if( string.Equals(fieldName, "UserCountry"))
		{
		if (this.UserCountry != null) 
		writer.WriteElementString(elementName, this.UserCountry.ToString());
		}
				else if( string.Equals(fieldName, "UserEmail"))
		{
		if (this.UserEmail != null) 
		writer.WriteElementString(elementName, this.UserEmail.ToString());
		}
				else if( string.Equals(fieldName, "UserFiscalId"))
		{
		if (this.UserFiscalId != null) 
		writer.WriteElementString(elementName, this.UserFiscalId.ToString());
		}
				else if( string.Equals(fieldName, "UserId"))
		{
		if (this.UserId != null) 
		writer.WriteElementString(elementName, this.UserId.ToString());
		}
				else if( string.Equals(fieldName, "UserLocation"))
		{
		if (this.UserLocation != null) 
		writer.WriteElementString(elementName, this.UserLocation.ToString());
		}
				else if( string.Equals(fieldName, "UserPostalCode"))
		{
		if (this.UserPostalCode != null) 
		writer.WriteElementString(elementName, this.UserPostalCode.ToString());
		}
				else if( string.Equals(fieldName, "UserState"))
		{
		if (this.UserState != null) 
		writer.WriteElementString(elementName, this.UserState.ToString());
		}
				else if( string.Equals(fieldName, "ValidFrom"))
		{
		writer.WriteElementString(elementName, this.ValidFrom.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
		}
				else if( string.Equals(fieldName, "ValidTo"))
		{
		writer.WriteElementString(elementName, this.ValidTo.ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat));
		}
				else if( string.Equals(fieldName, "Validity"))
		{
		writer.WriteElementString(elementName, this.Validity.ToString());
		}
		}

		/// <summary>
		/// Gets the default xml serialization configuration for the entity.
		/// </summary>
		/// <returns></returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
				{
					    XmlSerializationConfig toRet = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attribConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

					toRet.AddFieldSerialization("Id", attribConfig);	
					toRet.AddFieldSerialization("VersionNumber", attribConfig);	
					toRet.AddFieldSerialization("AuthenticateUser", attribConfig);	
					toRet.AddFieldSerialization("BinaryData", attribConfig);	
					toRet.AddFieldSerialization("PELDAVELAddress", attribConfig);	
					toRet.AddFieldSerialization("CertificateProfile", attribConfig);	
					toRet.AddFieldSerialization("CertificateQualificationType", attribConfig);	
					toRet.AddFieldSerialization("CertificateSerialNumber", attribConfig);	
					toRet.AddFieldSerialization("Code", attribConfig);	
					toRet.AddFieldSerialization("CompanyAddress", attribConfig);	
					toRet.AddFieldSerialization("CompanyCity", attribConfig);	
					toRet.AddFieldSerialization("CompanyCountry", attribConfig);	
					toRet.AddFieldSerialization("CompanyEmail", attribConfig);	
					toRet.AddFieldSerialization("CompanyFiscalId", attribConfig);	
					toRet.AddFieldSerialization("CompanyLocation", attribConfig);	
					toRet.AddFieldSerialization("CompanyName", attribConfig);	
					toRet.AddFieldSerialization("CompanyPostalCode", attribConfig);	
					toRet.AddFieldSerialization("CompanyState", attribConfig);	
					toRet.AddFieldSerialization("DataEncryption", attribConfig);	
					toRet.AddFieldSerialization("Department", attribConfig);	
					toRet.AddFieldSerialization("DistinguishedNameQualifier", attribConfig);	
					toRet.AddFieldSerialization("DomainComponent", attribConfig);	
					toRet.AddFieldSerialization("Entitlement", attribConfig);	
					toRet.AddFieldSerialization("FullName", attribConfig);	
					toRet.AddFieldSerialization("Generation", attribConfig);	
					toRet.AddFieldSerialization("GivenName", attribConfig);	
					toRet.AddFieldSerialization("Initials", attribConfig);	
					toRet.AddFieldSerialization("IsRecognized", attribConfig);	
					toRet.AddFieldSerialization("Issuer", attribConfig);	
					toRet.AddFieldSerialization("IssuersXML", attribConfig);	
					toRet.AddFieldSerialization("KeyUsage", attribConfig);	
					toRet.AddFieldSerialization("OCSPLocation", attribConfig);	
					toRet.AddFieldSerialization("RegisterCompany", attribConfig);	
					toRet.AddFieldSerialization("RegisterUser", attribConfig);	
					toRet.AddFieldSerialization("RepresentativeEmail", attribConfig);	
					toRet.AddFieldSerialization("RepresentativeId", attribConfig);	
					toRet.AddFieldSerialization("RepresentativeName", attribConfig);	
					toRet.AddFieldSerialization("SerialNumber", attribConfig);	
					toRet.AddFieldSerialization("SignDocuments", attribConfig);	
					toRet.AddFieldSerialization("SignDocumentsWithRepresentation", attribConfig);	
					toRet.AddFieldSerialization("Subject", attribConfig);	
					toRet.AddFieldSerialization("SurName", attribConfig);	
					toRet.AddFieldSerialization("TermsOfUse", attribConfig);	
					toRet.AddFieldSerialization("ThumbPrint", attribConfig);	
					toRet.AddFieldSerialization("Title", attribConfig);	
					toRet.AddFieldSerialization("UID", attribConfig);	
					toRet.AddFieldSerialization("UserAddress", attribConfig);	
					toRet.AddFieldSerialization("UserCity", attribConfig);	
					toRet.AddFieldSerialization("UserCountry", attribConfig);	
					toRet.AddFieldSerialization("UserEmail", attribConfig);	
					toRet.AddFieldSerialization("UserFiscalId", attribConfig);	
					toRet.AddFieldSerialization("UserId", attribConfig);	
					toRet.AddFieldSerialization("UserLocation", attribConfig);	
					toRet.AddFieldSerialization("UserPostalCode", attribConfig);	
					toRet.AddFieldSerialization("UserState", attribConfig);	
					toRet.AddFieldSerialization("ValidFrom", attribConfig);	
					toRet.AddFieldSerialization("ValidTo", attribConfig);	
					toRet.AddFieldSerialization("Validity", attribConfig);	
					_defaultXmlConfig = toRet;
					}
				}
			}

			return _defaultXmlConfig;
		}

		#endregion
		
		
		
		#region Standard Functions
		
		/// <summary>
		/// Determines whether the specified <see cref="object" /> is equal to this instance.
		/// </summary>
		/// <param name="other">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object other)
		{
			return other is BusinessCertificateReceiver ? this.Equals((BusinessCertificateReceiver)other, null) : false; 
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether this instance is equal to the specified <see cref="BusinessCertificateReceiver" />, taking into consideration the specified compare options list.
		/// </summary>
		/// <param name="other">The <code>BusinessCertificateReceiver</code> to compare with this instance.</param>
		/// <param name="compareOptionsList">The configuration object that identifies what to consider while comparing two objects.</param>
		/// <returns>
		///   <c>true</c> if the specified <code>BusinessCertificateReceiver</code> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(BusinessCertificateReceiver other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Determines whether this instance is equal to the specified <see cref="BusinessCertificateReceiver" />, taking into consideration the specified compare options list.
		/// </summary>
		/// <param name="other">The <code>BusinessCertificateReceiver</code> to compare with this instance.</param>
		/// <param name="compareOptionsList">The configuration object that identifies what to consider while comparing two objects.</param>
		/// <param name="compareHandler">The compare handler.</param>
		/// <returns>
		///   <c>true</c> if the specified <code>BusinessCertificateReceiver</code> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(BusinessCertificateReceiver other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool areEqual = true;
			if(compareHandler == null || compareHandler(this, other))
			{
				if(other != null)
				{
					BaseEntityComparisonOptions compareOptions = (compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType()));
			
					bool compareAll = (compareOptions == null || compareOptions.CompareAllValues);
				
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("AuthenticateUser"))
							areEqual &= this.AuthenticateUser.Equals(other.AuthenticateUser);


					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("BinaryData"))
						{
						if(other.BinaryData == null && this.BinaryData == null)
							areEqual = true;
						else if(this.BinaryData != null && other.BinaryData != null)					
							areEqual = this.BinaryData.SequenceEqual(other.BinaryData);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("PELDAVELAddress"))
						{
						if(other.PELDAVELAddress == null && this.PELDAVELAddress == null)
							areEqual = true;
						else if(this.PELDAVELAddress != null && other.PELDAVELAddress != null)					
							areEqual = this.PELDAVELAddress.Equals(other.PELDAVELAddress);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CertificateProfile"))
						{
						if(other.CertificateProfile == null && this.CertificateProfile == null)
							areEqual = true;
						else if(this.CertificateProfile != null && other.CertificateProfile != null)					
							areEqual = this.CertificateProfile.Equals(other.CertificateProfile);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CertificateQualificationType"))
							areEqual &= this.CertificateQualificationType.Equals(other.CertificateQualificationType);
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CertificateSerialNumber"))
						{
						if(other.CertificateSerialNumber == null && this.CertificateSerialNumber == null)
							areEqual = true;
						else if(this.CertificateSerialNumber != null && other.CertificateSerialNumber != null)					
							areEqual = this.CertificateSerialNumber.Equals(other.CertificateSerialNumber);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("Code"))
						{
						if(other.Code == null && this.Code == null)
							areEqual = true;
						else if(this.Code != null && other.Code != null)					
							areEqual = this.Code.Equals(other.Code);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CompanyAddress"))
						{
						if(other.CompanyAddress == null && this.CompanyAddress == null)
							areEqual = true;
						else if(this.CompanyAddress != null && other.CompanyAddress != null)					
							areEqual = this.CompanyAddress.Equals(other.CompanyAddress);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CompanyCity"))
						{
						if(other.CompanyCity == null && this.CompanyCity == null)
							areEqual = true;
						else if(this.CompanyCity != null && other.CompanyCity != null)					
							areEqual = this.CompanyCity.Equals(other.CompanyCity);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CompanyCountry"))
						{
						if(other.CompanyCountry == null && this.CompanyCountry == null)
							areEqual = true;
						else if(this.CompanyCountry != null && other.CompanyCountry != null)					
							areEqual = this.CompanyCountry.Equals(other.CompanyCountry);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CompanyEmail"))
						{
						if(other.CompanyEmail == null && this.CompanyEmail == null)
							areEqual = true;
						else if(this.CompanyEmail != null && other.CompanyEmail != null)					
							areEqual = this.CompanyEmail.Equals(other.CompanyEmail);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CompanyFiscalId"))
						{
						if(other.CompanyFiscalId == null && this.CompanyFiscalId == null)
							areEqual = true;
						else if(this.CompanyFiscalId != null && other.CompanyFiscalId != null)					
							areEqual = this.CompanyFiscalId.Equals(other.CompanyFiscalId);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CompanyLocation"))
						{
						if(other.CompanyLocation == null && this.CompanyLocation == null)
							areEqual = true;
						else if(this.CompanyLocation != null && other.CompanyLocation != null)					
							areEqual = this.CompanyLocation.Equals(other.CompanyLocation);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CompanyName"))
						{
						if(other.CompanyName == null && this.CompanyName == null)
							areEqual = true;
						else if(this.CompanyName != null && other.CompanyName != null)					
							areEqual = this.CompanyName.Equals(other.CompanyName);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CompanyPostalCode"))
						{
						if(other.CompanyPostalCode == null && this.CompanyPostalCode == null)
							areEqual = true;
						else if(this.CompanyPostalCode != null && other.CompanyPostalCode != null)					
							areEqual = this.CompanyPostalCode.Equals(other.CompanyPostalCode);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("CompanyState"))
						{
						if(other.CompanyState == null && this.CompanyState == null)
							areEqual = true;
						else if(this.CompanyState != null && other.CompanyState != null)					
							areEqual = this.CompanyState.Equals(other.CompanyState);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("DataEncryption"))
							areEqual &= this.DataEncryption.Equals(other.DataEncryption);


					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("Department"))
						{
						if(other.Department == null && this.Department == null)
							areEqual = true;
						else if(this.Department != null && other.Department != null)					
							areEqual = this.Department.Equals(other.Department);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("DistinguishedNameQualifier"))
						{
						if(other.DistinguishedNameQualifier == null && this.DistinguishedNameQualifier == null)
							areEqual = true;
						else if(this.DistinguishedNameQualifier != null && other.DistinguishedNameQualifier != null)					
							areEqual = this.DistinguishedNameQualifier.Equals(other.DistinguishedNameQualifier);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("DomainComponent"))
						{
						if(other.DomainComponent == null && this.DomainComponent == null)
							areEqual = true;
						else if(this.DomainComponent != null && other.DomainComponent != null)					
							areEqual = this.DomainComponent.Equals(other.DomainComponent);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("Entitlement"))
						{
						if(other.Entitlement == null && this.Entitlement == null)
							areEqual = true;
						else if(this.Entitlement != null && other.Entitlement != null)					
							areEqual = this.Entitlement.Equals(other.Entitlement);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("FullName"))
						{
						if(other.FullName == null && this.FullName == null)
							areEqual = true;
						else if(this.FullName != null && other.FullName != null)					
							areEqual = this.FullName.Equals(other.FullName);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("Generation"))
						{
						if(other.Generation == null && this.Generation == null)
							areEqual = true;
						else if(this.Generation != null && other.Generation != null)					
							areEqual = this.Generation.Equals(other.Generation);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("GivenName"))
						{
						if(other.GivenName == null && this.GivenName == null)
							areEqual = true;
						else if(this.GivenName != null && other.GivenName != null)					
							areEqual = this.GivenName.Equals(other.GivenName);
						else
							areEqual = false;        
						}
					if(areEqual && compareAll)
						if(compareOptions == null || compareOptions.ShouldCompare("Id"))
							areEqual &= this.Id.Equals(other.Id);
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("Initials"))
						{
						if(other.Initials == null && this.Initials == null)
							areEqual = true;
						else if(this.Initials != null && other.Initials != null)					
							areEqual = this.Initials.Equals(other.Initials);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("IsRecognized"))
							areEqual &= this.IsRecognized.Equals(other.IsRecognized);


					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("Issuer"))
						{
						if(other.Issuer == null && this.Issuer == null)
							areEqual = true;
						else if(this.Issuer != null && other.Issuer != null)					
							areEqual = this.Issuer.Equals(other.Issuer);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("IssuersXML"))
						{
						if(other.IssuersXML == null && this.IssuersXML == null)
							areEqual = true;
						else if(this.IssuersXML != null && other.IssuersXML != null)					
							areEqual = this.IssuersXML.Equals(other.IssuersXML);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("KeyUsage"))
							areEqual &= ((this.KeyUsage == null && other.KeyUsage == null) || (this.KeyUsage != null && other.KeyUsage != null && this.KeyUsage.Equals(other.KeyUsage)));


					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("OCSPLocation"))
						{
						if(other.OCSPLocation == null && this.OCSPLocation == null)
							areEqual = true;
						else if(this.OCSPLocation != null && other.OCSPLocation != null)					
							areEqual = this.OCSPLocation.Equals(other.OCSPLocation);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("RegisterCompany"))
							areEqual &= this.RegisterCompany.Equals(other.RegisterCompany);


					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("RegisterUser"))
							areEqual &= this.RegisterUser.Equals(other.RegisterUser);


					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("RepresentativeEmail"))
						{
						if(other.RepresentativeEmail == null && this.RepresentativeEmail == null)
							areEqual = true;
						else if(this.RepresentativeEmail != null && other.RepresentativeEmail != null)					
							areEqual = this.RepresentativeEmail.Equals(other.RepresentativeEmail);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("RepresentativeId"))
						{
						if(other.RepresentativeId == null && this.RepresentativeId == null)
							areEqual = true;
						else if(this.RepresentativeId != null && other.RepresentativeId != null)					
							areEqual = this.RepresentativeId.Equals(other.RepresentativeId);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("RepresentativeName"))
						{
						if(other.RepresentativeName == null && this.RepresentativeName == null)
							areEqual = true;
						else if(this.RepresentativeName != null && other.RepresentativeName != null)					
							areEqual = this.RepresentativeName.Equals(other.RepresentativeName);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("SerialNumber"))
						{
						if(other.SerialNumber == null && this.SerialNumber == null)
							areEqual = true;
						else if(this.SerialNumber != null && other.SerialNumber != null)					
							areEqual = this.SerialNumber.Equals(other.SerialNumber);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("SignDocuments"))
							areEqual &= this.SignDocuments.Equals(other.SignDocuments);


					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("SignDocumentsWithRepresentation"))
							areEqual &= this.SignDocumentsWithRepresentation.Equals(other.SignDocumentsWithRepresentation);
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("Subject"))
						{
						if(other.Subject == null && this.Subject == null)
							areEqual = true;
						else if(this.Subject != null && other.Subject != null)					
							areEqual = this.Subject.Equals(other.Subject);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("SurName"))
						{
						if(other.SurName == null && this.SurName == null)
							areEqual = true;
						else if(this.SurName != null && other.SurName != null)					
							areEqual = this.SurName.Equals(other.SurName);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("TermsOfUse"))
						{
						if(other.TermsOfUse == null && this.TermsOfUse == null)
							areEqual = true;
						else if(this.TermsOfUse != null && other.TermsOfUse != null)					
							areEqual = this.TermsOfUse.Equals(other.TermsOfUse);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("ThumbPrint"))
						{
						if(other.ThumbPrint == null && this.ThumbPrint == null)
							areEqual = true;
						else if(this.ThumbPrint != null && other.ThumbPrint != null)					
							areEqual = this.ThumbPrint.Equals(other.ThumbPrint);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("Title"))
						{
						if(other.Title == null && this.Title == null)
							areEqual = true;
						else if(this.Title != null && other.Title != null)					
							areEqual = this.Title.Equals(other.Title);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UID"))
						{
						if(other.UID == null && this.UID == null)
							areEqual = true;
						else if(this.UID != null && other.UID != null)					
							areEqual = this.UID.Equals(other.UID);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UserAddress"))
						{
						if(other.UserAddress == null && this.UserAddress == null)
							areEqual = true;
						else if(this.UserAddress != null && other.UserAddress != null)					
							areEqual = this.UserAddress.Equals(other.UserAddress);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UserCity"))
						{
						if(other.UserCity == null && this.UserCity == null)
							areEqual = true;
						else if(this.UserCity != null && other.UserCity != null)					
							areEqual = this.UserCity.Equals(other.UserCity);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UserCountry"))
						{
						if(other.UserCountry == null && this.UserCountry == null)
							areEqual = true;
						else if(this.UserCountry != null && other.UserCountry != null)					
							areEqual = this.UserCountry.Equals(other.UserCountry);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UserEmail"))
						{
						if(other.UserEmail == null && this.UserEmail == null)
							areEqual = true;
						else if(this.UserEmail != null && other.UserEmail != null)					
							areEqual = this.UserEmail.Equals(other.UserEmail);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UserFiscalId"))
						{
						if(other.UserFiscalId == null && this.UserFiscalId == null)
							areEqual = true;
						else if(this.UserFiscalId != null && other.UserFiscalId != null)					
							areEqual = this.UserFiscalId.Equals(other.UserFiscalId);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UserId"))
						{
						if(other.UserId == null && this.UserId == null)
							areEqual = true;
						else if(this.UserId != null && other.UserId != null)					
							areEqual = this.UserId.Equals(other.UserId);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UserLocation"))
						{
						if(other.UserLocation == null && this.UserLocation == null)
							areEqual = true;
						else if(this.UserLocation != null && other.UserLocation != null)					
							areEqual = this.UserLocation.Equals(other.UserLocation);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UserPostalCode"))
						{
						if(other.UserPostalCode == null && this.UserPostalCode == null)
							areEqual = true;
						else if(this.UserPostalCode != null && other.UserPostalCode != null)					
							areEqual = this.UserPostalCode.Equals(other.UserPostalCode);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("UserState"))
						{
						if(other.UserState == null && this.UserState == null)
							areEqual = true;
						else if(this.UserState != null && other.UserState != null)					
							areEqual = this.UserState.Equals(other.UserState);
						else
							areEqual = false;        
						}
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("ValidFrom"))
							areEqual &= this.ValidFrom.Equals(other.ValidFrom);
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("ValidTo"))
							areEqual &= this.ValidTo.Equals(other.ValidTo);
					if(areEqual)
						if(compareOptions == null || compareOptions.ShouldCompare("Validity"))
							areEqual &= this.Validity.Equals(other.Validity);
				}
				else
				   areEqual = false;

			}
			
			return areEqual;
		}
		
		/// <summary>
		/// Gets the repository for this instance type.
		/// </summary>
		/// <returns></returns>
		public override Repository GetRepository()
		{
			return Repository;
		}

		#endregion
		
		
		#region Persistence Tracking
		
		/// <summary>
		/// Checks if this instance can be automatically merged with the given entity.
		/// </summary>
		/// <param name="entity">The other instance to be checked against.</param>
		/// <returns></returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			BusinessCertificateReceiver other = (BusinessCertificateReceiver)entity;
			
			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
				foreach(string fieldName in this.DirtyProperties.Keys)
					switch(fieldName)		
					{
						case "AuthenticateUser":
							if(!object.Equals(this.GetPersistenceValue("AuthenticateUser"), other.AuthenticateUser))
							   return false;
							break;
						case "BinaryData":
							if(!object.Equals(this.GetPersistenceValue("BinaryData"), other.BinaryData))
							   return false;
							break;
						case "PELDAVELAddress":
							if(!object.Equals(this.GetPersistenceValue("PELDAVELAddress"), other.PELDAVELAddress))
							   return false;
							break;
						case "CertificateProfile":
							if(!object.Equals(this.GetPersistenceValue("CertificateProfile"), other.CertificateProfile))
							   return false;
							break;
						case "CertificateQualificationType":
							if(!object.Equals(this.GetPersistenceValue("CertificateQualificationType"), other.CertificateQualificationType))
							   return false;
							break;
						case "CertificateSerialNumber":
							if(!object.Equals(this.GetPersistenceValue("CertificateSerialNumber"), other.CertificateSerialNumber))
							   return false;
							break;
						case "Code":
							if(!object.Equals(this.GetPersistenceValue("Code"), other.Code))
							   return false;
							break;
						case "CompanyAddress":
							if(!object.Equals(this.GetPersistenceValue("CompanyAddress"), other.CompanyAddress))
							   return false;
							break;
						case "CompanyCity":
							if(!object.Equals(this.GetPersistenceValue("CompanyCity"), other.CompanyCity))
							   return false;
							break;
						case "CompanyCountry":
							if(!object.Equals(this.GetPersistenceValue("CompanyCountry"), other.CompanyCountry))
							   return false;
							break;
						case "CompanyEmail":
							if(!object.Equals(this.GetPersistenceValue("CompanyEmail"), other.CompanyEmail))
							   return false;
							break;
						case "CompanyFiscalId":
							if(!object.Equals(this.GetPersistenceValue("CompanyFiscalId"), other.CompanyFiscalId))
							   return false;
							break;
						case "CompanyLocation":
							if(!object.Equals(this.GetPersistenceValue("CompanyLocation"), other.CompanyLocation))
							   return false;
							break;
						case "CompanyName":
							if(!object.Equals(this.GetPersistenceValue("CompanyName"), other.CompanyName))
							   return false;
							break;
						case "CompanyPostalCode":
							if(!object.Equals(this.GetPersistenceValue("CompanyPostalCode"), other.CompanyPostalCode))
							   return false;
							break;
						case "CompanyState":
							if(!object.Equals(this.GetPersistenceValue("CompanyState"), other.CompanyState))
							   return false;
							break;
						case "DataEncryption":
							if(!object.Equals(this.GetPersistenceValue("DataEncryption"), other.DataEncryption))
							   return false;
							break;
						case "Department":
							if(!object.Equals(this.GetPersistenceValue("Department"), other.Department))
							   return false;
							break;
						case "DistinguishedNameQualifier":
							if(!object.Equals(this.GetPersistenceValue("DistinguishedNameQualifier"), other.DistinguishedNameQualifier))
							   return false;
							break;
						case "DomainComponent":
							if(!object.Equals(this.GetPersistenceValue("DomainComponent"), other.DomainComponent))
							   return false;
							break;
						case "Entitlement":
							if(!object.Equals(this.GetPersistenceValue("Entitlement"), other.Entitlement))
							   return false;
							break;
						case "FullName":
							if(!object.Equals(this.GetPersistenceValue("FullName"), other.FullName))
							   return false;
							break;
						case "Generation":
							if(!object.Equals(this.GetPersistenceValue("Generation"), other.Generation))
							   return false;
							break;
						case "GivenName":
							if(!object.Equals(this.GetPersistenceValue("GivenName"), other.GivenName))
							   return false;
							break;
						case "Initials":
							if(!object.Equals(this.GetPersistenceValue("Initials"), other.Initials))
							   return false;
							break;
						case "IsRecognized":
							if(!object.Equals(this.GetPersistenceValue("IsRecognized"), other.IsRecognized))
							   return false;
							break;
						case "Issuer":
							if(!object.Equals(this.GetPersistenceValue("Issuer"), other.Issuer))
							   return false;
							break;
						case "IssuersXML":
							if(!object.Equals(this.GetPersistenceValue("IssuersXML"), other.IssuersXML))
							   return false;
							break;
						case "KeyUsage":
							if(!object.Equals(this.GetPersistenceValue("KeyUsage"), other.KeyUsage))
							   return false;
							break;
						case "OCSPLocation":
							if(!object.Equals(this.GetPersistenceValue("OCSPLocation"), other.OCSPLocation))
							   return false;
							break;
						case "RegisterCompany":
							if(!object.Equals(this.GetPersistenceValue("RegisterCompany"), other.RegisterCompany))
							   return false;
							break;
						case "RegisterUser":
							if(!object.Equals(this.GetPersistenceValue("RegisterUser"), other.RegisterUser))
							   return false;
							break;
						case "RepresentativeEmail":
							if(!object.Equals(this.GetPersistenceValue("RepresentativeEmail"), other.RepresentativeEmail))
							   return false;
							break;
						case "RepresentativeId":
							if(!object.Equals(this.GetPersistenceValue("RepresentativeId"), other.RepresentativeId))
							   return false;
							break;
						case "RepresentativeName":
							if(!object.Equals(this.GetPersistenceValue("RepresentativeName"), other.RepresentativeName))
							   return false;
							break;
						case "SerialNumber":
							if(!object.Equals(this.GetPersistenceValue("SerialNumber"), other.SerialNumber))
							   return false;
							break;
						case "SignDocuments":
							if(!object.Equals(this.GetPersistenceValue("SignDocuments"), other.SignDocuments))
							   return false;
							break;
						case "SignDocumentsWithRepresentation":
							if(!object.Equals(this.GetPersistenceValue("SignDocumentsWithRepresentation"), other.SignDocumentsWithRepresentation))
							   return false;
							break;
						case "Subject":
							if(!object.Equals(this.GetPersistenceValue("Subject"), other.Subject))
							   return false;
							break;
						case "SurName":
							if(!object.Equals(this.GetPersistenceValue("SurName"), other.SurName))
							   return false;
							break;
						case "TermsOfUse":
							if(!object.Equals(this.GetPersistenceValue("TermsOfUse"), other.TermsOfUse))
							   return false;
							break;
						case "ThumbPrint":
							if(!object.Equals(this.GetPersistenceValue("ThumbPrint"), other.ThumbPrint))
							   return false;
							break;
						case "Title":
							if(!object.Equals(this.GetPersistenceValue("Title"), other.Title))
							   return false;
							break;
						case "UID":
							if(!object.Equals(this.GetPersistenceValue("UID"), other.UID))
							   return false;
							break;
						case "UserAddress":
							if(!object.Equals(this.GetPersistenceValue("UserAddress"), other.UserAddress))
							   return false;
							break;
						case "UserCity":
							if(!object.Equals(this.GetPersistenceValue("UserCity"), other.UserCity))
							   return false;
							break;
						case "UserCountry":
							if(!object.Equals(this.GetPersistenceValue("UserCountry"), other.UserCountry))
							   return false;
							break;
						case "UserEmail":
							if(!object.Equals(this.GetPersistenceValue("UserEmail"), other.UserEmail))
							   return false;
							break;
						case "UserFiscalId":
							if(!object.Equals(this.GetPersistenceValue("UserFiscalId"), other.UserFiscalId))
							   return false;
							break;
						case "UserId":
							if(!object.Equals(this.GetPersistenceValue("UserId"), other.UserId))
							   return false;
							break;
						case "UserLocation":
							if(!object.Equals(this.GetPersistenceValue("UserLocation"), other.UserLocation))
							   return false;
							break;
						case "UserPostalCode":
							if(!object.Equals(this.GetPersistenceValue("UserPostalCode"), other.UserPostalCode))
							   return false;
							break;
						case "UserState":
							if(!object.Equals(this.GetPersistenceValue("UserState"), other.UserState))
							   return false;
							break;
						case "ValidFrom":
							if(!object.Equals(this.GetPersistenceValue("ValidFrom"), other.ValidFrom))
							   return false;
							break;
						case "ValidTo":
							if(!object.Equals(this.GetPersistenceValue("ValidTo"), other.ValidTo))
							   return false;
							break;
						case "Validity":
							if(!object.Equals(this.GetPersistenceValue("Validity"), other.Validity))
							   return false;
							break;
						default:
							break;
				    }
				    	
			return true;
		}

		/// <summary>
		/// Tries to merge the current instance with the latest version if possible.
		/// </summary>
		/// <param name="entity"></param>
		public override void MergeVersions(BaseEntity entity)
		{
			BusinessCertificateReceiver other = (BusinessCertificateReceiver)entity;
			
			if (!IsDirtyProperty("AuthenticateUser")) this.AuthenticateUser = other.AuthenticateUser;
			if (!IsDirtyProperty("BinaryData")) this.BinaryData = other.BinaryData;
			if (!IsDirtyProperty("PELDAVELAddress")) this.PELDAVELAddress = other.PELDAVELAddress;
			if (!IsDirtyProperty("CertificateProfile")) this.CertificateProfile = other.CertificateProfile;
			if (!IsDirtyProperty("CertificateQualificationType")) this.CertificateQualificationType = other.CertificateQualificationType;
			if (!IsDirtyProperty("CertificateSerialNumber")) this.CertificateSerialNumber = other.CertificateSerialNumber;
			if (!IsDirtyProperty("Code")) this.Code = other.Code;
			if (!IsDirtyProperty("CompanyAddress")) this.CompanyAddress = other.CompanyAddress;
			if (!IsDirtyProperty("CompanyCity")) this.CompanyCity = other.CompanyCity;
			if (!IsDirtyProperty("CompanyCountry")) this.CompanyCountry = other.CompanyCountry;
			if (!IsDirtyProperty("CompanyEmail")) this.CompanyEmail = other.CompanyEmail;
			if (!IsDirtyProperty("CompanyFiscalId")) this.CompanyFiscalId = other.CompanyFiscalId;
			if (!IsDirtyProperty("CompanyLocation")) this.CompanyLocation = other.CompanyLocation;
			if (!IsDirtyProperty("CompanyName")) this.CompanyName = other.CompanyName;
			if (!IsDirtyProperty("CompanyPostalCode")) this.CompanyPostalCode = other.CompanyPostalCode;
			if (!IsDirtyProperty("CompanyState")) this.CompanyState = other.CompanyState;
			if (!IsDirtyProperty("DataEncryption")) this.DataEncryption = other.DataEncryption;
			if (!IsDirtyProperty("Department")) this.Department = other.Department;
			if (!IsDirtyProperty("DistinguishedNameQualifier")) this.DistinguishedNameQualifier = other.DistinguishedNameQualifier;
			if (!IsDirtyProperty("DomainComponent")) this.DomainComponent = other.DomainComponent;
			if (!IsDirtyProperty("Entitlement")) this.Entitlement = other.Entitlement;
			if (!IsDirtyProperty("FullName")) this.FullName = other.FullName;
			if (!IsDirtyProperty("Generation")) this.Generation = other.Generation;
			if (!IsDirtyProperty("GivenName")) this.GivenName = other.GivenName;
			if (!IsDirtyProperty("Initials")) this.Initials = other.Initials;
			if (!IsDirtyProperty("IsRecognized")) this.IsRecognized = other.IsRecognized;
			if (!IsDirtyProperty("Issuer")) this.Issuer = other.Issuer;
			if (!IsDirtyProperty("IssuersXML")) this.IssuersXML = other.IssuersXML;
			if (!IsDirtyProperty("KeyUsage")) this.KeyUsage = other.KeyUsage;
			if (!IsDirtyProperty("OCSPLocation")) this.OCSPLocation = other.OCSPLocation;
			if (!IsDirtyProperty("RegisterCompany")) this.RegisterCompany = other.RegisterCompany;
			if (!IsDirtyProperty("RegisterUser")) this.RegisterUser = other.RegisterUser;
			if (!IsDirtyProperty("RepresentativeEmail")) this.RepresentativeEmail = other.RepresentativeEmail;
			if (!IsDirtyProperty("RepresentativeId")) this.RepresentativeId = other.RepresentativeId;
			if (!IsDirtyProperty("RepresentativeName")) this.RepresentativeName = other.RepresentativeName;
			if (!IsDirtyProperty("SerialNumber")) this.SerialNumber = other.SerialNumber;
			if (!IsDirtyProperty("SignDocuments")) this.SignDocuments = other.SignDocuments;
			if (!IsDirtyProperty("SignDocumentsWithRepresentation")) this.SignDocumentsWithRepresentation = other.SignDocumentsWithRepresentation;
			if (!IsDirtyProperty("Subject")) this.Subject = other.Subject;
			if (!IsDirtyProperty("SurName")) this.SurName = other.SurName;
			if (!IsDirtyProperty("TermsOfUse")) this.TermsOfUse = other.TermsOfUse;
			if (!IsDirtyProperty("ThumbPrint")) this.ThumbPrint = other.ThumbPrint;
			if (!IsDirtyProperty("Title")) this.Title = other.Title;
			if (!IsDirtyProperty("UID")) this.UID = other.UID;
			if (!IsDirtyProperty("UserAddress")) this.UserAddress = other.UserAddress;
			if (!IsDirtyProperty("UserCity")) this.UserCity = other.UserCity;
			if (!IsDirtyProperty("UserCountry")) this.UserCountry = other.UserCountry;
			if (!IsDirtyProperty("UserEmail")) this.UserEmail = other.UserEmail;
			if (!IsDirtyProperty("UserFiscalId")) this.UserFiscalId = other.UserFiscalId;
			if (!IsDirtyProperty("UserId")) this.UserId = other.UserId;
			if (!IsDirtyProperty("UserLocation")) this.UserLocation = other.UserLocation;
			if (!IsDirtyProperty("UserPostalCode")) this.UserPostalCode = other.UserPostalCode;
			if (!IsDirtyProperty("UserState")) this.UserState = other.UserState;
			if (!IsDirtyProperty("ValidFrom")) this.ValidFrom = other.ValidFrom;
			if (!IsDirtyProperty("ValidTo")) this.ValidTo = other.ValidTo;
			if (!IsDirtyProperty("Validity")) this.Validity = other.Validity;
			this.VersionNumber = other.VersionNumber;
		}
		
		/// <summary>
		/// Called after an entity is persisted in the database (Save or Insert)
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();


		}
		
		#endregion

		#region Utility Methods

        /// <summary>
		/// Fills the instance from the given data reader.
		/// </summary>
		/// <param name="dr"></param>
        protected override void FillInternal(IDataReader dr)
        {
			base.FillInternal(dr);
			
			int nullLength;

			if(!dr.IsDBNull(dr.GetOrdinal("AuthenticateUser")))
				this._AuthenticateUser = BaseEntity.GetBoolean(dr, "AuthenticateUser");


			if(!dr.IsDBNull(dr.GetOrdinal("BinaryData")))
				{
				nullLength = (int)BaseEntity.GetBytes(dr, "BinaryData", 0, (byte[])null, 0, 0);
				this._BinaryData = new byte[nullLength];

				int chunckSize = Int32.MaxValue;
				
				long pos = 0;
				int to = 0;
				while ( pos < nullLength )
				{
					pos += BaseEntity.GetBytes(dr, "BinaryData", to, this._BinaryData, to, chunckSize);
					to += chunckSize;
                }
            }

			if(!dr.IsDBNull(dr.GetOrdinal("PELDAVELAddress")))
				this._PELDAVELAddress = BaseEntity.GetString(dr, "PELDAVELAddress");

			if(!dr.IsDBNull(dr.GetOrdinal("CertificateProfile")))
				this._CertificateProfile = BaseEntity.GetString(dr, "CertificateProfile");

			if(!dr.IsDBNull(dr.GetOrdinal("CertificateQualificationType")))
				this._CertificateQualificationType = (CertificateQualificationTypeEnum)BaseEntity.GetInt32(dr, "CertificateQualificationType");

			if(!dr.IsDBNull(dr.GetOrdinal("CertificateSerialNumber")))
				this._CertificateSerialNumber = BaseEntity.GetString(dr, "CertificateSerialNumber");

			if(!dr.IsDBNull(dr.GetOrdinal("Code")))
				this._Code = BaseEntity.GetString(dr, "Code");

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyAddress")))
				this._CompanyAddress = BaseEntity.GetString(dr, "CompanyAddress");

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyCity")))
				this._CompanyCity = BaseEntity.GetString(dr, "CompanyCity");

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyCountry")))
				this._CompanyCountry = BaseEntity.GetString(dr, "CompanyCountry");

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyEmail")))
				this._CompanyEmail = BaseEntity.GetString(dr, "CompanyEmail");

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyFiscalId")))
				this._CompanyFiscalId = BaseEntity.GetString(dr, "CompanyFiscalId");

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyLocation")))
				this._CompanyLocation = BaseEntity.GetString(dr, "CompanyLocation");

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyName")))
				this._CompanyName = BaseEntity.GetString(dr, "CompanyName");

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyPostalCode")))
				this._CompanyPostalCode = BaseEntity.GetString(dr, "CompanyPostalCode");

			if(!dr.IsDBNull(dr.GetOrdinal("CompanyState")))
				this._CompanyState = BaseEntity.GetString(dr, "CompanyState");

			if(!dr.IsDBNull(dr.GetOrdinal("DataEncryption")))
				this._DataEncryption = BaseEntity.GetBoolean(dr, "DataEncryption");


			if(!dr.IsDBNull(dr.GetOrdinal("Department")))
				this._Department = BaseEntity.GetString(dr, "Department");

			if(!dr.IsDBNull(dr.GetOrdinal("DistinguishedNameQualifier")))
				this._DistinguishedNameQualifier = BaseEntity.GetString(dr, "DistinguishedNameQualifier");

			if(!dr.IsDBNull(dr.GetOrdinal("DomainComponent")))
				this._DomainComponent = BaseEntity.GetString(dr, "DomainComponent");

			if(!dr.IsDBNull(dr.GetOrdinal("Entitlement")))
				this._Entitlement = BaseEntity.GetString(dr, "Entitlement");

			if(!dr.IsDBNull(dr.GetOrdinal("FullName")))
				this._FullName = BaseEntity.GetString(dr, "FullName");

			if(!dr.IsDBNull(dr.GetOrdinal("Generation")))
				this._Generation = BaseEntity.GetString(dr, "Generation");

			if(!dr.IsDBNull(dr.GetOrdinal("GivenName")))
				this._GivenName = BaseEntity.GetString(dr, "GivenName");

			if(!dr.IsDBNull(dr.GetOrdinal("Initials")))
				this._Initials = BaseEntity.GetString(dr, "Initials");

			if(!dr.IsDBNull(dr.GetOrdinal("IsRecognized")))
				this._IsRecognized = BaseEntity.GetBoolean(dr, "IsRecognized");


			if(!dr.IsDBNull(dr.GetOrdinal("Issuer")))
				this._Issuer = BaseEntity.GetString(dr, "Issuer");

			if(!dr.IsDBNull(dr.GetOrdinal("IssuersXML")))
				this._IssuersXML = BaseEntity.GetString(dr, "IssuersXML");

			if(!dr.IsDBNull(dr.GetOrdinal("KeyUsage")))
				this._KeyUsage = BaseEntity.GetString(dr, "KeyUsage");

			if(!dr.IsDBNull(dr.GetOrdinal("OCSPLocation")))
				this._OCSPLocation = BaseEntity.GetString(dr, "OCSPLocation");

			if(!dr.IsDBNull(dr.GetOrdinal("RegisterCompany")))
				this._RegisterCompany = BaseEntity.GetBoolean(dr, "RegisterCompany");


			if(!dr.IsDBNull(dr.GetOrdinal("RegisterUser")))
				this._RegisterUser = BaseEntity.GetBoolean(dr, "RegisterUser");


			if(!dr.IsDBNull(dr.GetOrdinal("RepresentativeEmail")))
				this._RepresentativeEmail = BaseEntity.GetString(dr, "RepresentativeEmail");

			if(!dr.IsDBNull(dr.GetOrdinal("RepresentativeId")))
				this._RepresentativeId = BaseEntity.GetString(dr, "RepresentativeId");

			if(!dr.IsDBNull(dr.GetOrdinal("RepresentativeName")))
				this._RepresentativeName = BaseEntity.GetString(dr, "RepresentativeName");

			if(!dr.IsDBNull(dr.GetOrdinal("SerialNumber")))
				this._SerialNumber = BaseEntity.GetString(dr, "SerialNumber");

			if(!dr.IsDBNull(dr.GetOrdinal("SignDocuments")))
				this._SignDocuments = BaseEntity.GetBoolean(dr, "SignDocuments");


			if(!dr.IsDBNull(dr.GetOrdinal("SignDocumentsWithRepresentation")))
				this._SignDocumentsWithRepresentation = BaseEntity.GetBoolean(dr, "SignDocumentsWithRepresentation");


			if(!dr.IsDBNull(dr.GetOrdinal("Subject")))
				this._Subject = BaseEntity.GetString(dr, "Subject");

			if(!dr.IsDBNull(dr.GetOrdinal("SurName")))
				this._SurName = BaseEntity.GetString(dr, "SurName");

			if(!dr.IsDBNull(dr.GetOrdinal("TermsOfUse")))
				this._TermsOfUse = BaseEntity.GetString(dr, "TermsOfUse");

			if(!dr.IsDBNull(dr.GetOrdinal("ThumbPrint")))
				this._ThumbPrint = BaseEntity.GetString(dr, "ThumbPrint");

			if(!dr.IsDBNull(dr.GetOrdinal("Title")))
				this._Title = BaseEntity.GetString(dr, "Title");

			if(!dr.IsDBNull(dr.GetOrdinal("UID")))
				this._UID = BaseEntity.GetString(dr, "UID");

			if(!dr.IsDBNull(dr.GetOrdinal("UserAddress")))
				this._UserAddress = BaseEntity.GetString(dr, "UserAddress");

			if(!dr.IsDBNull(dr.GetOrdinal("UserCity")))
				this._UserCity = BaseEntity.GetString(dr, "UserCity");

			if(!dr.IsDBNull(dr.GetOrdinal("UserCountry")))
				this._UserCountry = BaseEntity.GetString(dr, "UserCountry");

			if(!dr.IsDBNull(dr.GetOrdinal("UserEmail")))
				this._UserEmail = BaseEntity.GetString(dr, "UserEmail");

			if(!dr.IsDBNull(dr.GetOrdinal("UserFiscalId")))
				this._UserFiscalId = BaseEntity.GetString(dr, "UserFiscalId");

			if(!dr.IsDBNull(dr.GetOrdinal("UserId")))
				this._UserId = BaseEntity.GetString(dr, "UserId");

			if(!dr.IsDBNull(dr.GetOrdinal("UserLocation")))
				this._UserLocation = BaseEntity.GetString(dr, "UserLocation");

			if(!dr.IsDBNull(dr.GetOrdinal("UserPostalCode")))
				this._UserPostalCode = BaseEntity.GetString(dr, "UserPostalCode");

			if(!dr.IsDBNull(dr.GetOrdinal("UserState")))
				this._UserState = BaseEntity.GetString(dr, "UserState");

			if(!dr.IsDBNull(dr.GetOrdinal("ValidFrom")))
				this._ValidFrom = BaseEntity.GetDateTime(dr, "ValidFrom");

			if(!dr.IsDBNull(dr.GetOrdinal("ValidTo")))
				this._ValidTo = BaseEntity.GetDateTime(dr, "ValidTo");

			if(!dr.IsDBNull(dr.GetOrdinal("Validity")))
				this._Validity = (ValidityEnum)BaseEntity.GetInt32(dr, "Validity");
        }
		#endregion   
				
		#region Field accessors

		/// <summary>
		/// Sets the value for a specific field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="fieldValue">The field value.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if( string.Equals(fieldName, "AuthenticateUser"))
			{
			this._AuthenticateUser = Convert.ToBoolean(fieldValue);
			return;
			}
			if( string.Equals(fieldName, "BinaryData"))
			{
			this._BinaryData = Convert.FromBase64String(fieldValue);
			return;
			}
			if( string.Equals(fieldName, "PELDAVELAddress"))
			{
			this._PELDAVELAddress = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CertificateProfile"))
			{
			this._CertificateProfile = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CertificateQualificationType"))
			{
			this._CertificateQualificationType = (CertificateQualificationTypeEnum)Enum.Parse(typeof(CertificateQualificationTypeEnum), fieldValue);
			return;
			}
			if( string.Equals(fieldName, "CertificateSerialNumber"))
			{
			this._CertificateSerialNumber = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "Code"))
			{
			this._Code = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CompanyAddress"))
			{
			this._CompanyAddress = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CompanyCity"))
			{
			this._CompanyCity = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CompanyCountry"))
			{
			this._CompanyCountry = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CompanyEmail"))
			{
			this._CompanyEmail = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CompanyFiscalId"))
			{
			this._CompanyFiscalId = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CompanyLocation"))
			{
			this._CompanyLocation = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CompanyName"))
			{
			this._CompanyName = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CompanyPostalCode"))
			{
			this._CompanyPostalCode = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "CompanyState"))
			{
			this._CompanyState = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "DataEncryption"))
			{
			this._DataEncryption = Convert.ToBoolean(fieldValue);
			return;
			}
			if( string.Equals(fieldName, "Department"))
			{
			this._Department = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "DistinguishedNameQualifier"))
			{
			this._DistinguishedNameQualifier = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "DomainComponent"))
			{
			this._DomainComponent = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "Entitlement"))
			{
			this._Entitlement = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "FullName"))
			{
			this._FullName = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "Generation"))
			{
			this._Generation = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "GivenName"))
			{
			this._GivenName = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "Initials"))
			{
			this._Initials = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "IsRecognized"))
			{
			this._IsRecognized = Convert.ToBoolean(fieldValue);
			return;
			}
			if( string.Equals(fieldName, "Issuer"))
			{
			this._Issuer = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "IssuersXML"))
			{
			this._IssuersXML = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "KeyUsage"))
			{
			this._KeyUsage = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "OCSPLocation"))
			{
			this._OCSPLocation = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "RegisterCompany"))
			{
			this._RegisterCompany = Convert.ToBoolean(fieldValue);
			return;
			}
			if( string.Equals(fieldName, "RegisterUser"))
			{
			this._RegisterUser = Convert.ToBoolean(fieldValue);
			return;
			}
			if( string.Equals(fieldName, "RepresentativeEmail"))
			{
			this._RepresentativeEmail = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "RepresentativeId"))
			{
			this._RepresentativeId = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "RepresentativeName"))
			{
			this._RepresentativeName = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "SerialNumber"))
			{
			this._SerialNumber = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "SignDocuments"))
			{
			this._SignDocuments = Convert.ToBoolean(fieldValue);
			return;
			}
			if( string.Equals(fieldName, "SignDocumentsWithRepresentation"))
			{
			this._SignDocumentsWithRepresentation = Convert.ToBoolean(fieldValue);
			return;
			}
			if( string.Equals(fieldName, "Subject"))
			{
			this._Subject = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "SurName"))
			{
			this._SurName = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "TermsOfUse"))
			{
			this._TermsOfUse = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "ThumbPrint"))
			{
			this._ThumbPrint = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "Title"))
			{
			this._Title = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UID"))
			{
			this._UID = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UserAddress"))
			{
			this._UserAddress = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UserCity"))
			{
			this._UserCity = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UserCountry"))
			{
			this._UserCountry = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UserEmail"))
			{
			this._UserEmail = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UserFiscalId"))
			{
			this._UserFiscalId = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UserId"))
			{
			this._UserId = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UserLocation"))
			{
			this._UserLocation = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UserPostalCode"))
			{
			this._UserPostalCode = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "UserState"))
			{
			this._UserState = fieldValue;
			return;
			}
			if( string.Equals(fieldName, "ValidFrom"))
			{
			this._ValidFrom = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			return;
			}
			if( string.Equals(fieldName, "ValidTo"))
			{
			this._ValidTo = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			return;
			}
			if( string.Equals(fieldName, "Validity"))
			{
			this._Validity = (ValidityEnum)Enum.Parse(typeof(ValidityEnum), fieldValue);
			return;
			}
		}

		/// <summary>
		/// Reads the field value from the given xml reader.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="elemConfig"></param>
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
		{
			if( string.Equals(fieldName, "AuthenticateUser"))
			{
			reader.Read();
			this.AuthenticateUser = Convert.ToBoolean(reader.Value);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "BinaryData"))
			{
			reader.Read();
			this.BinaryData = Convert.FromBase64String(reader.Value);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "PELDAVELAddress"))
			{
			reader.Read();
			this.PELDAVELAddress = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CertificateProfile"))
			{
			reader.Read();
			this.CertificateProfile = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CertificateQualificationType"))
			{
			reader.Read();
			this.CertificateQualificationType = (CertificateQualificationTypeEnum)Enum.Parse(typeof(CertificateQualificationTypeEnum), reader.Value);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CertificateSerialNumber"))
			{
			reader.Read();
			this.CertificateSerialNumber = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "Code"))
			{
			reader.Read();
			this.Code = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CompanyAddress"))
			{
			reader.Read();
			this.CompanyAddress = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CompanyCity"))
			{
			reader.Read();
			this.CompanyCity = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CompanyCountry"))
			{
			reader.Read();
			this.CompanyCountry = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CompanyEmail"))
			{
			reader.Read();
			this.CompanyEmail = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CompanyFiscalId"))
			{
			reader.Read();
			this.CompanyFiscalId = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CompanyLocation"))
			{
			reader.Read();
			this.CompanyLocation = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CompanyName"))
			{
			reader.Read();
			this.CompanyName = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CompanyPostalCode"))
			{
			reader.Read();
			this.CompanyPostalCode = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "CompanyState"))
			{
			reader.Read();
			this.CompanyState = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "DataEncryption"))
			{
			reader.Read();
			this.DataEncryption = Convert.ToBoolean(reader.Value);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "Department"))
			{
			reader.Read();
			this.Department = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "DistinguishedNameQualifier"))
			{
			reader.Read();
			this.DistinguishedNameQualifier = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "DomainComponent"))
			{
			reader.Read();
			this.DomainComponent = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "Entitlement"))
			{
			reader.Read();
			this.Entitlement = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "FullName"))
			{
			reader.Read();
			this.FullName = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "Generation"))
			{
			reader.Read();
			this.Generation = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "GivenName"))
			{
			reader.Read();
			this.GivenName = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "Initials"))
			{
			reader.Read();
			this.Initials = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "IsRecognized"))
			{
			reader.Read();
			this.IsRecognized = Convert.ToBoolean(reader.Value);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "Issuer"))
			{
			reader.Read();
			this.Issuer = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "IssuersXML"))
			{
			reader.Read();
			this.IssuersXML = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "KeyUsage"))
			{
			reader.Read();
			this.KeyUsage = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "OCSPLocation"))
			{
			reader.Read();
			this.OCSPLocation = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "RegisterCompany"))
			{
			reader.Read();
			this.RegisterCompany = Convert.ToBoolean(reader.Value);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "RegisterUser"))
			{
			reader.Read();
			this.RegisterUser = Convert.ToBoolean(reader.Value);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "RepresentativeEmail"))
			{
			reader.Read();
			this.RepresentativeEmail = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "RepresentativeId"))
			{
			reader.Read();
			this.RepresentativeId = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "RepresentativeName"))
			{
			reader.Read();
			this.RepresentativeName = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "SerialNumber"))
			{
			reader.Read();
			this.SerialNumber = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "SignDocuments"))
			{
			reader.Read();
			this.SignDocuments = Convert.ToBoolean(reader.Value);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "SignDocumentsWithRepresentation"))
			{
			reader.Read();
			this.SignDocumentsWithRepresentation = Convert.ToBoolean(reader.Value);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "Subject"))
			{
			reader.Read();
			this.Subject = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "SurName"))
			{
			reader.Read();
			this.SurName = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "TermsOfUse"))
			{
			reader.Read();
			this.TermsOfUse = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "ThumbPrint"))
			{
			reader.Read();
			this.ThumbPrint = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "Title"))
			{
			reader.Read();
			this.Title = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UID"))
			{
			reader.Read();
			this.UID = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UserAddress"))
			{
			reader.Read();
			this.UserAddress = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UserCity"))
			{
			reader.Read();
			this.UserCity = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UserCountry"))
			{
			reader.Read();
			this.UserCountry = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UserEmail"))
			{
			reader.Read();
			this.UserEmail = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UserFiscalId"))
			{
			reader.Read();
			this.UserFiscalId = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UserId"))
			{
			reader.Read();
			this.UserId = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UserLocation"))
			{
			reader.Read();
			this.UserLocation = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UserPostalCode"))
			{
			reader.Read();
			this.UserPostalCode = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "UserState"))
			{
			reader.Read();
			this.UserState = reader.Value;
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "ValidFrom"))
			{
			reader.Read();
			this.ValidFrom = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "ValidTo"))
			{
			reader.Read();
			this.ValidTo = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			reader.Read();
			return;
			}
			if( string.Equals(fieldName, "Validity"))
			{
			reader.Read();
			this.Validity = (ValidityEnum)Enum.Parse(typeof(ValidityEnum), reader.Value);
			reader.Read();
			return;
			}
		}

		/// <summary>
		/// Sets an aggregated object.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="value">The entity.</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Gets the aggregations information.
		/// </summary>
		/// <returns></returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> toRet = new List<AggregationPropertyInformation>();
			
			return toRet;	
		}
		
		/// <summary>
		/// Marks the composition entities as New
		/// </summary>
		/// <param name="deep">if set to <c>true</c> the marks will be made as deep (not only for the first level, but for the entire tree). </param>
		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes an instance of the <code>BusinessCertificateReceiver</code> class.
		/// </summary>		
		protected BusinessCertificateReceiverGenerated()
		{
		}
		#endregion
		#region Validation
		
		/// <summary>
		/// Performs specific validation for the current instance.
		/// </summary>
		public virtual void Validate()
		{
			}
		#endregion
	}
}
