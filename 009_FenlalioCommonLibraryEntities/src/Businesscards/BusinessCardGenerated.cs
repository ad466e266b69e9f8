namespace Fenlalio.CommonLibrary.Entities.Businesscards
{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Configuration;
	
	using System.Xml;
	using System.Xml.XPath;
	using System.Xml.Schema;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	
	using System.Data;
	using System.Transactions;
	
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Serialization;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.EntitiesBase;

	/// <summary>
	/// This represents the entity <see cref="BusinessCard"/>.
	/// </summary>
	[Serializable()]
	[GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 408611449, XmlElementName = CLASS_NAME)]
	public abstract class BusinessCardGenerated : BaseEntity
	{
		// Constants
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Businesscards.BusinessCard";
		public const string ENTITY_NAME = "BusinessCard";

		// Private properties and their corrispective public accessors
		private string _CompanyCode;
		private string _CompanyName;
		private string _LogoHash;
		private string _LogoImage;
		private string _LogoURL;
		private string _OriginalLogoHash;
		private string _OriginalLogoName;
		private string _WebAddress;
		private string _VAT;
		private string _Category;
		private string _CategoryDescription;
		private string _CategoryVersion;
		private string _CategoryNorm;
		private string _Country;
		private string _CountryDescription;
		private string _CountryDivision;
		private int? _Recommendations;
		private double? _CompanyRating;
		private bool? _FenlalioTrust;
		private long? _FenlalioTrustDocumentId;
		private string _Favourite;
		private bool? _Habitual;
		private Fenlalio.CommonLibrary.Entities.Common.ServiceEnumEnum? _Service;
		private decimal? _FiscalYearRevenue;
		private string _FinancialCurrencyCode;
		private bool _Inability;
		private long? _InabilityId;
		private string _PhoneNumber;
		private string _FaxNumber;
		private string _EmailAddress;
		private bool _IsActive;
		private string _DUNS;
		private long? _MembershipId;
		private Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum? _MembershipState;
		private bool? _ShouldDisplayInability;
		private bool? _IsSupplier;
		private bool? _IsGroup;

		// Metadata properties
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

		// Serialization section
		private static Object _xmlConfigLockObj = new Object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		public virtual string CompanyCode
    	{
    		get { return _CompanyCode; }
    		set 
    		{ 
    			if (!CompareProperty(_CompanyCode, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("CompanyCode", _CompanyCode);	
		            // Set the new value the property
    				_CompanyCode = value; 
    			}
    		}
    	}

		public virtual string CompanyName
    	{
    		get { return _CompanyName; }
    		set 
    		{ 
    			if (!CompareProperty(_CompanyName, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("CompanyName", _CompanyName);	
		            // Set the new value the property
    				_CompanyName = value; 
    			}
    		}
    	}

		public virtual string LogoHash
    	{
    		get { return _LogoHash; }
    		set 
    		{ 
    			if (!CompareProperty(_LogoHash, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("LogoHash", _LogoHash);	
		            // Set the new value the property
    				_LogoHash = value; 
    			}
    		}
    	}

		public virtual string LogoImage
    	{
    		get { return _LogoImage; }
    		set 
    		{ 
    			if (!CompareProperty(_LogoImage, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("LogoImage", _LogoImage);	
		            // Set the new value the property
    				_LogoImage = value; 
    			}
    		}
    	}

		public virtual string LogoURL
    	{
    		get { return _LogoURL; }
    		set 
    		{ 
    			if (!CompareProperty(_LogoURL, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("LogoURL", _LogoURL);	
		            // Set the new value the property
    				_LogoURL = value; 
    			}
    		}
    	}

		public virtual string OriginalLogoHash
    	{
    		get { return _OriginalLogoHash; }
    		set 
    		{ 
    			if (!CompareProperty(_OriginalLogoHash, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("OriginalLogoHash", _OriginalLogoHash);	
		            // Set the new value the property
    				_OriginalLogoHash = value; 
    			}
    		}
    	}

		public virtual string OriginalLogoName
    	{
    		get { return _OriginalLogoName; }
    		set 
    		{ 
    			if (!CompareProperty(_OriginalLogoName, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("OriginalLogoName", _OriginalLogoName);	
		            // Set the new value the property
    				_OriginalLogoName = value; 
    			}
    		}
    	}

		public virtual string WebAddress
    	{
    		get { return _WebAddress; }
    		set 
    		{ 
    			if (!CompareProperty(_WebAddress, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("WebAddress", _WebAddress);	
		            // Set the new value the property
    				_WebAddress = value; 
    			}
    		}
    	}

		public virtual string VAT
    	{
    		get { return _VAT; }
    		set 
    		{ 
    			if (!CompareProperty(_VAT, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("VAT", _VAT);	
		            // Set the new value the property
    				_VAT = value; 
    			}
    		}
    	}

		public virtual string Category
    	{
    		get { return _Category; }
    		set 
    		{ 
    			if (!CompareProperty(_Category, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("Category", _Category);	
		            // Set the new value the property
    				_Category = value; 
    			}
    		}
    	}

		public virtual string CategoryDescription
    	{
    		get { return _CategoryDescription; }
    		set 
    		{ 
    			if (!CompareProperty(_CategoryDescription, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("CategoryDescription", _CategoryDescription);	
		            // Set the new value the property
    				_CategoryDescription = value; 
    			}
    		}
    	}

		public virtual string CategoryVersion
    	{
    		get { return _CategoryVersion; }
    		set 
    		{ 
    			if (!CompareProperty(_CategoryVersion, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("CategoryVersion", _CategoryVersion);	
		            // Set the new value the property
    				_CategoryVersion = value; 
    			}
    		}
    	}

		public virtual string CategoryNorm
    	{
    		get { return _CategoryNorm; }
    		set 
    		{ 
    			if (!CompareProperty(_CategoryNorm, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("CategoryNorm", _CategoryNorm);	
		            // Set the new value the property
    				_CategoryNorm = value; 
    			}
    		}
    	}

		public virtual string Country
    	{
    		get { return _Country; }
    		set 
    		{ 
    			if (!CompareProperty(_Country, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("Country", _Country);	
		            // Set the new value the property
    				_Country = value; 
    			}
    		}
    	}

		public virtual string CountryDescription
    	{
    		get { return _CountryDescription; }
    		set 
    		{ 
    			if (!CompareProperty(_CountryDescription, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("CountryDescription", _CountryDescription);	
		            // Set the new value the property
    				_CountryDescription = value; 
    			}
    		}
    	}

		public virtual string CountryDivision
    	{
    		get { return _CountryDivision; }
    		set 
    		{ 
    			if (!CompareProperty(_CountryDivision, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("CountryDivision", _CountryDivision);	
		            // Set the new value the property
    				_CountryDivision = value; 
    			}
    		}
    	}

		public virtual int? Recommendations
    	{
    		get { return _Recommendations; }
    		set 
    		{ 
    			if (!CompareProperty(_Recommendations, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("Recommendations", _Recommendations);	
		            // Set the new value the property
    				_Recommendations = value; 
    			}
    		}
    	}

		public virtual double? CompanyRating
    	{
    		get { return _CompanyRating; }
    		set 
    		{ 
    			if (!CompareProperty(_CompanyRating, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("CompanyRating", _CompanyRating);	
		            // Set the new value the property
    				_CompanyRating = value; 
    			}
    		}
    	}

		public virtual bool? FenlalioTrust
    	{
    		get { return _FenlalioTrust; }
    		set 
    		{ 
    			if (!CompareProperty(_FenlalioTrust, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("FenlalioTrust", _FenlalioTrust);	
		            // Set the new value the property
    				_FenlalioTrust = value; 
    			}
    		}
    	}

		public virtual long? FenlalioTrustDocumentId
    	{
    		get { return _FenlalioTrustDocumentId; }
    		set 
    		{ 
    			if (!CompareProperty(_FenlalioTrustDocumentId, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("FenlalioTrustDocumentId", _FenlalioTrustDocumentId);	
		            // Set the new value the property
    				_FenlalioTrustDocumentId = value; 
    			}
    		}
    	}

		public virtual string Favourite
    	{
    		get { return _Favourite; }
    		set 
    		{ 
    			if (!CompareProperty(_Favourite, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("Favourite", _Favourite);	
		            // Set the new value the property
    				_Favourite = value; 
    			}
    		}
    	}

		public virtual bool? Habitual
    	{
    		get { return _Habitual; }
    		set 
    		{ 
    			if (!CompareProperty(_Habitual, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("Habitual", _Habitual);	
		            // Set the new value the property
    				_Habitual = value; 
    			}
    		}
    	}

		public virtual Fenlalio.CommonLibrary.Entities.Common.ServiceEnumEnum? Service
    	{
    		get { return _Service; }
    		set 
    		{ 
    			if (!CompareProperty(_Service, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("Service", _Service);	
		            // Set the new value the property
    				_Service = value; 
    			}
    		}
    	}

		public virtual decimal? FiscalYearRevenue
    	{
    		get { return _FiscalYearRevenue; }
    		set 
    		{ 
    			if (!CompareProperty(_FiscalYearRevenue, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("FiscalYearRevenue", _FiscalYearRevenue);	
		            // Set the new value the property
    				_FiscalYearRevenue = value; 
    			}
    		}
    	}

		public virtual string FinancialCurrencyCode
    	{
    		get { return _FinancialCurrencyCode; }
    		set 
    		{ 
    			if (!CompareProperty(_FinancialCurrencyCode, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("FinancialCurrencyCode", _FinancialCurrencyCode);	
		            // Set the new value the property
    				_FinancialCurrencyCode = value; 
    			}
    		}
    	}

		public virtual bool Inability
    	{
    		get { return _Inability; }
    		set 
    		{ 
    			if (!CompareProperty(_Inability, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("Inability", _Inability);	
		            // Set the new value the property
    				_Inability = value; 
    			}
    		}
    	}

		public virtual long? InabilityId
    	{
    		get { return _InabilityId; }
    		set 
    		{ 
    			if (!CompareProperty(_InabilityId, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("InabilityId", _InabilityId);	
		            // Set the new value the property
    				_InabilityId = value; 
    			}
    		}
    	}

		public virtual string PhoneNumber
    	{
    		get { return _PhoneNumber; }
    		set 
    		{ 
    			if (!CompareProperty(_PhoneNumber, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("PhoneNumber", _PhoneNumber);	
		            // Set the new value the property
    				_PhoneNumber = value; 
    			}
    		}
    	}

		public virtual string FaxNumber
    	{
    		get { return _FaxNumber; }
    		set 
    		{ 
    			if (!CompareProperty(_FaxNumber, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("FaxNumber", _FaxNumber);	
		            // Set the new value the property
    				_FaxNumber = value; 
    			}
    		}
    	}

		public virtual string EmailAddress
    	{
    		get { return _EmailAddress; }
    		set 
    		{ 
    			if (!CompareProperty(_EmailAddress, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("EmailAddress", _EmailAddress);	
		            // Set the new value the property
    				_EmailAddress = value; 
    			}
    		}
    	}

		public virtual bool IsActive
    	{
    		get { return _IsActive; }
    		set 
    		{ 
    			if (!CompareProperty(_IsActive, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("IsActive", _IsActive);	
		            // Set the new value the property
    				_IsActive = value; 
    			}
    		}
    	}

		public virtual string DUNS
    	{
    		get { return _DUNS; }
    		set 
    		{ 
    			if (!CompareProperty(_DUNS, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("DUNS", _DUNS);	
		            // Set the new value the property
    				_DUNS = value; 
    			}
    		}
    	}

		public virtual long? MembershipId
    	{
    		get { return _MembershipId; }
    		set 
    		{ 
    			if (!CompareProperty(_MembershipId, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("MembershipId", _MembershipId);	
		            // Set the new value the property
    				_MembershipId = value; 
    			}
    		}
    	}

		public virtual Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum? MembershipState
    	{
    		get { return _MembershipState; }
    		set 
    		{ 
    			if (!CompareProperty(_MembershipState, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("MembershipState", _MembershipState);	
		            // Set the new value the property
    				_MembershipState = value; 
    			}
    		}
    	}

		public virtual bool? ShouldDisplayInability
    	{
    		get { return _ShouldDisplayInability; }
    		set 
    		{ 
    			if (!CompareProperty(_ShouldDisplayInability, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("ShouldDisplayInability", _ShouldDisplayInability);	
		            // Set the new value the property
    				_ShouldDisplayInability = value; 
    			}
    		}
    	}

		public virtual bool? IsSupplier
    	{
    		get { return _IsSupplier; }
    		set 
    		{ 
    			if (!CompareProperty(_IsSupplier, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("IsSupplier", _IsSupplier);	
		            // Set the new value the property
    				_IsSupplier = value; 
    			}
    		}
    	}

		public virtual bool? IsGroup
    	{
    		get { return _IsGroup; }
    		set 
    		{ 
    			if (!CompareProperty(_IsGroup, value))
    			{
    				// Keep a copy of the field value
    				AddPersistenceValue("IsGroup", _IsGroup);	
		            // Set the new value the property
    				_IsGroup = value; 
    			}
    		}
    	}

		// Primary key of the BusinessCard
		public override string GetEntityUniqueCode
		{
			get
			{
				// Default implementation, may be overriden by custom code
				return Id.ToString();
			}
		}
		
		// BusinessCardData        
        private static BusinessCardRepository repository;
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
        
		public static BusinessCardRepository Repository
		{
			// double checked locking optimization
		    get {
				if (repository == null)
				{
					lock(typeof(Fenlalio.CommonLibrary.Entities.Businesscards.BusinessCard))
					{
						if (repository == null)
						{
		                	BusinessCardRepository newRepository = new BusinessCardRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
					
				}
		        return repository; 
		    }
		    set { repository = value; }
		}
		/// <summary>
        /// Persists the BusinessCard to the database
        /// </summary>
        public override void Persist()
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((BusinessCard) this);
                OnAfterPersist();
                scope.Complete();
            }
        }
        
        /// <summary>
        /// Deletes the BusinessCard from the database
        /// </summary>
        public override void Delete()
        {
            using (var scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((BusinessCard) this);
                OnAfterPersist();
                scope.Complete();
            }
        }
		
		/// <summary>
        /// Deep clones the entity will all it's aggregate objects.
        /// </summary>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Deep clones the entity will all it's aggregate objects.
        /// </summary>
        public virtual BusinessCard Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration()
                {
                    MarkAsNew = markAsNew
                });
        }

        /// <summary>
        /// Deep clones the entity will all it's aggregate objects.
        /// </summary>
        public virtual BusinessCard Clone(EntityCloneConfiguration configuration)
        {
            BusinessCard retValue = new BusinessCard();
            if (configuration.CleanParents)
                configuration.CleanParents = false;
			retValue.Category = this.Category;
			retValue.CategoryDescription = this.CategoryDescription;
			retValue.CategoryNorm = this.CategoryNorm;
			retValue.CategoryVersion = this.CategoryVersion;
			retValue.CompanyCode = this.CompanyCode;
			retValue.CompanyName = this.CompanyName;
			retValue.CompanyRating = this.CompanyRating;
			retValue.Country = this.Country;
			retValue.CountryDescription = this.CountryDescription;
			retValue.CountryDivision = this.CountryDivision;
			retValue.DUNS = this.DUNS;
			retValue.EmailAddress = this.EmailAddress;
			retValue.Favourite = this.Favourite;
			retValue.FaxNumber = this.FaxNumber;
			retValue.FinancialCurrencyCode = this.FinancialCurrencyCode;
			retValue.FiscalYearRevenue = this.FiscalYearRevenue;
			retValue.Habitual = this.Habitual;
			retValue.Id = this.Id;
			retValue.Inability = this.Inability;
			retValue.InabilityId = this.InabilityId;
			retValue.IsActive = this.IsActive;
			retValue.IsGroup = this.IsGroup;
			retValue.IsSupplier = this.IsSupplier;
			retValue.LogoHash = this.LogoHash;
			retValue.LogoImage = this.LogoImage;
			retValue.LogoURL = this.LogoURL;
			retValue.MembershipId = this.MembershipId;
			retValue.MembershipState = this.MembershipState;
			retValue.OriginalLogoHash = this.OriginalLogoHash;
			retValue.OriginalLogoName = this.OriginalLogoName;
			retValue.PhoneNumber = this.PhoneNumber;
			retValue.Recommendations = this.Recommendations;
			retValue.Service = this.Service;
			retValue.ShouldDisplayInability = this.ShouldDisplayInability;
			retValue.VAT = this.VAT;
			retValue.VersionNumber = this.VersionNumber;
			retValue.FenlalioTrust = this.FenlalioTrust;
			retValue.FenlalioTrustDocumentId = this.FenlalioTrustDocumentId;
			retValue.WebAddress = this.WebAddress;
            if (configuration.MarkAsNew)
            {
                retValue.MarkNew();
                retValue.Id = BaseEntity.GenerateRandomId();
            }
            return retValue;
        }
        
        /// <summary>
        /// Produces an integer value that will be kinda unique for a 
        /// type of object. It is used during serialization in order to help 
        /// identify the type of the serialized object instance.
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
        	return 408611449;
        }
        
        /// <summary>
        /// The name of the XML element used for serialization 
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

		protected override void SerializeFields (BinaryWriter bw)
		{
			if (Category != null){
					bw.Write((short) 2);
					bw.Write(Category);
			}
			if (CategoryDescription != null){
					bw.Write((short) 3);
					bw.Write(CategoryDescription);
			}
			if (CategoryNorm != null){
					bw.Write((short) 4);
					bw.Write(CategoryNorm);
			}
			if (CategoryVersion != null){
					bw.Write((short) 5);
					bw.Write(CategoryVersion);
			}
			if (CompanyCode != null){
					bw.Write((short) 6);
					bw.Write(CompanyCode);
			}
			if (CompanyName != null){
					bw.Write((short) 7);
					bw.Write(CompanyName);
			}
			if (CompanyRating != null){
					bw.Write((short) 8);
					bw.Write(CompanyRating.Value);
			}
			if (Country != null){
					bw.Write((short) 9);
					bw.Write(Country);
			}
			if (CountryDescription != null){
					bw.Write((short) 10);
					bw.Write(CountryDescription);
			}
			if (CountryDivision != null){
					bw.Write((short) 11);
					bw.Write(CountryDivision);
			}
			if (DUNS != null){
					bw.Write((short) 19);
					bw.Write(DUNS);
			}
			if (EmailAddress != null){
					bw.Write((short) 20);
					bw.Write(EmailAddress);
			}
			if (Favourite != null){
					bw.Write((short) 21);
					bw.Write(Favourite);
			}
			if (FaxNumber != null){
					bw.Write((short) 22);
					bw.Write(FaxNumber);
			}
			if (FinancialCurrencyCode != null){
					bw.Write((short) 23);
					bw.Write(FinancialCurrencyCode);
			}
			if (FiscalYearRevenue != null){
					bw.Write((short) 24);
					bw.Write(FiscalYearRevenue.Value);
			}
			if (Habitual != null){
					bw.Write((short) 25);
					bw.Write(Habitual.Value);
			}
			bw.Write((short) 27);
			bw.Write(Inability);
			if (InabilityId != null){
					bw.Write((short) 28);
					bw.Write(InabilityId.Value);
			}
			bw.Write((short) 29);
			bw.Write(IsActive);
			if (IsGroup != null){
					bw.Write((short) 30);
					bw.Write(IsGroup.Value);
			}
			if (IsSupplier != null){
					bw.Write((short) 31);
					bw.Write(IsSupplier.Value);
			}
			if (LogoHash != null){
					bw.Write((short) 32);
					bw.Write(LogoHash);
			}
			if (LogoImage != null){
					bw.Write((short) 33);
					bw.Write(LogoImage);
			}
			if (LogoURL != null){
					bw.Write((short) 34);
					bw.Write(LogoURL);
			}
			if (MembershipId != null){
					bw.Write((short) 35);
					bw.Write(MembershipId.Value);
			}
			if (MembershipState != null){
					bw.Write((short) 36);
					bw.Write(MembershipState.Value.GetHashCode());
			}
			if (OriginalLogoHash != null){
					bw.Write((short) 37);
					bw.Write(OriginalLogoHash);
			}
			if (OriginalLogoName != null){
					bw.Write((short) 38);
					bw.Write(OriginalLogoName);
			}
			if (PhoneNumber != null){
					bw.Write((short) 40);
					bw.Write(PhoneNumber);
			}
			if (Recommendations != null){
					bw.Write((short) 41);
					bw.Write(Recommendations.Value);
			}
			if (Service != null){
					bw.Write((short) 42);
					bw.Write(Service.Value.GetHashCode());
			}
			if (ShouldDisplayInability != null){
					bw.Write((short) 43);
					bw.Write(ShouldDisplayInability.Value);
			}
			if (VAT != null){
					bw.Write((short) 44);
					bw.Write(VAT);
			}
			if (FenlalioTrust != null){
					bw.Write((short) 53);
					bw.Write(FenlalioTrust.Value);
			}
			if (FenlalioTrustDocumentId != null){
					bw.Write((short) 54);
					bw.Write(FenlalioTrustDocumentId.Value);
			}
			if (WebAddress != null){
					bw.Write((short) 55);
					bw.Write(WebAddress);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {        	
            short fieldToken = br.ReadInt16();
            while (	fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN 
            		&& fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
        		if (fieldToken == 0)
					base.DeserializeFieldsFromBinary(br);
				else if (fieldToken == 2)
					Category = br.ReadString();
				else if (fieldToken == 3)
					CategoryDescription = br.ReadString();
				else if (fieldToken == 4)
					CategoryNorm = br.ReadString();
				else if (fieldToken == 5)
					CategoryVersion = br.ReadString();
				else if (fieldToken == 6)
					CompanyCode = br.ReadString();
				else if (fieldToken == 7)
					CompanyName = br.ReadString();
				else if (fieldToken == 8)
					CompanyRating = br.ReadDouble();
				else if (fieldToken == 9)
					Country = br.ReadString();
				else if (fieldToken == 10)
					CountryDescription = br.ReadString();
				else if (fieldToken == 11)
					CountryDivision = br.ReadString();
				else if (fieldToken == 19)
					DUNS = br.ReadString();
				else if (fieldToken == 20)
					EmailAddress = br.ReadString();
				else if (fieldToken == 21)
					Favourite = br.ReadString();
				else if (fieldToken == 22)
					FaxNumber = br.ReadString();
				else if (fieldToken == 23)
					FinancialCurrencyCode = br.ReadString();
				else if (fieldToken == 24)
					FiscalYearRevenue = br.ReadDecimal();
				else if (fieldToken == 25)
					Habitual = br.ReadBoolean();
				else if (fieldToken == 27)
					Inability = br.ReadBoolean();
				else if (fieldToken == 28)
					InabilityId = br.ReadInt64();
				else if (fieldToken == 29)
					IsActive = br.ReadBoolean();
				else if (fieldToken == 30)
					IsGroup = br.ReadBoolean();
				else if (fieldToken == 31)
					IsSupplier = br.ReadBoolean();
				else if (fieldToken == 32)
					LogoHash = br.ReadString();
				else if (fieldToken == 33)
					LogoImage = br.ReadString();
				else if (fieldToken == 34)
					LogoURL = br.ReadString();
				else if (fieldToken == 35)
					MembershipId = br.ReadInt64();
				else if (fieldToken == 36)
					MembershipState = (Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum) (br.ReadInt32());
				else if (fieldToken == 37)
					OriginalLogoHash = br.ReadString();
				else if (fieldToken == 38)
					OriginalLogoName = br.ReadString();
				else if (fieldToken == 40)
					PhoneNumber = br.ReadString();
				else if (fieldToken == 41)
					Recommendations = br.ReadInt32();
				else if (fieldToken == 42)
					Service = (Fenlalio.CommonLibrary.Entities.Common.ServiceEnumEnum) (br.ReadInt32());
				else if (fieldToken == 43)
					ShouldDisplayInability = br.ReadBoolean();
				else if (fieldToken == 44)
					VAT = br.ReadString();
				else if (fieldToken == 53)
					FenlalioTrust = br.ReadBoolean();
				else if (fieldToken == 54)
					FenlalioTrustDocumentId = br.ReadInt64();
				else if (fieldToken == 55)
					WebAddress = br.ReadString();

				fieldToken = br.ReadInt16();
			}
        }
         
		
        /// <summary>
        /// The serialization of a field as an xml attribute
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="config"></param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (fieldName == "Category" && Category != null)
			{
				writer.WriteAttributeString(attributeName, Category.ToString());
				return;
			} 

			if (fieldName == "CategoryDescription" && CategoryDescription != null)
			{
				writer.WriteAttributeString(attributeName, CategoryDescription.ToString());
				return;
			} 

			if (fieldName == "CategoryNorm" && CategoryNorm != null)
			{
				writer.WriteAttributeString(attributeName, CategoryNorm.ToString());
				return;
			} 

			if (fieldName == "CategoryVersion" && CategoryVersion != null)
			{
				writer.WriteAttributeString(attributeName, CategoryVersion.ToString());
				return;
			} 

			if (fieldName == "CompanyCode" && CompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				return;
			} 

			if (fieldName == "CompanyName" && CompanyName != null)
			{
				writer.WriteAttributeString(attributeName, CompanyName.ToString());
				return;
			} 

			if (fieldName == "CompanyRating" && CompanyRating != null)
			{
				writer.WriteAttributeString(attributeName, _CompanyRating.Value.ToString("R",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			} 

			if (fieldName == "Country" && Country != null)
			{
				writer.WriteAttributeString(attributeName, Country.ToString());
				return;
			} 

			if (fieldName == "CountryDescription" && CountryDescription != null)
			{
				writer.WriteAttributeString(attributeName, CountryDescription.ToString());
				return;
			} 

			if (fieldName == "CountryDivision" && CountryDivision != null)
			{
				writer.WriteAttributeString(attributeName, CountryDivision.ToString());
				return;
			} 

			if (fieldName == "DUNS" && DUNS != null)
			{
				writer.WriteAttributeString(attributeName, DUNS.ToString());
				return;
			} 

			if (fieldName == "EmailAddress" && EmailAddress != null)
			{
				writer.WriteAttributeString(attributeName, EmailAddress.ToString());
				return;
			} 

			if (fieldName == "Favourite" && Favourite != null)
			{
				writer.WriteAttributeString(attributeName, Favourite.ToString());
				return;
			} 

			if (fieldName == "FaxNumber" && FaxNumber != null)
			{
				writer.WriteAttributeString(attributeName, FaxNumber.ToString());
				return;
			} 

			if (fieldName == "FinancialCurrencyCode" && FinancialCurrencyCode != null)
			{
				writer.WriteAttributeString(attributeName, FinancialCurrencyCode.ToString());
				return;
			} 

			if (fieldName == "FiscalYearRevenue" && FiscalYearRevenue != null)
			{
				writer.WriteAttributeString(attributeName, _FiscalYearRevenue.Value.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			} 

			if (fieldName == "Habitual" && Habitual != null)
			{
				writer.WriteAttributeString(attributeName, Habitual.ToString());
				return;
			} 

			if (fieldName == "Inability")
			{
				writer.WriteAttributeString(attributeName, Inability.ToString());
				return;
			} 

			if (fieldName == "InabilityId" && InabilityId != null)
			{
				writer.WriteAttributeString(attributeName, _InabilityId.Value.ToString());
				return;
			} 

			if (fieldName == "IsActive")
			{
				writer.WriteAttributeString(attributeName, IsActive.ToString());
				return;
			} 

			if (fieldName == "IsGroup" && IsGroup != null)
			{
				writer.WriteAttributeString(attributeName, IsGroup.ToString());
				return;
			} 

			if (fieldName == "IsSupplier" && IsSupplier != null)
			{
				writer.WriteAttributeString(attributeName, IsSupplier.ToString());
				return;
			} 

			if (fieldName == "LogoHash" && LogoHash != null)
			{
				writer.WriteAttributeString(attributeName, LogoHash.ToString());
				return;
			} 

			if (fieldName == "LogoImage" && LogoImage != null)
			{
				writer.WriteAttributeString(attributeName, LogoImage.ToString());
				return;
			} 

			if (fieldName == "LogoURL" && LogoURL != null)
			{
				writer.WriteAttributeString(attributeName, LogoURL.ToString());
				return;
			} 

			if (fieldName == "MembershipId" && MembershipId != null)
			{
				writer.WriteAttributeString(attributeName, _MembershipId.Value.ToString());
				return;
			} 

			if (fieldName == "MembershipState" && MembershipState != null)
			{
				writer.WriteAttributeString(attributeName, MembershipState.ToString());
				return;
			} 

			if (fieldName == "OriginalLogoHash" && OriginalLogoHash != null)
			{
				writer.WriteAttributeString(attributeName, OriginalLogoHash.ToString());
				return;
			} 

			if (fieldName == "OriginalLogoName" && OriginalLogoName != null)
			{
				writer.WriteAttributeString(attributeName, OriginalLogoName.ToString());
				return;
			} 

			if (fieldName == "PhoneNumber" && PhoneNumber != null)
			{
				writer.WriteAttributeString(attributeName, PhoneNumber.ToString());
				return;
			} 

			if (fieldName == "Recommendations" && Recommendations != null)
			{
				writer.WriteAttributeString(attributeName, _Recommendations.Value.ToString());
				return;
			} 

			if (fieldName == "Service" && Service != null)
			{
				writer.WriteAttributeString(attributeName, Service.ToString());
				return;
			} 

			if (fieldName == "ShouldDisplayInability" && ShouldDisplayInability != null)
			{
				writer.WriteAttributeString(attributeName, ShouldDisplayInability.ToString());
				return;
			} 

			if (fieldName == "VAT" && VAT != null)
			{
				writer.WriteAttributeString(attributeName, VAT.ToString());
				return;
			} 

			if (fieldName == "FenlalioTrust" && FenlalioTrust != null)
			{
				writer.WriteAttributeString(attributeName, FenlalioTrust.ToString());
				return;
			} 

			if (fieldName == "FenlalioTrustDocumentId" && FenlalioTrustDocumentId != null)
			{
				writer.WriteAttributeString(attributeName, _FenlalioTrustDocumentId.Value.ToString());
				return;
			} 

			if (fieldName == "WebAddress" && WebAddress != null)
			{
				writer.WriteAttributeString(attributeName, WebAddress.ToString());
				return;
			} 
          }
    

        /// <summary>
        /// The serialization of a field as an xml attribute
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="config"></param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,string currentPath,XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
			if (fieldName == "Category" && Category != null)
			{
				writer.WriteAttributeString(attributeName, Category.ToString());
				return;
			} 

			if (fieldName == "CategoryDescription" && CategoryDescription != null)
			{
				writer.WriteAttributeString(attributeName, CategoryDescription.ToString());
				return;
			} 

			if (fieldName == "CategoryNorm" && CategoryNorm != null)
			{
				writer.WriteAttributeString(attributeName, CategoryNorm.ToString());
				return;
			} 

			if (fieldName == "CategoryVersion" && CategoryVersion != null)
			{
				writer.WriteAttributeString(attributeName, CategoryVersion.ToString());
				return;
			} 

			if (fieldName == "CompanyCode" && CompanyCode != null)
			{
				writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				return;
			} 

			if (fieldName == "CompanyName" && CompanyName != null)
			{
				writer.WriteAttributeString(attributeName, CompanyName.ToString());
				return;
			} 

			if (fieldName == "CompanyRating" && CompanyRating != null)
			{
				writer.WriteAttributeString(attributeName, _CompanyRating.Value.ToString("R",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			} 

			if (fieldName == "Country" && Country != null)
			{
				writer.WriteAttributeString(attributeName, Country.ToString());
				return;
			} 

			if (fieldName == "CountryDescription" && CountryDescription != null)
			{
				writer.WriteAttributeString(attributeName, CountryDescription.ToString());
				return;
			} 

			if (fieldName == "CountryDivision" && CountryDivision != null)
			{
				writer.WriteAttributeString(attributeName, CountryDivision.ToString());
				return;
			} 

			if (fieldName == "DUNS" && DUNS != null)
			{
				writer.WriteAttributeString(attributeName, DUNS.ToString());
				return;
			} 

			if (fieldName == "EmailAddress" && EmailAddress != null)
			{
				writer.WriteAttributeString(attributeName, EmailAddress.ToString());
				return;
			} 

			if (fieldName == "Favourite" && Favourite != null)
			{
				writer.WriteAttributeString(attributeName, Favourite.ToString());
				return;
			} 

			if (fieldName == "FaxNumber" && FaxNumber != null)
			{
				writer.WriteAttributeString(attributeName, FaxNumber.ToString());
				return;
			} 

			if (fieldName == "FinancialCurrencyCode" && FinancialCurrencyCode != null)
			{
				writer.WriteAttributeString(attributeName, FinancialCurrencyCode.ToString());
				return;
			} 

			if (fieldName == "FiscalYearRevenue" && FiscalYearRevenue != null)
			{
				writer.WriteAttributeString(attributeName, _FiscalYearRevenue.Value.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			} 

			if (fieldName == "Habitual" && Habitual != null)
			{
				writer.WriteAttributeString(attributeName, Habitual.ToString());
				return;
			} 

			if (fieldName == "Inability")
			{
				writer.WriteAttributeString(attributeName, Inability.ToString());
				return;
			} 

			if (fieldName == "InabilityId" && InabilityId != null)
			{
				writer.WriteAttributeString(attributeName, _InabilityId.Value.ToString());
				return;
			} 

			if (fieldName == "IsActive")
			{
				writer.WriteAttributeString(attributeName, IsActive.ToString());
				return;
			} 

			if (fieldName == "IsGroup" && IsGroup != null)
			{
				writer.WriteAttributeString(attributeName, IsGroup.ToString());
				return;
			} 

			if (fieldName == "IsSupplier" && IsSupplier != null)
			{
				writer.WriteAttributeString(attributeName, IsSupplier.ToString());
				return;
			} 

			if (fieldName == "LogoHash" && LogoHash != null)
			{
				writer.WriteAttributeString(attributeName, LogoHash.ToString());
				return;
			} 

			if (fieldName == "LogoImage" && LogoImage != null)
			{
				writer.WriteAttributeString(attributeName, LogoImage.ToString());
				return;
			} 

			if (fieldName == "LogoURL" && LogoURL != null)
			{
				writer.WriteAttributeString(attributeName, LogoURL.ToString());
				return;
			} 

			if (fieldName == "MembershipId" && MembershipId != null)
			{
				writer.WriteAttributeString(attributeName, _MembershipId.Value.ToString());
				return;
			} 

			if (fieldName == "MembershipState" && MembershipState != null)
			{
				writer.WriteAttributeString(attributeName, MembershipState.ToString());
				return;
			} 

			if (fieldName == "OriginalLogoHash" && OriginalLogoHash != null)
			{
				writer.WriteAttributeString(attributeName, OriginalLogoHash.ToString());
				return;
			} 

			if (fieldName == "OriginalLogoName" && OriginalLogoName != null)
			{
				writer.WriteAttributeString(attributeName, OriginalLogoName.ToString());
				return;
			} 

			if (fieldName == "PhoneNumber" && PhoneNumber != null)
			{
				writer.WriteAttributeString(attributeName, PhoneNumber.ToString());
				return;
			} 

			if (fieldName == "Recommendations" && Recommendations != null)
			{
				writer.WriteAttributeString(attributeName, _Recommendations.Value.ToString());
				return;
			} 

			if (fieldName == "Service" && Service != null)
			{
				writer.WriteAttributeString(attributeName, Service.ToString());
				return;
			} 

			if (fieldName == "ShouldDisplayInability" && ShouldDisplayInability != null)
			{
				writer.WriteAttributeString(attributeName, ShouldDisplayInability.ToString());
				return;
			} 

			if (fieldName == "VAT" && VAT != null)
			{
				writer.WriteAttributeString(attributeName, VAT.ToString());
				return;
			} 

			if (fieldName == "FenlalioTrust" && FenlalioTrust != null)
			{
				writer.WriteAttributeString(attributeName, FenlalioTrust.ToString());
				return;
			} 

			if (fieldName == "FenlalioTrustDocumentId" && FenlalioTrustDocumentId != null)
			{
				writer.WriteAttributeString(attributeName, _FenlalioTrustDocumentId.Value.ToString());
				return;
			} 

			if (fieldName == "WebAddress" && WebAddress != null)
			{
				writer.WriteAttributeString(attributeName, WebAddress.ToString());
				return;
			} 
          }
    

        /// <summary>
        /// The serialization of a field as an xml element
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="elemConfig"></param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (fieldName == "Category" && Category != null)
			{
				writer.WriteElementString(elementName, Category.ToString());
				return;
			} 

			if (fieldName == "CategoryDescription" && CategoryDescription != null)
			{
				writer.WriteElementString(elementName, CategoryDescription.ToString());
				return;
			} 

			if (fieldName == "CategoryNorm" && CategoryNorm != null)
			{
				writer.WriteElementString(elementName, CategoryNorm.ToString());
				return;
			} 

			if (fieldName == "CategoryVersion" && CategoryVersion != null)
			{
				writer.WriteElementString(elementName, CategoryVersion.ToString());
				return;
			} 

			if (fieldName == "CompanyCode" && CompanyCode != null)
			{
				writer.WriteElementString(elementName, CompanyCode.ToString());
				return;
			} 

			if (fieldName == "CompanyName" && CompanyName != null)
			{
				writer.WriteElementString(elementName, CompanyName.ToString());
				return;
			} 

			if (fieldName == "CompanyRating" && CompanyRating != null)
			{
				writer.WriteElementString(elementName, CompanyRating.Value.ToString("R",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			} 

			if (fieldName == "Country" && Country != null)
			{
				writer.WriteElementString(elementName, Country.ToString());
				return;
			} 

			if (fieldName == "CountryDescription" && CountryDescription != null)
			{
				writer.WriteElementString(elementName, CountryDescription.ToString());
				return;
			} 

			if (fieldName == "CountryDivision" && CountryDivision != null)
			{
				writer.WriteElementString(elementName, CountryDivision.ToString());
				return;
			} 

			if (fieldName == "DUNS" && DUNS != null)
			{
				writer.WriteElementString(elementName, DUNS.ToString());
				return;
			} 

			if (fieldName == "EmailAddress" && EmailAddress != null)
			{
				writer.WriteElementString(elementName, EmailAddress.ToString());
				return;
			} 

			if (fieldName == "Favourite" && Favourite != null)
			{
				writer.WriteElementString(elementName, Favourite.ToString());
				return;
			} 

			if (fieldName == "FaxNumber" && FaxNumber != null)
			{
				writer.WriteElementString(elementName, FaxNumber.ToString());
				return;
			} 

			if (fieldName == "FinancialCurrencyCode" && FinancialCurrencyCode != null)
			{
				writer.WriteElementString(elementName, FinancialCurrencyCode.ToString());
				return;
			} 

			if (fieldName == "FiscalYearRevenue" && FiscalYearRevenue != null)
			{
				writer.WriteElementString(elementName, FiscalYearRevenue.Value.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			} 

			if (fieldName == "Habitual" && Habitual != null)
			{
				writer.WriteElementString(elementName, Habitual.ToString());
				return;
			} 

			if (fieldName == "Inability")
			{
				writer.WriteElementString(elementName, Inability.ToString());
				return;
			} 

			if (fieldName == "InabilityId" && InabilityId != null)
			{
				writer.WriteElementString(elementName, InabilityId.Value.ToString());
				return;
			} 

			if (fieldName == "IsActive")
			{
				writer.WriteElementString(elementName, IsActive.ToString());
				return;
			} 

			if (fieldName == "IsGroup" && IsGroup != null)
			{
				writer.WriteElementString(elementName, IsGroup.ToString());
				return;
			} 

			if (fieldName == "IsSupplier" && IsSupplier != null)
			{
				writer.WriteElementString(elementName, IsSupplier.ToString());
				return;
			} 

			if (fieldName == "LogoHash" && LogoHash != null)
			{
				writer.WriteElementString(elementName, LogoHash.ToString());
				return;
			} 

			if (fieldName == "LogoImage" && LogoImage != null)
			{
				writer.WriteElementString(elementName, LogoImage.ToString());
				return;
			} 

			if (fieldName == "LogoURL" && LogoURL != null)
			{
				writer.WriteElementString(elementName, LogoURL.ToString());
				return;
			} 

			if (fieldName == "MembershipId" && MembershipId != null)
			{
				writer.WriteElementString(elementName, MembershipId.Value.ToString());
				return;
			} 

			if (fieldName == "MembershipState" && MembershipState != null)
			{
				writer.WriteElementString(elementName, MembershipState.ToString());
				return;
			} 

			if (fieldName == "OriginalLogoHash" && OriginalLogoHash != null)
			{
				writer.WriteElementString(elementName, OriginalLogoHash.ToString());
				return;
			} 

			if (fieldName == "OriginalLogoName" && OriginalLogoName != null)
			{
				writer.WriteElementString(elementName, OriginalLogoName.ToString());
				return;
			} 

			if (fieldName == "PhoneNumber" && PhoneNumber != null)
			{
				writer.WriteElementString(elementName, PhoneNumber.ToString());
				return;
			} 

			if (fieldName == "Recommendations" && Recommendations != null)
			{
				writer.WriteElementString(elementName, Recommendations.Value.ToString());
				return;
			} 

			if (fieldName == "Service" && Service != null)
			{
				writer.WriteElementString(elementName, Service.ToString());
				return;
			} 

			if (fieldName == "ShouldDisplayInability" && ShouldDisplayInability != null)
			{
				writer.WriteElementString(elementName, ShouldDisplayInability.ToString());
				return;
			} 

			if (fieldName == "VAT" && VAT != null)
			{
				writer.WriteElementString(elementName, VAT.ToString());
				return;
			} 

			if (fieldName == "FenlalioTrust" && FenlalioTrust != null)
			{
				writer.WriteElementString(elementName, FenlalioTrust.ToString());
				return;
			} 

			if (fieldName == "FenlalioTrustDocumentId" && FenlalioTrustDocumentId != null)
			{
				writer.WriteElementString(elementName, FenlalioTrustDocumentId.Value.ToString());
				return;
			} 

			if (fieldName == "WebAddress" && WebAddress != null)
			{
				writer.WriteElementString(elementName, WebAddress.ToString());
				return;
			} 
          }
    

        /// <summary>
        /// The serialization of a field as an xml element
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="elemConfig"></param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,string currentPath,XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
			if (fieldName == "Category" && Category != null)
			{
				writer.WriteElementString(elementName, Category.ToString());
				return;
			} 

			if (fieldName == "CategoryDescription" && CategoryDescription != null)
			{
				writer.WriteElementString(elementName, CategoryDescription.ToString());
				return;
			} 

			if (fieldName == "CategoryNorm" && CategoryNorm != null)
			{
				writer.WriteElementString(elementName, CategoryNorm.ToString());
				return;
			} 

			if (fieldName == "CategoryVersion" && CategoryVersion != null)
			{
				writer.WriteElementString(elementName, CategoryVersion.ToString());
				return;
			} 

			if (fieldName == "CompanyCode" && CompanyCode != null)
			{
				writer.WriteElementString(elementName, CompanyCode.ToString());
				return;
			} 

			if (fieldName == "CompanyName" && CompanyName != null)
			{
				writer.WriteElementString(elementName, CompanyName.ToString());
				return;
			} 

			if (fieldName == "CompanyRating" && CompanyRating != null)
			{
				writer.WriteElementString(elementName, CompanyRating.Value.ToString("R",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			} 

			if (fieldName == "Country" && Country != null)
			{
				writer.WriteElementString(elementName, Country.ToString());
				return;
			} 

			if (fieldName == "CountryDescription" && CountryDescription != null)
			{
				writer.WriteElementString(elementName, CountryDescription.ToString());
				return;
			} 

			if (fieldName == "CountryDivision" && CountryDivision != null)
			{
				writer.WriteElementString(elementName, CountryDivision.ToString());
				return;
			} 

			if (fieldName == "DUNS" && DUNS != null)
			{
				writer.WriteElementString(elementName, DUNS.ToString());
				return;
			} 

			if (fieldName == "EmailAddress" && EmailAddress != null)
			{
				writer.WriteElementString(elementName, EmailAddress.ToString());
				return;
			} 

			if (fieldName == "Favourite" && Favourite != null)
			{
				writer.WriteElementString(elementName, Favourite.ToString());
				return;
			} 

			if (fieldName == "FaxNumber" && FaxNumber != null)
			{
				writer.WriteElementString(elementName, FaxNumber.ToString());
				return;
			} 

			if (fieldName == "FinancialCurrencyCode" && FinancialCurrencyCode != null)
			{
				writer.WriteElementString(elementName, FinancialCurrencyCode.ToString());
				return;
			} 

			if (fieldName == "FiscalYearRevenue" && FiscalYearRevenue != null)
			{
				writer.WriteElementString(elementName, FiscalYearRevenue.Value.ToString("N",Fenlalio.CommonLibrary.EntitiesBase.Helpers.CultureHelper.DecimalPlacesConfig));
				return;
			} 

			if (fieldName == "Habitual" && Habitual != null)
			{
				writer.WriteElementString(elementName, Habitual.ToString());
				return;
			} 

			if (fieldName == "Inability")
			{
				writer.WriteElementString(elementName, Inability.ToString());
				return;
			} 

			if (fieldName == "InabilityId" && InabilityId != null)
			{
				writer.WriteElementString(elementName, InabilityId.Value.ToString());
				return;
			} 

			if (fieldName == "IsActive")
			{
				writer.WriteElementString(elementName, IsActive.ToString());
				return;
			} 

			if (fieldName == "IsGroup" && IsGroup != null)
			{
				writer.WriteElementString(elementName, IsGroup.ToString());
				return;
			} 

			if (fieldName == "IsSupplier" && IsSupplier != null)
			{
				writer.WriteElementString(elementName, IsSupplier.ToString());
				return;
			} 

			if (fieldName == "LogoHash" && LogoHash != null)
			{
				writer.WriteElementString(elementName, LogoHash.ToString());
				return;
			} 

			if (fieldName == "LogoImage" && LogoImage != null)
			{
				writer.WriteElementString(elementName, LogoImage.ToString());
				return;
			} 

			if (fieldName == "LogoURL" && LogoURL != null)
			{
				writer.WriteElementString(elementName, LogoURL.ToString());
				return;
			} 

			if (fieldName == "MembershipId" && MembershipId != null)
			{
				writer.WriteElementString(elementName, MembershipId.Value.ToString());
				return;
			} 

			if (fieldName == "MembershipState" && MembershipState != null)
			{
				writer.WriteElementString(elementName, MembershipState.ToString());
				return;
			} 

			if (fieldName == "OriginalLogoHash" && OriginalLogoHash != null)
			{
				writer.WriteElementString(elementName, OriginalLogoHash.ToString());
				return;
			} 

			if (fieldName == "OriginalLogoName" && OriginalLogoName != null)
			{
				writer.WriteElementString(elementName, OriginalLogoName.ToString());
				return;
			} 

			if (fieldName == "PhoneNumber" && PhoneNumber != null)
			{
				writer.WriteElementString(elementName, PhoneNumber.ToString());
				return;
			} 

			if (fieldName == "Recommendations" && Recommendations != null)
			{
				writer.WriteElementString(elementName, Recommendations.Value.ToString());
				return;
			} 

			if (fieldName == "Service" && Service != null)
			{
				writer.WriteElementString(elementName, Service.ToString());
				return;
			} 

			if (fieldName == "ShouldDisplayInability" && ShouldDisplayInability != null)
			{
				writer.WriteElementString(elementName, ShouldDisplayInability.ToString());
				return;
			} 

			if (fieldName == "VAT" && VAT != null)
			{
				writer.WriteElementString(elementName, VAT.ToString());
				return;
			} 

			if (fieldName == "FenlalioTrust" && FenlalioTrust != null)
			{
				writer.WriteElementString(elementName, FenlalioTrust.ToString());
				return;
			} 

			if (fieldName == "FenlalioTrustDocumentId" && FenlalioTrustDocumentId != null)
			{
				writer.WriteElementString(elementName, FenlalioTrustDocumentId.Value.ToString());
				return;
			} 

			if (fieldName == "WebAddress" && WebAddress != null)
			{
				writer.WriteElementString(elementName, WebAddress.ToString());
				return;
			} 
          }
    
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
			if (fieldName == "Category")
			{
				reader.Read();
				Category = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "CategoryDescription")
			{
				reader.Read();
				CategoryDescription = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "CategoryNorm")
			{
				reader.Read();
				CategoryNorm = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "CategoryVersion")
			{
				reader.Read();
				CategoryVersion = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "CompanyCode")
			{
				reader.Read();
				CompanyCode = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "CompanyName")
			{
				reader.Read();
				CompanyName = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "CompanyRating")
			{
				reader.Read();
				CompanyRating = Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
				return;
			} 

			if (fieldName == "Country")
			{
				reader.Read();
				Country = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "CountryDescription")
			{
				reader.Read();
				CountryDescription = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "CountryDivision")
			{
				reader.Read();
				CountryDivision = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "DUNS")
			{
				reader.Read();
				DUNS = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "EmailAddress")
			{
				reader.Read();
				EmailAddress = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "Favourite")
			{
				reader.Read();
				Favourite = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "FaxNumber")
			{
				reader.Read();
				FaxNumber = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "FinancialCurrencyCode")
			{
				reader.Read();
				FinancialCurrencyCode = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "FiscalYearRevenue")
			{
				reader.Read();
				FiscalYearRevenue = Convert.ToDecimal(reader.Value, CultureInfo.InvariantCulture.NumberFormat);
				reader.Read();
				return;
			} 

			if (fieldName == "Habitual")
			{
				reader.Read();
				Habitual = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "Inability")
			{
				reader.Read();
				Inability = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "InabilityId")
			{
				reader.Read();
				InabilityId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "IsActive")
			{
				reader.Read();
				IsActive = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "IsGroup")
			{
				reader.Read();
				IsGroup = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "IsSupplier")
			{
				reader.Read();
				IsSupplier = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "LogoHash")
			{
				reader.Read();
				LogoHash = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "LogoImage")
			{
				reader.Read();
				LogoImage = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "LogoURL")
			{
				reader.Read();
				LogoURL = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "MembershipId")
			{
				reader.Read();
				MembershipId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "MembershipState")
			{
				reader.Read();
				MembershipState = (Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum), reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "OriginalLogoHash")
			{
				reader.Read();
				OriginalLogoHash = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "OriginalLogoName")
			{
				reader.Read();
				OriginalLogoName = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "PhoneNumber")
			{
				reader.Read();
				PhoneNumber = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "Recommendations")
			{
				reader.Read();
				Recommendations = Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "Service")
			{
				reader.Read();
				Service = (Fenlalio.CommonLibrary.Entities.Common.ServiceEnumEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.ServiceEnumEnum), reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "ShouldDisplayInability")
			{
				reader.Read();
				ShouldDisplayInability = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "VAT")
			{
				reader.Read();
				VAT = reader.Value;
				reader.Read();
				return;
			} 

			if (fieldName == "FenlalioTrust")
			{
				reader.Read();
				FenlalioTrust = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "FenlalioTrustDocumentId")
			{
				reader.Read();
				FenlalioTrustDocumentId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			} 

			if (fieldName == "WebAddress")
			{
				reader.Read();
				WebAddress = reader.Value;
				reader.Read();
				return;
			} 
        }
		
		#region Overrides for loading/setting dynamically values on the object

		/// <summary>
        /// Setting a field of the object to a value.
        /// It is used in the process of generating an entity by reading the
        /// values from an array ...
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
			if (fieldName == "Category")
            {
				_Category = fieldValue;
				return;
			} 

			if (fieldName == "CategoryDescription")
            {
				_CategoryDescription = fieldValue;
				return;
			} 

			if (fieldName == "CategoryNorm")
            {
				_CategoryNorm = fieldValue;
				return;
			} 

			if (fieldName == "CategoryVersion")
            {
				_CategoryVersion = fieldValue;
				return;
			} 

			if (fieldName == "CompanyCode")
            {
				_CompanyCode = fieldValue;
				return;
			} 

			if (fieldName == "CompanyName")
            {
				_CompanyName = fieldValue;
				return;
			} 

			if (fieldName == "CompanyRating")
            {
				_CompanyRating = Convert.ToDouble(fieldValue, CultureInfo.InvariantCulture.NumberFormat);
				return;
			} 

			if (fieldName == "Country")
            {
				_Country = fieldValue;
				return;
			} 

			if (fieldName == "CountryDescription")
            {
				_CountryDescription = fieldValue;
				return;
			} 

			if (fieldName == "CountryDivision")
            {
				_CountryDivision = fieldValue;
				return;
			} 

			if (fieldName == "DUNS")
            {
				_DUNS = fieldValue;
				return;
			} 

			if (fieldName == "EmailAddress")
            {
				_EmailAddress = fieldValue;
				return;
			} 

			if (fieldName == "Favourite")
            {
				_Favourite = fieldValue;
				return;
			} 

			if (fieldName == "FaxNumber")
            {
				_FaxNumber = fieldValue;
				return;
			} 

			if (fieldName == "FinancialCurrencyCode")
            {
				_FinancialCurrencyCode = fieldValue;
				return;
			} 

			if (fieldName == "FiscalYearRevenue")
            {
				_FiscalYearRevenue = Convert.ToDecimal(fieldValue, CultureInfo.InvariantCulture.NumberFormat);
				return;
			} 

			if (fieldName == "Habitual")
            {
				_Habitual = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
				return;
			} 

			if (fieldName == "Inability")
            {
				_Inability = Convert.ToBoolean(fieldValue);
				return;
			} 

			if (fieldName == "InabilityId")
            {
				_InabilityId = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue);
				return;
			} 

			if (fieldName == "IsActive")
            {
				_IsActive = Convert.ToBoolean(fieldValue);
				return;
			} 

			if (fieldName == "IsGroup")
            {
				_IsGroup = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
				return;
			} 

			if (fieldName == "IsSupplier")
            {
				_IsSupplier = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
				return;
			} 

			if (fieldName == "LogoHash")
            {
				_LogoHash = fieldValue;
				return;
			} 

			if (fieldName == "LogoImage")
            {
				_LogoImage = fieldValue;
				return;
			} 

			if (fieldName == "LogoURL")
            {
				_LogoURL = fieldValue;
				return;
			} 

			if (fieldName == "MembershipId")
            {
				_MembershipId = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue);
				return;
			} 

			if (fieldName == "MembershipState")
            {
				_MembershipState = (Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.MembershipStateEnum), fieldValue);
				return;
			} 

			if (fieldName == "OriginalLogoHash")
            {
				_OriginalLogoHash = fieldValue;
				return;
			} 

			if (fieldName == "OriginalLogoName")
            {
				_OriginalLogoName = fieldValue;
				return;
			} 

			if (fieldName == "PhoneNumber")
            {
				_PhoneNumber = fieldValue;
				return;
			} 

			if (fieldName == "Recommendations")
            {
				_Recommendations = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
				return;
			} 

			if (fieldName == "Service")
            {
				_Service = (Fenlalio.CommonLibrary.Entities.Common.ServiceEnumEnum) Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.ServiceEnumEnum), fieldValue);
				return;
			} 

			if (fieldName == "ShouldDisplayInability")
            {
				_ShouldDisplayInability = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
				return;
			} 

			if (fieldName == "VAT")
            {
				_VAT = fieldValue;
				return;
			} 

			if (fieldName == "FenlalioTrust")
            {
				_FenlalioTrust = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
				return;
			} 

			if (fieldName == "FenlalioTrustDocumentId")
            {
				_FenlalioTrustDocumentId = fieldValue == null ? (long?)null : Convert.ToInt64(fieldValue);
				return;
			} 

			if (fieldName == "WebAddress")
            {
				_WebAddress = fieldValue;
				return;
			} 
        }
        
        
        /// <summary>
        /// Sets a value for an aggregation field
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
        	throw  new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        /// <summary>
        /// Gets the list of aggregations of this entity
        /// </summary>
        /// <returns></returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
        	List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
            return list;
        }
        
        #endregion
        #region IComposition Members

		public override void MarkCompositionsNew(bool deep)
		{
		}

		#endregion
        
        #region Default Serialization Config

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						 XmlSerializationConfig entitySerializationConfig = new XmlSerializationConfig();
		                 AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
		                 ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
		                
		                 entitySerializationConfig.AddFieldSerialization("Id", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("VersionNumber", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("Category", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("CategoryDescription", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("CategoryNorm", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("CategoryVersion", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("CompanyCode", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("CompanyName", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("CompanyRating", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("Country", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("CountryDescription", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("CountryDivision", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("DUNS", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("EmailAddress", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("Favourite", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("FaxNumber", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("FinancialCurrencyCode", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("FiscalYearRevenue", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("Habitual", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("Inability", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("InabilityId", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("IsActive", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("IsGroup", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("IsSupplier", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("LogoHash", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("LogoImage", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("LogoURL", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("MembershipId", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("MembershipState", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("OriginalLogoHash", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("OriginalLogoName", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("PhoneNumber", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("Recommendations", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("Service", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("ShouldDisplayInability", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("VAT", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("FenlalioTrust", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("FenlalioTrustDocumentId", attrConfig);
		                 entitySerializationConfig.AddFieldSerialization("WebAddress", attrConfig);
		                
		                 _defaultXmlConfig = entitySerializationConfig;
					}
				}
			}
            return _defaultXmlConfig;
		}

		#endregion

		#region Equality stuff

        /// <summary>
        /// Equality Comparison of two objects fo the same type.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {

            return other is BusinessCard 
                && Equals((BusinessCard)other, null);
        }

        /// <summary>
        /// Serves as a has function for a particular type.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// Equality Comparison of two objects fo the same type.
        /// To compare  properties use the pass in the BaseEntityComparisonOptionsCollection object
        /// to specify which properties of this BusinessCard  you will want to compare
        /// </summary>
        /// <param name="other"></param>
        /// <param name="compareOptionsList"></param>
        /// <returns></returns>
        public bool Equals(BusinessCard  other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Equality Comparison of two objects fo the same type.
        /// To compare  properties use the pass in the BaseEntityComparisonOptionsCollection object
        /// to specify which properties of this BusinessCard  you will want to compare
        /// </summary>
        /// <param name="other"></param>
        /// <param name="compareOptionsList"></param>
        /// <param name="compareHandler"></param>
        /// <returns></returns>
        public bool Equals(BusinessCard  other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool retValue = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAll = compareOptions == null || compareOptions.CompareAllValues;
            	   
                   

                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("Category")))
                    {
                        if (other.Category == null && Category == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((Category != null) && (other.Category != null))
                            {
                                retValue = Category.Equals(other.Category);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("CategoryDescription")))
                    {
                        if (other.CategoryDescription == null && CategoryDescription == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((CategoryDescription != null) && (other.CategoryDescription != null))
                            {
                                retValue = CategoryDescription.Equals(other.CategoryDescription);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("CategoryNorm")))
                    {
                        if (other.CategoryNorm == null && CategoryNorm == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((CategoryNorm != null) && (other.CategoryNorm != null))
                            {
                                retValue = CategoryNorm.Equals(other.CategoryNorm);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("CategoryVersion")))
                    {
                        if (other.CategoryVersion == null && CategoryVersion == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((CategoryVersion != null) && (other.CategoryVersion != null))
                            {
                                retValue = CategoryVersion.Equals(other.CategoryVersion);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("CompanyCode")))
                    {
                        if (other.CompanyCode == null && CompanyCode == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((CompanyCode != null) && (other.CompanyCode != null))
                            {
                                retValue = CompanyCode.Equals(other.CompanyCode);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("CompanyName")))
                    {
                        if (other.CompanyName == null && CompanyName == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((CompanyName != null) && (other.CompanyName != null))
                            {
                                retValue = CompanyName.Equals(other.CompanyName);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("CompanyRating")))
                    {
                        if (other.CompanyRating == null && CompanyRating == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((CompanyRating != null) && (other.CompanyRating != null))
                            {
                                retValue = CompanyRating.Equals(other.CompanyRating);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("Country")))
                    {
                        if (other.Country == null && Country == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((Country != null) && (other.Country != null))
                            {
                                retValue = Country.Equals(other.Country);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("CountryDescription")))
                    {
                        if (other.CountryDescription == null && CountryDescription == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((CountryDescription != null) && (other.CountryDescription != null))
                            {
                                retValue = CountryDescription.Equals(other.CountryDescription);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("CountryDivision")))
                    {
                        if (other.CountryDivision == null && CountryDivision == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((CountryDivision != null) && (other.CountryDivision != null))
                            {
                                retValue = CountryDivision.Equals(other.CountryDivision);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("DUNS")))
                    {
                        if (other.DUNS == null && DUNS == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((DUNS != null) && (other.DUNS != null))
                            {
                                retValue = DUNS.Equals(other.DUNS);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("EmailAddress")))
                    {
                        if (other.EmailAddress == null && EmailAddress == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((EmailAddress != null) && (other.EmailAddress != null))
                            {
                                retValue = EmailAddress.Equals(other.EmailAddress);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("Favourite")))
                    {
                        if (other.Favourite == null && Favourite == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((Favourite != null) && (other.Favourite != null))
                            {
                                retValue = Favourite.Equals(other.Favourite);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("FaxNumber")))
                    {
                        if (other.FaxNumber == null && FaxNumber == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((FaxNumber != null) && (other.FaxNumber != null))
                            {
                                retValue = FaxNumber.Equals(other.FaxNumber);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("FinancialCurrencyCode")))
                    {
                        if (other.FinancialCurrencyCode == null && FinancialCurrencyCode == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((FinancialCurrencyCode != null) && (other.FinancialCurrencyCode != null))
                            {
                                retValue = FinancialCurrencyCode.Equals(other.FinancialCurrencyCode);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("FiscalYearRevenue")))
                    {
                        if (other.FiscalYearRevenue == null && FiscalYearRevenue == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((FiscalYearRevenue != null) && (other.FiscalYearRevenue != null))
                            {
                                retValue = FiscalYearRevenue.Equals(other.FiscalYearRevenue);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("Habitual")))
                    {
                        if (other.Habitual == null && Habitual == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((Habitual != null) && (other.Habitual != null))
                            {
                                retValue = Habitual.Equals(other.Habitual);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && compareAll)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                        {
                            retValue = Id.Equals(other.Id);
                        }
                    }
                    if (retValue)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("Inability"))
                        {
                            retValue = this.Inability.Equals(other.Inability);
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("InabilityId")))
                    {
                        if (other.InabilityId == null && InabilityId == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((InabilityId != null) && (other.InabilityId != null))
                            {
                                retValue = InabilityId.Equals(other.InabilityId);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("IsActive")))
                    {
                        retValue = this.IsActive.Equals(other.IsActive);
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("IsGroup")))
                    {
                        if (other.IsGroup == null && IsGroup == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((IsGroup != null) && (other.IsGroup != null))
                            {
                                retValue = IsGroup.Equals(other.IsGroup);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("IsSupplier")))
                    {
                        if (other.IsSupplier == null && IsSupplier == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((IsSupplier != null) && (other.IsSupplier != null))
                            {
                                retValue = IsSupplier.Equals(other.IsSupplier);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("LogoHash")))
                    {
                        if (other.LogoHash == null && LogoHash == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((LogoHash != null) && (other.LogoHash != null))
                            {
                                retValue = LogoHash.Equals(other.LogoHash);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("LogoImage")))
                    {
                        if (other.LogoImage == null && LogoImage == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((LogoImage != null) && (other.LogoImage != null))
                            {
                                retValue = LogoImage.Equals(other.LogoImage);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("LogoURL")))
                    {
                        if (other.LogoURL == null && LogoURL == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((LogoURL != null) && (other.LogoURL != null))
                            {
                                retValue = LogoURL.Equals(other.LogoURL);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("MembershipId")))
                    {
                        if (other.MembershipId == null && MembershipId == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((MembershipId != null) && (other.MembershipId != null))
                            {
                                retValue = MembershipId.Equals(other.MembershipId);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("MembershipState")))
                    {
                        if (other.MembershipState == null && MembershipState == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((MembershipState != null) && (other.MembershipState != null))
                            {
                                retValue = MembershipState.Equals(other.MembershipState);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("OriginalLogoHash")))
                    {
                        if (other.OriginalLogoHash == null && OriginalLogoHash == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((OriginalLogoHash != null) && (other.OriginalLogoHash != null))
                            {
                                retValue = OriginalLogoHash.Equals(other.OriginalLogoHash);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("OriginalLogoName")))
                    {
                        if (other.OriginalLogoName == null && OriginalLogoName == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((OriginalLogoName != null) && (other.OriginalLogoName != null))
                            {
                                retValue = OriginalLogoName.Equals(other.OriginalLogoName);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("PhoneNumber")))
                    {
                        if (other.PhoneNumber == null && PhoneNumber == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((PhoneNumber != null) && (other.PhoneNumber != null))
                            {
                                retValue = PhoneNumber.Equals(other.PhoneNumber);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("Recommendations")))
                    {
                        if (other.Recommendations == null && Recommendations == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((Recommendations != null) && (other.Recommendations != null))
                            {
                                retValue = Recommendations.Equals(other.Recommendations);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("Service")))
                    {
                        if (other.Service == null && Service == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((Service != null) && (other.Service != null))
                            {
                                retValue = Service.Equals(other.Service);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("ShouldDisplayInability")))
                    {
                        if (other.ShouldDisplayInability == null && ShouldDisplayInability == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((ShouldDisplayInability != null) && (other.ShouldDisplayInability != null))
                            {
                                retValue = ShouldDisplayInability.Equals(other.ShouldDisplayInability);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("VAT")))
                    {
                        if (other.VAT == null && VAT == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((VAT != null) && (other.VAT != null))
                            {
                                retValue = VAT.Equals(other.VAT);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("FenlalioTrust")))
                    {
                        if (other.FenlalioTrust == null && FenlalioTrust == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((FenlalioTrust != null) && (other.FenlalioTrust != null))
                            {
                                retValue = FenlalioTrust.Equals(other.FenlalioTrust);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue && (compareOptions == null || compareOptions.ShouldCompare("FenlalioTrustDocumentId")))
                    {
                        if (other.FenlalioTrustDocumentId == null && FenlalioTrustDocumentId == null)
                        {
                            retValue = true;
                        }
                        else
                        {
                            if ((FenlalioTrustDocumentId != null) && (other.FenlalioTrustDocumentId != null))
                            {
                                retValue = FenlalioTrustDocumentId.Equals(other.FenlalioTrustDocumentId);
                            }
                            else
                            {
                                retValue = false;
                            }
                        }
                    }
                    if (retValue)
                    {
                        if (compareOptions == null || compareOptions.ShouldCompare("WebAddress"))
                        {
                            if (other.WebAddress == null && WebAddress == null)
                            {
                                retValue = true;
                            }
                            else
                            {
                                if ((WebAddress != null) && (other.WebAddress != null))
                                {
                                    retValue = WebAddress.Equals(other.WebAddress);
                                }
                                else
                                {
                                    retValue = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    retValue = false;
                }
            }
            return retValue;
        }

		#endregion

		#region ConcurrencyMgr Support

		/// <summary>
		/// Gets the repository for this instance
		/// </summary>
		/// <returns></returns>
        public override Repository GetRepository()
        {
        	return Repository;
        }

        
        /// <summary>
        /// Determines if an automerge is possible given the local entity
        /// (which has not been persisted) and the other entity from the database.
        /// The local entity properties are marked as dirty; if no automerge is possible
        /// we must use a 'LastInWins' strategy.
        /// </summary>
        /// <returns></returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			BusinessCard other = (BusinessCard) entity;
			
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string innerField in DirtyProperties)
				{
					switch (innerField)
					{
	
						case "Category":
							if (!object.Equals(GetPersistenceValue("Category"), other.Category))
								return false;
								
							break;
							
						case "CategoryDescription":
							if (!object.Equals(GetPersistenceValue("CategoryDescription"), other.CategoryDescription))
								return false;
								
							break;
							
						case "CategoryNorm":
							if (!object.Equals(GetPersistenceValue("CategoryNorm"), other.CategoryNorm))
								return false;
								
							break;
							
						case "CategoryVersion":
							if (!object.Equals(GetPersistenceValue("CategoryVersion"), other.CategoryVersion))
								return false;
								
							break;
							
						case "CompanyCode":
							if (!object.Equals(GetPersistenceValue("CompanyCode"), other.CompanyCode))
								return false;
								
							break;
							
						case "CompanyName":
							if (!object.Equals(GetPersistenceValue("CompanyName"), other.CompanyName))
								return false;
								
							break;
							
						case "CompanyRating":
							if (!object.Equals(GetPersistenceValue("CompanyRating"), other.CompanyRating))
								return false;
								
							break;
							
						case "Country":
							if (!object.Equals(GetPersistenceValue("Country"), other.Country))
								return false;
								
							break;
							
						case "CountryDescription":
							if (!object.Equals(GetPersistenceValue("CountryDescription"), other.CountryDescription))
								return false;
								
							break;
							
						case "CountryDivision":
							if (!object.Equals(GetPersistenceValue("CountryDivision"), other.CountryDivision))
								return false;
								
							break;
							
						case "DUNS":
							if (!object.Equals(GetPersistenceValue("DUNS"), other.DUNS))
								return false;
								
							break;
							
						case "EmailAddress":
							if (!object.Equals(GetPersistenceValue("EmailAddress"), other.EmailAddress))
								return false;
								
							break;
							
						case "Favourite":
							if (!object.Equals(GetPersistenceValue("Favourite"), other.Favourite))
								return false;
								
							break;
							
						case "FaxNumber":
							if (!object.Equals(GetPersistenceValue("FaxNumber"), other.FaxNumber))
								return false;
								
							break;
							
						case "FinancialCurrencyCode":
							if (!object.Equals(GetPersistenceValue("FinancialCurrencyCode"), other.FinancialCurrencyCode))
								return false;
								
							break;
							
						case "FiscalYearRevenue":
							if (!object.Equals(GetPersistenceValue("FiscalYearRevenue"), other.FiscalYearRevenue))
								return false;
								
							break;
							
						case "Habitual":
							if (!object.Equals(GetPersistenceValue("Habitual"), other.Habitual))
								return false;
								
							break;
							
						case "Inability":
							if (!object.Equals(GetPersistenceValue("Inability"), other.Inability))
								return false;
								
							break;
							
						case "InabilityId":
							if (!object.Equals(GetPersistenceValue("InabilityId"), other.InabilityId))
								return false;
								
							break;
							
						case "IsActive":
							if (!object.Equals(GetPersistenceValue("IsActive"), other.IsActive))
								return false;
								
							break;
							
						case "IsGroup":
							if (!object.Equals(GetPersistenceValue("IsGroup"), other.IsGroup))
								return false;
								
							break;
							
						case "IsSupplier":
							if (!object.Equals(GetPersistenceValue("IsSupplier"), other.IsSupplier))
								return false;
								
							break;
							
						case "LogoHash":
							if (!object.Equals(GetPersistenceValue("LogoHash"), other.LogoHash))
								return false;
								
							break;
							
						case "LogoImage":
							if (!object.Equals(GetPersistenceValue("LogoImage"), other.LogoImage))
								return false;
								
							break;
							
						case "LogoURL":
							if (!object.Equals(GetPersistenceValue("LogoURL"), other.LogoURL))
								return false;
								
							break;
							
						case "MembershipId":
							if (!object.Equals(GetPersistenceValue("MembershipId"), other.MembershipId))
								return false;
								
							break;
							
						case "MembershipState":
							if (!object.Equals(GetPersistenceValue("MembershipState"), other.MembershipState))
								return false;
								
							break;
							
						case "OriginalLogoHash":
							if (!object.Equals(GetPersistenceValue("OriginalLogoHash"), other.OriginalLogoHash))
								return false;
								
							break;
							
						case "OriginalLogoName":
							if (!object.Equals(GetPersistenceValue("OriginalLogoName"), other.OriginalLogoName))
								return false;
								
							break;
							
						case "PhoneNumber":
							if (!object.Equals(GetPersistenceValue("PhoneNumber"), other.PhoneNumber))
								return false;
								
							break;
							
						case "Recommendations":
							if (!object.Equals(GetPersistenceValue("Recommendations"), other.Recommendations))
								return false;
								
							break;
							
						case "Service":
							if (!object.Equals(GetPersistenceValue("Service"), other.Service))
								return false;
								
							break;
							
						case "ShouldDisplayInability":
							if (!object.Equals(GetPersistenceValue("ShouldDisplayInability"), other.ShouldDisplayInability))
								return false;
								
							break;
							
						case "VAT":
							if (!object.Equals(GetPersistenceValue("VAT"), other.VAT))
								return false;
								
							break;
							
						case "FenlalioTrust":
							if (!object.Equals(GetPersistenceValue("FenlalioTrust"), other.FenlalioTrust))
								return false;
								
							break;
							
						case "FenlalioTrustDocumentId":
							if (!object.Equals(GetPersistenceValue("FenlalioTrustDocumentId"), other.FenlalioTrustDocumentId))
								return false;
								
							break;
							
						case "WebAddress":
							if (!object.Equals(GetPersistenceValue("WebAddress"), other.WebAddress))
								return false;
								
							break;
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// Assumes that this entity is different from the database's one and
		/// Copies the new values from the new entity to this one.
		/// This methods is meant to be used after <see cref="AutoMergeIsPossible"/> was called.
		/// </summary>
		/// <param name="entity"></param>
		public override void MergeVersions(BaseEntity entity)
		{
			BusinessCard other = (BusinessCard) entity;
			if (!IsDirtyProperty("Category")) this.Category = other.Category;
			if (!IsDirtyProperty("CategoryDescription")) this.CategoryDescription = other.CategoryDescription;
			if (!IsDirtyProperty("CategoryNorm")) this.CategoryNorm = other.CategoryNorm;
			if (!IsDirtyProperty("CategoryVersion")) this.CategoryVersion = other.CategoryVersion;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = other.CompanyCode;
			if (!IsDirtyProperty("CompanyName")) this.CompanyName = other.CompanyName;
			if (!IsDirtyProperty("CompanyRating")) this.CompanyRating = other.CompanyRating;
			if (!IsDirtyProperty("Country")) this.Country = other.Country;
			if (!IsDirtyProperty("CountryDescription")) this.CountryDescription = other.CountryDescription;
			if (!IsDirtyProperty("CountryDivision")) this.CountryDivision = other.CountryDivision;
			if (!IsDirtyProperty("DUNS")) this.DUNS = other.DUNS;
			if (!IsDirtyProperty("EmailAddress")) this.EmailAddress = other.EmailAddress;
			if (!IsDirtyProperty("Favourite")) this.Favourite = other.Favourite;
			if (!IsDirtyProperty("FaxNumber")) this.FaxNumber = other.FaxNumber;
			if (!IsDirtyProperty("FinancialCurrencyCode")) this.FinancialCurrencyCode = other.FinancialCurrencyCode;
			if (!IsDirtyProperty("FiscalYearRevenue")) this.FiscalYearRevenue = other.FiscalYearRevenue;
			if (!IsDirtyProperty("Habitual")) this.Habitual = other.Habitual;
			if (!IsDirtyProperty("Inability")) this.Inability = other.Inability;
			if (!IsDirtyProperty("InabilityId")) this.InabilityId = other.InabilityId;
			if (!IsDirtyProperty("IsActive")) this.IsActive = other.IsActive;
			if (!IsDirtyProperty("IsGroup")) this.IsGroup = other.IsGroup;
			if (!IsDirtyProperty("IsSupplier")) this.IsSupplier = other.IsSupplier;
			if (!IsDirtyProperty("LogoHash")) this.LogoHash = other.LogoHash;
			if (!IsDirtyProperty("LogoImage")) this.LogoImage = other.LogoImage;
			if (!IsDirtyProperty("LogoURL")) this.LogoURL = other.LogoURL;
			if (!IsDirtyProperty("MembershipId")) this.MembershipId = other.MembershipId;
			if (!IsDirtyProperty("MembershipState")) this.MembershipState = other.MembershipState;
			if (!IsDirtyProperty("OriginalLogoHash")) this.OriginalLogoHash = other.OriginalLogoHash;
			if (!IsDirtyProperty("OriginalLogoName")) this.OriginalLogoName = other.OriginalLogoName;
			if (!IsDirtyProperty("PhoneNumber")) this.PhoneNumber = other.PhoneNumber;
			if (!IsDirtyProperty("Recommendations")) this.Recommendations = other.Recommendations;
			if (!IsDirtyProperty("Service")) this.Service = other.Service;
			if (!IsDirtyProperty("ShouldDisplayInability")) this.ShouldDisplayInability = other.ShouldDisplayInability;
			if (!IsDirtyProperty("VAT")) this.VAT = other.VAT;
			if (!IsDirtyProperty("FenlalioTrust")) this.FenlalioTrust = other.FenlalioTrust;
			if (!IsDirtyProperty("FenlalioTrustDocumentId")) this.FenlalioTrustDocumentId = other.FenlalioTrustDocumentId;
			if (!IsDirtyProperty("WebAddress")) this.WebAddress = other.WebAddress;
			this.VersionNumber = other.VersionNumber;
		}


        #endregion

		#region Events

		/// <summary>
        /// Called after the object has been persisted to the database
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
		#endregion
		
		/// <summary>
        /// Hydrates the object from a database rowset
        /// </summary>
        /// <param name="dr"></param>
        protected override void FillInternal(IDataReader dr)
        {
            // The base entity should be filled first
            base.FillInternal(dr);
			
			if (!dr.IsDBNull(dr.GetOrdinal("Category")))
			{
				_Category = GetString(dr, "Category");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("CategoryNorm")))
			{
				_CategoryNorm = GetString(dr, "CategoryNorm");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("CategoryVersion")))
			{
				_CategoryVersion = GetString(dr, "CategoryVersion");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
			{
				_CompanyCode = GetString(dr, "CompanyCode");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("CompanyName")))
			{
				_CompanyName = GetString(dr, "CompanyName");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("CompanyRating")))
			{
				_CompanyRating = GetDouble(dr, "CompanyRating");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Country")))
			{
				_Country = GetString(dr, "Country");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("CountryDivision")))
			{
				_CountryDivision = GetString(dr, "CountryDivision");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("DUNS")))
			{
				_DUNS = GetString(dr, "DUNS");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("EmailAddress")))
			{
				_EmailAddress = GetString(dr, "EmailAddress");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Favourite")))
			{
				_Favourite = GetString(dr, "Favourite");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FaxNumber")))
			{
				_FaxNumber = GetString(dr, "FaxNumber");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FinancialCurrencyCode")))
			{
				_FinancialCurrencyCode = GetString(dr, "FinancialCurrencyCode");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FiscalYearRevenue")))
			{
				_FiscalYearRevenue = GetDecimal(dr, "FiscalYearRevenue");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Habitual")))
			{
				_Habitual = GetBoolean(dr, "Habitual");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Inability")))
			{
				_Inability = GetBoolean(dr, "Inability");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("InabilityId")))
			{
				_InabilityId = GetInt64(dr, "InabilityId");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsActive")))
			{
				_IsActive = GetBoolean(dr, "IsActive");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsGroup")))
			{
				_IsGroup = GetBoolean(dr, "IsGroup");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("IsSupplier")))
			{
				_IsSupplier = GetBoolean(dr, "IsSupplier");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("LogoHash")))
			{
				_LogoHash = GetString(dr, "LogoHash");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("LogoImage")))
			{
				_LogoImage = GetString(dr, "LogoImage");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("OriginalLogoHash")))
			{
				_OriginalLogoHash = GetString(dr, "OriginalLogoHash");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("OriginalLogoName")))
			{
				_OriginalLogoName = GetString(dr, "OriginalLogoName");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("PhoneNumber")))
			{
				_PhoneNumber = GetString(dr, "PhoneNumber");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Recommendations")))
			{
				_Recommendations = GetInt32(dr, "Recommendations");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("Service")))
			{
				_Service = (Fenlalio.CommonLibrary.Entities.Common.ServiceEnumEnum) GetInt32(dr, "Service");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("ShouldDisplayInability")))
			{
				_ShouldDisplayInability = GetBoolean(dr, "ShouldDisplayInability");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("VAT")))
			{
				_VAT = GetString(dr, "VAT");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FenlalioTrust")))
			{
				_FenlalioTrust = GetBoolean(dr, "FenlalioTrust");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("FenlalioTrustDocumentId")))
			{
				_FenlalioTrustDocumentId = GetInt64(dr, "FenlalioTrustDocumentId");
			}

			if (!dr.IsDBNull(dr.GetOrdinal("WebAddress")))
			{
				_WebAddress = GetString(dr, "WebAddress");
			}
        }

		public static bool IsIndexable
		{
			get { return false; }
		}
		
		/// <summary>
        /// Method for custom validate before persist, Data managers will overload this with valid code
        /// </summary>
		public virtual void Validate()
		{
		}
		
		protected BusinessCardGenerated()
		{
		}
	}
}
