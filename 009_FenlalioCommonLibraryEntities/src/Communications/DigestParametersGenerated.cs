namespace Fenlalio.CommonLibrary.Entities.Communications
{
	using System;
	using System.Xml;
	using System.CodeDom.Compiler;
    using System.Collections.Generic;

	using Fenlalio.CommonLibrary.Serialization;
	
	
	using System.Transactions;

	using System.Configuration;
using System.Data.Common;




	

	[Serializable()]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute(TypeCode = -67794831, XmlElementName = CLASS_NAME)]
    
    public abstract class DigestParametersGenerated : BaseEntity
	{		
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.DigestParameters";
		public const string ENTITY_NAME= "DigestParameters";
		
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		
		#region business methods region
		
		public override string ClassName
		{
			get {
				return DigestParameters.CLASS_NAME;
			}
		}
		
		public override string EntityName
		{
			get
			{
				return DigestParameters.ENTITY_NAME;
			}
		}

		#endregion

		#region properties region
		
		private string _TopTitle;
        public virtual string TopTitle
		{
			get
			{
				return this._TopTitle;
			}
			set
			{
				if(CompareProperty(this._TopTitle, value) == false)
				{
					AddPersistenceValue("TopTitle", this._TopTitle);
					this._TopTitle = value;
				}
			}
		}
		
		private string _MarketLogo;
        public virtual string MarketLogo
		{
			get
			{
				return this._MarketLogo;
			}
			set
			{
				if(CompareProperty(this._MarketLogo, value) == false)
				{
					AddPersistenceValue("MarketLogo", this._MarketLogo);
					this._MarketLogo = value;
				}
			}
		}
		
		private string _HeaderTitle;
        public virtual string HeaderTitle
		{
			get
			{
				return this._HeaderTitle;
			}
			set
			{
				if(CompareProperty(this._HeaderTitle, value) == false)
				{
					AddPersistenceValue("HeaderTitle", this._HeaderTitle);
					this._HeaderTitle = value;
				}
			}
		}
		
		private string _HeaderSecondTitle;
        public virtual string HeaderSecondTitle
		{
			get
			{
				return this._HeaderSecondTitle;
			}
			set
			{
				if(CompareProperty(this._HeaderSecondTitle, value) == false)
				{
					AddPersistenceValue("HeaderSecondTitle", this._HeaderSecondTitle);
					this._HeaderSecondTitle = value;
				}
			}
		}
		
		private string _MessageSense;
        public virtual string MessageSense
		{
			get
			{
				return this._MessageSense;
			}
			set
			{
				if(CompareProperty(this._MessageSense, value) == false)
				{
					AddPersistenceValue("MessageSense", this._MessageSense);
					this._MessageSense = value;
				}
			}
		}
		
		private string _OpportunitiesAccessTotal;
        public virtual string OpportunitiesAccessTotal
		{
			get
			{
				return this._OpportunitiesAccessTotal;
			}
			set
			{
				if(CompareProperty(this._OpportunitiesAccessTotal, value) == false)
				{
					AddPersistenceValue("OpportunitiesAccessTotal", this._OpportunitiesAccessTotal);
					this._OpportunitiesAccessTotal = value;
				}
			}
		}
		
		private string _OpportunitiesAccessDesc;
        public virtual string OpportunitiesAccessDesc
		{
			get
			{
				return this._OpportunitiesAccessDesc;
			}
			set
			{
				if(CompareProperty(this._OpportunitiesAccessDesc, value) == false)
				{
					AddPersistenceValue("OpportunitiesAccessDesc", this._OpportunitiesAccessDesc);
					this._OpportunitiesAccessDesc = value;
				}
			}
		}
		
		private string _OpportunitiesTotal;
        public virtual string OpportunitiesTotal
		{
			get
			{
				return this._OpportunitiesTotal;
			}
			set
			{
				if(CompareProperty(this._OpportunitiesTotal, value) == false)
				{
					AddPersistenceValue("OpportunitiesTotal", this._OpportunitiesTotal);
					this._OpportunitiesTotal = value;
				}
			}
		}
		
		private string _OpportunitiesTotalDesc;
        public virtual string OpportunitiesTotalDesc
		{
			get
			{
				return this._OpportunitiesTotalDesc;
			}
			set
			{
				if(CompareProperty(this._OpportunitiesTotalDesc, value) == false)
				{
					AddPersistenceValue("OpportunitiesTotalDesc", this._OpportunitiesTotalDesc);
					this._OpportunitiesTotalDesc = value;
				}
			}
		}
		
		private string _InvitationsHeader;
        public virtual string InvitationsHeader
		{
			get
			{
				return this._InvitationsHeader;
			}
			set
			{
				if(CompareProperty(this._InvitationsHeader, value) == false)
				{
					AddPersistenceValue("InvitationsHeader", this._InvitationsHeader);
					this._InvitationsHeader = value;
				}
			}
		}
		
		private string _InvitesTotal;
        public virtual string InvitesTotal
		{
			get
			{
				return this._InvitesTotal;
			}
			set
			{
				if(CompareProperty(this._InvitesTotal, value) == false)
				{
					AddPersistenceValue("InvitesTotal", this._InvitesTotal);
					this._InvitesTotal = value;
				}
			}
		}
		
		private string _InvitesDesc;
        public virtual string InvitesDesc
		{
			get
			{
				return this._InvitesDesc;
			}
			set
			{
				if(CompareProperty(this._InvitesDesc, value) == false)
				{
					AddPersistenceValue("InvitesDesc", this._InvitesDesc);
					this._InvitesDesc = value;
				}
			}
		}
		
		private string _InvitationsBody;
        public virtual string InvitationsBody
		{
			get
			{
				return this._InvitationsBody;
			}
			set
			{
				if(CompareProperty(this._InvitationsBody, value) == false)
				{
					AddPersistenceValue("InvitationsBody", this._InvitationsBody);
					this._InvitationsBody = value;
				}
			}
		}
		
		private string _OpportunitiesInCategoriesHeader;
        public virtual string OpportunitiesInCategoriesHeader
		{
			get
			{
				return this._OpportunitiesInCategoriesHeader;
			}
			set
			{
				if(CompareProperty(this._OpportunitiesInCategoriesHeader, value) == false)
				{
					AddPersistenceValue("OpportunitiesInCategoriesHeader", this._OpportunitiesInCategoriesHeader);
					this._OpportunitiesInCategoriesHeader = value;
				}
			}
		}
		
		private string _OpportunitiesInCategoriesBody;
        public virtual string OpportunitiesInCategoriesBody
		{
			get
			{
				return this._OpportunitiesInCategoriesBody;
			}
			set
			{
				if(CompareProperty(this._OpportunitiesInCategoriesBody, value) == false)
				{
					AddPersistenceValue("OpportunitiesInCategoriesBody", this._OpportunitiesInCategoriesBody);
					this._OpportunitiesInCategoriesBody = value;
				}
			}
		}
		
		private string _OthersOpportunitiesHeader;
        public virtual string OthersOpportunitiesHeader
		{
			get
			{
				return this._OthersOpportunitiesHeader;
			}
			set
			{
				if(CompareProperty(this._OthersOpportunitiesHeader, value) == false)
				{
					AddPersistenceValue("OthersOpportunitiesHeader", this._OthersOpportunitiesHeader);
					this._OthersOpportunitiesHeader = value;
				}
			}
		}
		
		private string _OthersOpportunitiesBody;
        public virtual string OthersOpportunitiesBody
		{
			get
			{
				return this._OthersOpportunitiesBody;
			}
			set
			{
				if(CompareProperty(this._OthersOpportunitiesBody, value) == false)
				{
					AddPersistenceValue("OthersOpportunitiesBody", this._OthersOpportunitiesBody);
					this._OthersOpportunitiesBody = value;
				}
			}
		}
		
		private string _FooterInfo;
        public virtual string FooterInfo
		{
			get
			{
				return this._FooterInfo;
			}
			set
			{
				if(CompareProperty(this._FooterInfo, value) == false)
				{
					AddPersistenceValue("FooterInfo", this._FooterInfo);
					this._FooterInfo = value;
				}
			}
		}
		
		private string _SeeMoreMessageInvitations;
        public virtual string SeeMoreMessageInvitations
		{
			get
			{
				return this._SeeMoreMessageInvitations;
			}
			set
			{
				if(CompareProperty(this._SeeMoreMessageInvitations, value) == false)
				{
					AddPersistenceValue("SeeMoreMessageInvitations", this._SeeMoreMessageInvitations);
					this._SeeMoreMessageInvitations = value;
				}
			}
		}
		
		private string _SeeMoreMessageInCategories;
        public virtual string SeeMoreMessageInCategories
		{
			get
			{
				return this._SeeMoreMessageInCategories;
			}
			set
			{
				if(CompareProperty(this._SeeMoreMessageInCategories, value) == false)
				{
					AddPersistenceValue("SeeMoreMessageInCategories", this._SeeMoreMessageInCategories);
					this._SeeMoreMessageInCategories = value;
				}
			}
		}
		
		private string _SeeMoreMessageOpportunities;
        public virtual string SeeMoreMessageOpportunities
		{
			get
			{
				return this._SeeMoreMessageOpportunities;
			}
			set
			{
				if(CompareProperty(this._SeeMoreMessageOpportunities, value) == false)
				{
					AddPersistenceValue("SeeMoreMessageOpportunities", this._SeeMoreMessageOpportunities);
					this._SeeMoreMessageOpportunities = value;
				}
			}
		}
		
		private string _AwardsTotal;
        public virtual string AwardsTotal
		{
			get
			{
				return this._AwardsTotal;
			}
			set
			{
				if(CompareProperty(this._AwardsTotal, value) == false)
				{
					AddPersistenceValue("AwardsTotal", this._AwardsTotal);
					this._AwardsTotal = value;
				}
			}
		}
		
		private string _AwardsTotalDesc;
        public virtual string AwardsTotalDesc
		{
			get
			{
				return this._AwardsTotalDesc;
			}
			set
			{
				if(CompareProperty(this._AwardsTotalDesc, value) == false)
				{
					AddPersistenceValue("AwardsTotalDesc", this._AwardsTotalDesc);
					this._AwardsTotalDesc = value;
				}
			}
		}
		
		private string _AwardsHeader;
        public virtual string AwardsHeader
		{
			get
			{
				return this._AwardsHeader;
			}
			set
			{
				if(CompareProperty(this._AwardsHeader, value) == false)
				{
					AddPersistenceValue("AwardsHeader", this._AwardsHeader);
					this._AwardsHeader = value;
				}
			}
		}
		
		private string _AwardsBody;
        public virtual string AwardsBody
		{
			get
			{
				return this._AwardsBody;
			}
			set
			{
				if(CompareProperty(this._AwardsBody, value) == false)
				{
					AddPersistenceValue("AwardsBody", this._AwardsBody);
					this._AwardsBody = value;
				}
			}
		}
		
		private string _SeeMoreAwards;
        public virtual string SeeMoreAwards
		{
			get
			{
				return this._SeeMoreAwards;
			}
			set
			{
				if(CompareProperty(this._SeeMoreAwards, value) == false)
				{
					AddPersistenceValue("SeeMoreAwards", this._SeeMoreAwards);
					this._SeeMoreAwards = value;
				}
			}
		}
		
		private string _OpportunitiesInEditionTotal;
        public virtual string OpportunitiesInEditionTotal
		{
			get
			{
				return this._OpportunitiesInEditionTotal;
			}
			set
			{
				if(CompareProperty(this._OpportunitiesInEditionTotal, value) == false)
				{
					AddPersistenceValue("OpportunitiesInEditionTotal", this._OpportunitiesInEditionTotal);
					this._OpportunitiesInEditionTotal = value;
				}
			}
		}
		
		private string _OpportunitiesInEditionTotalDesc;
        public virtual string OpportunitiesInEditionTotalDesc
		{
			get
			{
				return this._OpportunitiesInEditionTotalDesc;
			}
			set
			{
				if(CompareProperty(this._OpportunitiesInEditionTotalDesc, value) == false)
				{
					AddPersistenceValue("OpportunitiesInEditionTotalDesc", this._OpportunitiesInEditionTotalDesc);
					this._OpportunitiesInEditionTotalDesc = value;
				}
			}
		}
		
		
		/// <summary>
		/// The unique string code specific for each entity
		/// Even if it will become deprecated some time, it is maintained here for backwards compatibility
		/// </summary>
        public override String GetEntityUniqueCode
		{
			get
			{
        		return this.Id.ToString();
			}
		}

        //the static repository object
        private static DigestParametersRepository repository ;

        public static DigestParametersRepository Repository
		{
			set
			{
				repository = value;
			}
			get
			{
				if(repository == null)
				{
					lock(typeof(DigestParameters))
					{
						if(repository == null)
						{
							DigestParametersRepository newRepository = new DigestParametersRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
		}


		#region public persistency methods

        /// <summary>
        /// Handles the persistance of this instance, also recursively invoking
        /// Persist on all owned or referenced objects.
        /// This method applies no specific treatment to object relationships, meaning it will persist them "as is",using Repository.Save method
        /// </summary>
        public override void Persist()
        {
        	using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
            		DigestParameters.Repository.Save((DigestParameters)this);
				OnAfterPersist();
				ts.Complete();
            }
        }
        
		/// <summary>
		/// Handles the deletion of this instance
		/// </summary>
        public override void Delete()
        {
        	using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
            		DigestParameters.Repository.Delete((DigestParameters)this);
				OnAfterPersist();
				ts.Complete();
            }
        }
		
		#endregion
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual DigestParameters Clone(bool markAsNew)
        {
			return this.Clone(  new EntityCloneConfiguration {MarkAsNew = markAsNew}  );
		}
		
		public virtual DigestParameters Clone(EntityCloneConfiguration configuration)
        {
			DigestParameters clone = new DigestParameters ();
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			
			clone.AwardsBody = this.AwardsBody;
			clone.AwardsHeader = this.AwardsHeader;
			clone.AwardsTotal = this.AwardsTotal;
			clone.AwardsTotalDesc = this.AwardsTotalDesc;
			clone.FooterInfo = this.FooterInfo;
			clone.HeaderSecondTitle = this.HeaderSecondTitle;
			clone.HeaderTitle = this.HeaderTitle;
			clone.Id = this.Id;
			clone.InvitationsBody = this.InvitationsBody;
			clone.InvitationsHeader = this.InvitationsHeader;
			clone.InvitesDesc = this.InvitesDesc;
			clone.InvitesTotal = this.InvitesTotal;
			clone.MarketLogo = this.MarketLogo;
			clone.MessageSense = this.MessageSense;
			clone.OpportunitiesAccessDesc = this.OpportunitiesAccessDesc;
			clone.OpportunitiesAccessTotal = this.OpportunitiesAccessTotal;
			clone.OpportunitiesInCategoriesBody = this.OpportunitiesInCategoriesBody;
			clone.OpportunitiesInCategoriesHeader = this.OpportunitiesInCategoriesHeader;
			clone.OpportunitiesInEditionTotal = this.OpportunitiesInEditionTotal;
			clone.OpportunitiesInEditionTotalDesc = this.OpportunitiesInEditionTotalDesc;
			clone.OpportunitiesTotal = this.OpportunitiesTotal;
			clone.OpportunitiesTotalDesc = this.OpportunitiesTotalDesc;
			clone.OthersOpportunitiesBody = this.OthersOpportunitiesBody;
			clone.OthersOpportunitiesHeader = this.OthersOpportunitiesHeader;
			clone.SeeMoreAwards = this.SeeMoreAwards;
			clone.SeeMoreMessageInCategories = this.SeeMoreMessageInCategories;
			clone.SeeMoreMessageInvitations = this.SeeMoreMessageInvitations;
			clone.SeeMoreMessageOpportunities = this.SeeMoreMessageOpportunities;
			clone.TopTitle = this.TopTitle;
			clone.VersionNumber = this.VersionNumber;
			
			if(configuration.MarkAsNew)
            {
				clone.MarkNew();	
				clone.Id = BaseEntity.GenerateRandomId();
			}
			
			return clone;
		}
		#endregion
		
		
		#region standard 2 way Serialization methods region

		public override int GetSerializationTypeCode ()
		{
			return -67794831;
		}

		public override String GetXmlSerializationElementName ()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields( System.IO.BinaryWriter bw )
		{

			
		    if (this.AwardsBody != null)
			{
				bw.Write ( (short) 2 );
				bw.Write (  this.AwardsBody   );
			}
		
		    if (this.AwardsHeader != null)
			{
				bw.Write ( (short) 3 );
				bw.Write (  this.AwardsHeader   );
			}
		
		    if (this.AwardsTotal != null)
			{
				bw.Write ( (short) 4 );
				bw.Write (  this.AwardsTotal   );
			}
		
		    if (this.AwardsTotalDesc != null)
			{
				bw.Write ( (short) 5 );
				bw.Write (  this.AwardsTotalDesc   );
			}
		
		    if (this.FooterInfo != null)
			{
				bw.Write ( (short) 13 );
				bw.Write (  this.FooterInfo   );
			}
		
		    if (this.HeaderSecondTitle != null)
			{
				bw.Write ( (short) 14 );
				bw.Write (  this.HeaderSecondTitle   );
			}
		
		    if (this.HeaderTitle != null)
			{
				bw.Write ( (short) 15 );
				bw.Write (  this.HeaderTitle   );
			}
		
		    if (this.InvitationsBody != null)
			{
				bw.Write ( (short) 17 );
				bw.Write (  this.InvitationsBody   );
			}
		
		    if (this.InvitationsHeader != null)
			{
				bw.Write ( (short) 18 );
				bw.Write (  this.InvitationsHeader   );
			}
		
		    if (this.InvitesDesc != null)
			{
				bw.Write ( (short) 19 );
				bw.Write (  this.InvitesDesc   );
			}
		
		    if (this.InvitesTotal != null)
			{
				bw.Write ( (short) 20 );
				bw.Write (  this.InvitesTotal   );
			}
		
		    if (this.MarketLogo != null)
			{
				bw.Write ( (short) 21 );
				bw.Write (  this.MarketLogo   );
			}
		
		    if (this.MessageSense != null)
			{
				bw.Write ( (short) 22 );
				bw.Write (  this.MessageSense   );
			}
		
		    if (this.OpportunitiesAccessDesc != null)
			{
				bw.Write ( (short) 23 );
				bw.Write (  this.OpportunitiesAccessDesc   );
			}
		
		    if (this.OpportunitiesAccessTotal != null)
			{
				bw.Write ( (short) 24 );
				bw.Write (  this.OpportunitiesAccessTotal   );
			}
		
		    if (this.OpportunitiesInCategoriesBody != null)
			{
				bw.Write ( (short) 25 );
				bw.Write (  this.OpportunitiesInCategoriesBody   );
			}
		
		    if (this.OpportunitiesInCategoriesHeader != null)
			{
				bw.Write ( (short) 26 );
				bw.Write (  this.OpportunitiesInCategoriesHeader   );
			}
		
		    if (this.OpportunitiesInEditionTotal != null)
			{
				bw.Write ( (short) 27 );
				bw.Write (  this.OpportunitiesInEditionTotal   );
			}
		
		    if (this.OpportunitiesInEditionTotalDesc != null)
			{
				bw.Write ( (short) 28 );
				bw.Write (  this.OpportunitiesInEditionTotalDesc   );
			}
		
		    if (this.OpportunitiesTotal != null)
			{
				bw.Write ( (short) 29 );
				bw.Write (  this.OpportunitiesTotal   );
			}
		
		    if (this.OpportunitiesTotalDesc != null)
			{
				bw.Write ( (short) 30 );
				bw.Write (  this.OpportunitiesTotalDesc   );
			}
		
		    if (this.OthersOpportunitiesBody != null)
			{
				bw.Write ( (short) 31 );
				bw.Write (  this.OthersOpportunitiesBody   );
			}
		
		    if (this.OthersOpportunitiesHeader != null)
			{
				bw.Write ( (short) 32 );
				bw.Write (  this.OthersOpportunitiesHeader   );
			}
		
		    if (this.SeeMoreAwards != null)
			{
				bw.Write ( (short) 34 );
				bw.Write (  this.SeeMoreAwards   );
			}
		
		    if (this.SeeMoreMessageInCategories != null)
			{
				bw.Write ( (short) 35 );
				bw.Write (  this.SeeMoreMessageInCategories   );
			}
		
		    if (this.SeeMoreMessageInvitations != null)
			{
				bw.Write ( (short) 36 );
				bw.Write (  this.SeeMoreMessageInvitations   );
			}
		
		    if (this.SeeMoreMessageOpportunities != null)
			{
				bw.Write ( (short) 37 );
				bw.Write (  this.SeeMoreMessageOpportunities   );
			}
		
		    if (this.TopTitle != null)
			{
				bw.Write ( (short) 38 );
				bw.Write (  this.TopTitle   );
			}
		
			bw.Write (GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw); 
		}

		
		protected override void DeserializeFieldsFromBinary( System.IO.BinaryReader br )
		{
			short propertyToken = br.ReadInt16();
			
			while (propertyToken != END_OF_OBJECT_SERIALIZATION_TOKEN &&
				propertyToken != END_OF_SERIALIZATION_STREAM_TOKEN )
			{
				
				
				if (propertyToken == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
			    else if (propertyToken == 2)
			    {
					this.AwardsBody  = br.ReadString();
			    }					
			    else if (propertyToken == 3)
			    {
					this.AwardsHeader  = br.ReadString();
			    }					
			    else if (propertyToken == 4)
			    {
					this.AwardsTotal  = br.ReadString();
			    }					
			    else if (propertyToken == 5)
			    {
					this.AwardsTotalDesc  = br.ReadString();
			    }					
			    else if (propertyToken == 13)
			    {
					this.FooterInfo  = br.ReadString();
			    }					
			    else if (propertyToken == 14)
			    {
					this.HeaderSecondTitle  = br.ReadString();
			    }					
			    else if (propertyToken == 15)
			    {
					this.HeaderTitle  = br.ReadString();
			    }					
			    else if (propertyToken == 17)
			    {
					this.InvitationsBody  = br.ReadString();
			    }					
			    else if (propertyToken == 18)
			    {
					this.InvitationsHeader  = br.ReadString();
			    }					
			    else if (propertyToken == 19)
			    {
					this.InvitesDesc  = br.ReadString();
			    }					
			    else if (propertyToken == 20)
			    {
					this.InvitesTotal  = br.ReadString();
			    }					
			    else if (propertyToken == 21)
			    {
					this.MarketLogo  = br.ReadString();
			    }					
			    else if (propertyToken == 22)
			    {
					this.MessageSense  = br.ReadString();
			    }					
			    else if (propertyToken == 23)
			    {
					this.OpportunitiesAccessDesc  = br.ReadString();
			    }					
			    else if (propertyToken == 24)
			    {
					this.OpportunitiesAccessTotal  = br.ReadString();
			    }					
			    else if (propertyToken == 25)
			    {
					this.OpportunitiesInCategoriesBody  = br.ReadString();
			    }					
			    else if (propertyToken == 26)
			    {
					this.OpportunitiesInCategoriesHeader  = br.ReadString();
			    }					
			    else if (propertyToken == 27)
			    {
					this.OpportunitiesInEditionTotal  = br.ReadString();
			    }					
			    else if (propertyToken == 28)
			    {
					this.OpportunitiesInEditionTotalDesc  = br.ReadString();
			    }					
			    else if (propertyToken == 29)
			    {
					this.OpportunitiesTotal  = br.ReadString();
			    }					
			    else if (propertyToken == 30)
			    {
					this.OpportunitiesTotalDesc  = br.ReadString();
			    }					
			    else if (propertyToken == 31)
			    {
					this.OthersOpportunitiesBody  = br.ReadString();
			    }					
			    else if (propertyToken == 32)
			    {
					this.OthersOpportunitiesHeader  = br.ReadString();
			    }					
			    else if (propertyToken == 34)
			    {
					this.SeeMoreAwards  = br.ReadString();
			    }					
			    else if (propertyToken == 35)
			    {
					this.SeeMoreMessageInCategories  = br.ReadString();
			    }					
			    else if (propertyToken == 36)
			    {
					this.SeeMoreMessageInvitations  = br.ReadString();
			    }					
			    else if (propertyToken == 37)
			    {
					this.SeeMoreMessageOpportunities  = br.ReadString();
			    }					
			    else if (propertyToken == 38)
			    {
					this.TopTitle  = br.ReadString();
			    }					
				
				propertyToken = br.ReadInt16();
			}
		}

		#endregion

		
		#region standard XML Serialization region

		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName,  "AwardsBody") && this.AwardsBody != null)
			{
				writer.WriteAttributeString(attributeName,  this.AwardsBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsHeader") && this.AwardsHeader != null)
			{
				writer.WriteAttributeString(attributeName,  this.AwardsHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsTotal") && this.AwardsTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.AwardsTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsTotalDesc") && this.AwardsTotalDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.AwardsTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "FooterInfo") && this.FooterInfo != null)
			{
				writer.WriteAttributeString(attributeName,  this.FooterInfo.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "HeaderSecondTitle") && this.HeaderSecondTitle != null)
			{
				writer.WriteAttributeString(attributeName,  this.HeaderSecondTitle.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "HeaderTitle") && this.HeaderTitle != null)
			{
				writer.WriteAttributeString(attributeName,  this.HeaderTitle.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitationsBody") && this.InvitationsBody != null)
			{
				writer.WriteAttributeString(attributeName,  this.InvitationsBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitationsHeader") && this.InvitationsHeader != null)
			{
				writer.WriteAttributeString(attributeName,  this.InvitationsHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitesDesc") && this.InvitesDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.InvitesDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitesTotal") && this.InvitesTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.InvitesTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "MarketLogo") && this.MarketLogo != null)
			{
				writer.WriteAttributeString(attributeName,  this.MarketLogo.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "MessageSense") && this.MessageSense != null)
			{
				writer.WriteAttributeString(attributeName,  this.MessageSense.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesAccessDesc") && this.OpportunitiesAccessDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesAccessDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesAccessTotal") && this.OpportunitiesAccessTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesAccessTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesBody") && this.OpportunitiesInCategoriesBody != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesInCategoriesBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesHeader") && this.OpportunitiesInCategoriesHeader != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesInCategoriesHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotal") && this.OpportunitiesInEditionTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesInEditionTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotalDesc") && this.OpportunitiesInEditionTotalDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesInEditionTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesTotal") && this.OpportunitiesTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesTotalDesc") && this.OpportunitiesTotalDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OthersOpportunitiesBody") && this.OthersOpportunitiesBody != null)
			{
				writer.WriteAttributeString(attributeName,  this.OthersOpportunitiesBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OthersOpportunitiesHeader") && this.OthersOpportunitiesHeader != null)
			{
				writer.WriteAttributeString(attributeName,  this.OthersOpportunitiesHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreAwards") && this.SeeMoreAwards != null)
			{
				writer.WriteAttributeString(attributeName,  this.SeeMoreAwards.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageInCategories") && this.SeeMoreMessageInCategories != null)
			{
				writer.WriteAttributeString(attributeName,  this.SeeMoreMessageInCategories.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageInvitations") && this.SeeMoreMessageInvitations != null)
			{
				writer.WriteAttributeString(attributeName,  this.SeeMoreMessageInvitations.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageOpportunities") && this.SeeMoreMessageOpportunities != null)
			{
				writer.WriteAttributeString(attributeName,  this.SeeMoreMessageOpportunities.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "TopTitle") && this.TopTitle != null)
			{
				writer.WriteAttributeString(attributeName,  this.TopTitle.ToString());
				return;
			}
			
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName,  "AwardsBody") && this.AwardsBody != null)
			{
				writer.WriteAttributeString(attributeName,  this.AwardsBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsHeader") && this.AwardsHeader != null)
			{
				writer.WriteAttributeString(attributeName,  this.AwardsHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsTotal") && this.AwardsTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.AwardsTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsTotalDesc") && this.AwardsTotalDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.AwardsTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "FooterInfo") && this.FooterInfo != null)
			{
				writer.WriteAttributeString(attributeName,  this.FooterInfo.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "HeaderSecondTitle") && this.HeaderSecondTitle != null)
			{
				writer.WriteAttributeString(attributeName,  this.HeaderSecondTitle.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "HeaderTitle") && this.HeaderTitle != null)
			{
				writer.WriteAttributeString(attributeName,  this.HeaderTitle.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitationsBody") && this.InvitationsBody != null)
			{
				writer.WriteAttributeString(attributeName,  this.InvitationsBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitationsHeader") && this.InvitationsHeader != null)
			{
				writer.WriteAttributeString(attributeName,  this.InvitationsHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitesDesc") && this.InvitesDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.InvitesDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitesTotal") && this.InvitesTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.InvitesTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "MarketLogo") && this.MarketLogo != null)
			{
				writer.WriteAttributeString(attributeName,  this.MarketLogo.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "MessageSense") && this.MessageSense != null)
			{
				writer.WriteAttributeString(attributeName,  this.MessageSense.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesAccessDesc") && this.OpportunitiesAccessDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesAccessDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesAccessTotal") && this.OpportunitiesAccessTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesAccessTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesBody") && this.OpportunitiesInCategoriesBody != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesInCategoriesBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesHeader") && this.OpportunitiesInCategoriesHeader != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesInCategoriesHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotal") && this.OpportunitiesInEditionTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesInEditionTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotalDesc") && this.OpportunitiesInEditionTotalDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesInEditionTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesTotal") && this.OpportunitiesTotal != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesTotalDesc") && this.OpportunitiesTotalDesc != null)
			{
				writer.WriteAttributeString(attributeName,  this.OpportunitiesTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OthersOpportunitiesBody") && this.OthersOpportunitiesBody != null)
			{
				writer.WriteAttributeString(attributeName,  this.OthersOpportunitiesBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OthersOpportunitiesHeader") && this.OthersOpportunitiesHeader != null)
			{
				writer.WriteAttributeString(attributeName,  this.OthersOpportunitiesHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreAwards") && this.SeeMoreAwards != null)
			{
				writer.WriteAttributeString(attributeName,  this.SeeMoreAwards.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageInCategories") && this.SeeMoreMessageInCategories != null)
			{
				writer.WriteAttributeString(attributeName,  this.SeeMoreMessageInCategories.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageInvitations") && this.SeeMoreMessageInvitations != null)
			{
				writer.WriteAttributeString(attributeName,  this.SeeMoreMessageInvitations.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageOpportunities") && this.SeeMoreMessageOpportunities != null)
			{
				writer.WriteAttributeString(attributeName,  this.SeeMoreMessageOpportunities.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "TopTitle") && this.TopTitle != null)
			{
				writer.WriteAttributeString(attributeName,  this.TopTitle.ToString());
				return;
			}
			
		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName,  "AwardsBody") && this.AwardsBody != null)
			{
				writer.WriteElementString(elementName, this.AwardsBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsHeader") && this.AwardsHeader != null)
			{
				writer.WriteElementString(elementName, this.AwardsHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsTotal") && this.AwardsTotal != null)
			{
				writer.WriteElementString(elementName, this.AwardsTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsTotalDesc") && this.AwardsTotalDesc != null)
			{
				writer.WriteElementString(elementName, this.AwardsTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "FooterInfo") && this.FooterInfo != null)
			{
				writer.WriteElementString(elementName, this.FooterInfo.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "HeaderSecondTitle") && this.HeaderSecondTitle != null)
			{
				writer.WriteElementString(elementName, this.HeaderSecondTitle.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "HeaderTitle") && this.HeaderTitle != null)
			{
				writer.WriteElementString(elementName, this.HeaderTitle.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitationsBody") && this.InvitationsBody != null)
			{
				writer.WriteElementString(elementName, this.InvitationsBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitationsHeader") && this.InvitationsHeader != null)
			{
				writer.WriteElementString(elementName, this.InvitationsHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitesDesc") && this.InvitesDesc != null)
			{
				writer.WriteElementString(elementName, this.InvitesDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitesTotal") && this.InvitesTotal != null)
			{
				writer.WriteElementString(elementName, this.InvitesTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "MarketLogo") && this.MarketLogo != null)
			{
				writer.WriteElementString(elementName, this.MarketLogo.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "MessageSense") && this.MessageSense != null)
			{
				writer.WriteElementString(elementName, this.MessageSense.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesAccessDesc") && this.OpportunitiesAccessDesc != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesAccessDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesAccessTotal") && this.OpportunitiesAccessTotal != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesAccessTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesBody") && this.OpportunitiesInCategoriesBody != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesInCategoriesBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesHeader") && this.OpportunitiesInCategoriesHeader != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesInCategoriesHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotal") && this.OpportunitiesInEditionTotal != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesInEditionTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotalDesc") && this.OpportunitiesInEditionTotalDesc != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesInEditionTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesTotal") && this.OpportunitiesTotal != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesTotalDesc") && this.OpportunitiesTotalDesc != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OthersOpportunitiesBody") && this.OthersOpportunitiesBody != null)
			{
				writer.WriteElementString(elementName, this.OthersOpportunitiesBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OthersOpportunitiesHeader") && this.OthersOpportunitiesHeader != null)
			{
				writer.WriteElementString(elementName, this.OthersOpportunitiesHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreAwards") && this.SeeMoreAwards != null)
			{
				writer.WriteElementString(elementName, this.SeeMoreAwards.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageInCategories") && this.SeeMoreMessageInCategories != null)
			{
				writer.WriteElementString(elementName, this.SeeMoreMessageInCategories.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageInvitations") && this.SeeMoreMessageInvitations != null)
			{
				writer.WriteElementString(elementName, this.SeeMoreMessageInvitations.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageOpportunities") && this.SeeMoreMessageOpportunities != null)
			{
				writer.WriteElementString(elementName, this.SeeMoreMessageOpportunities.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "TopTitle") && this.TopTitle != null)
			{
				writer.WriteElementString(elementName, this.TopTitle.ToString());
				return;
			}
			
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName,  "AwardsBody") && this.AwardsBody != null)
			{
				writer.WriteElementString(elementName, this.AwardsBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsHeader") && this.AwardsHeader != null)
			{
				writer.WriteElementString(elementName, this.AwardsHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsTotal") && this.AwardsTotal != null)
			{
				writer.WriteElementString(elementName, this.AwardsTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "AwardsTotalDesc") && this.AwardsTotalDesc != null)
			{
				writer.WriteElementString(elementName, this.AwardsTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "FooterInfo") && this.FooterInfo != null)
			{
				writer.WriteElementString(elementName, this.FooterInfo.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "HeaderSecondTitle") && this.HeaderSecondTitle != null)
			{
				writer.WriteElementString(elementName, this.HeaderSecondTitle.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "HeaderTitle") && this.HeaderTitle != null)
			{
				writer.WriteElementString(elementName, this.HeaderTitle.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitationsBody") && this.InvitationsBody != null)
			{
				writer.WriteElementString(elementName, this.InvitationsBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitationsHeader") && this.InvitationsHeader != null)
			{
				writer.WriteElementString(elementName, this.InvitationsHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitesDesc") && this.InvitesDesc != null)
			{
				writer.WriteElementString(elementName, this.InvitesDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "InvitesTotal") && this.InvitesTotal != null)
			{
				writer.WriteElementString(elementName, this.InvitesTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "MarketLogo") && this.MarketLogo != null)
			{
				writer.WriteElementString(elementName, this.MarketLogo.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "MessageSense") && this.MessageSense != null)
			{
				writer.WriteElementString(elementName, this.MessageSense.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesAccessDesc") && this.OpportunitiesAccessDesc != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesAccessDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesAccessTotal") && this.OpportunitiesAccessTotal != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesAccessTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesBody") && this.OpportunitiesInCategoriesBody != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesInCategoriesBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesHeader") && this.OpportunitiesInCategoriesHeader != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesInCategoriesHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotal") && this.OpportunitiesInEditionTotal != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesInEditionTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotalDesc") && this.OpportunitiesInEditionTotalDesc != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesInEditionTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesTotal") && this.OpportunitiesTotal != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesTotal.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OpportunitiesTotalDesc") && this.OpportunitiesTotalDesc != null)
			{
				writer.WriteElementString(elementName, this.OpportunitiesTotalDesc.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OthersOpportunitiesBody") && this.OthersOpportunitiesBody != null)
			{
				writer.WriteElementString(elementName, this.OthersOpportunitiesBody.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "OthersOpportunitiesHeader") && this.OthersOpportunitiesHeader != null)
			{
				writer.WriteElementString(elementName, this.OthersOpportunitiesHeader.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreAwards") && this.SeeMoreAwards != null)
			{
				writer.WriteElementString(elementName, this.SeeMoreAwards.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageInCategories") && this.SeeMoreMessageInCategories != null)
			{
				writer.WriteElementString(elementName, this.SeeMoreMessageInCategories.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageInvitations") && this.SeeMoreMessageInvitations != null)
			{
				writer.WriteElementString(elementName, this.SeeMoreMessageInvitations.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "SeeMoreMessageOpportunities") && this.SeeMoreMessageOpportunities != null)
			{
				writer.WriteElementString(elementName, this.SeeMoreMessageOpportunities.ToString());
				return;
			}
		
			if(string.Equals(fieldName,  "TopTitle") && this.TopTitle != null)
			{
				writer.WriteElementString(elementName, this.TopTitle.ToString());
				return;
			}
			
		}

		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(string.Equals(fieldName,  "AwardsBody"))
			{
                reader.Read();
				this.AwardsBody =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "AwardsHeader"))
			{
                reader.Read();
				this.AwardsHeader =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "AwardsTotal"))
			{
                reader.Read();
				this.AwardsTotal =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "AwardsTotalDesc"))
			{
                reader.Read();
				this.AwardsTotalDesc =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "FooterInfo"))
			{
                reader.Read();
				this.FooterInfo =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "HeaderSecondTitle"))
			{
                reader.Read();
				this.HeaderSecondTitle =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "HeaderTitle"))
			{
                reader.Read();
				this.HeaderTitle =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "InvitationsBody"))
			{
                reader.Read();
				this.InvitationsBody =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "InvitationsHeader"))
			{
                reader.Read();
				this.InvitationsHeader =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "InvitesDesc"))
			{
                reader.Read();
				this.InvitesDesc =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "InvitesTotal"))
			{
                reader.Read();
				this.InvitesTotal =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "MarketLogo"))
			{
                reader.Read();
				this.MarketLogo =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "MessageSense"))
			{
                reader.Read();
				this.MessageSense =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OpportunitiesAccessDesc"))
			{
                reader.Read();
				this.OpportunitiesAccessDesc =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OpportunitiesAccessTotal"))
			{
                reader.Read();
				this.OpportunitiesAccessTotal =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesBody"))
			{
                reader.Read();
				this.OpportunitiesInCategoriesBody =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OpportunitiesInCategoriesHeader"))
			{
                reader.Read();
				this.OpportunitiesInCategoriesHeader =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotal"))
			{
                reader.Read();
				this.OpportunitiesInEditionTotal =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OpportunitiesInEditionTotalDesc"))
			{
                reader.Read();
				this.OpportunitiesInEditionTotalDesc =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OpportunitiesTotal"))
			{
                reader.Read();
				this.OpportunitiesTotal =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OpportunitiesTotalDesc"))
			{
                reader.Read();
				this.OpportunitiesTotalDesc =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OthersOpportunitiesBody"))
			{
                reader.Read();
				this.OthersOpportunitiesBody =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "OthersOpportunitiesHeader"))
			{
                reader.Read();
				this.OthersOpportunitiesHeader =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "SeeMoreAwards"))
			{
                reader.Read();
				this.SeeMoreAwards =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "SeeMoreMessageInCategories"))
			{
                reader.Read();
				this.SeeMoreMessageInCategories =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "SeeMoreMessageInvitations"))
			{
                reader.Read();
				this.SeeMoreMessageInvitations =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "SeeMoreMessageOpportunities"))
			{
                reader.Read();
				this.SeeMoreMessageOpportunities =  reader.Value;
				reader.Read();
				return;
			}
			if(string.Equals(fieldName,  "TopTitle"))
			{
                reader.Read();
				this.TopTitle =  reader.Value;
				reader.Read();
				return;
			}
		}

		#endregion



		#region custom methods region
		
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
		
			if(string.Equals(fieldName, "AwardsBody"))
			{
				this._AwardsBody = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "AwardsHeader"))
			{
				this._AwardsHeader = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "AwardsTotal"))
			{
				this._AwardsTotal = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "AwardsTotalDesc"))
			{
				this._AwardsTotalDesc = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "FooterInfo"))
			{
				this._FooterInfo = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "HeaderSecondTitle"))
			{
				this._HeaderSecondTitle = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "HeaderTitle"))
			{
				this._HeaderTitle = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "InvitationsBody"))
			{
				this._InvitationsBody = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "InvitationsHeader"))
			{
				this._InvitationsHeader = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "InvitesDesc"))
			{
				this._InvitesDesc = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "InvitesTotal"))
			{
				this._InvitesTotal = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "MarketLogo"))
			{
				this._MarketLogo = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "MessageSense"))
			{
				this._MessageSense = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OpportunitiesAccessDesc"))
			{
				this._OpportunitiesAccessDesc = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OpportunitiesAccessTotal"))
			{
				this._OpportunitiesAccessTotal = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OpportunitiesInCategoriesBody"))
			{
				this._OpportunitiesInCategoriesBody = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OpportunitiesInCategoriesHeader"))
			{
				this._OpportunitiesInCategoriesHeader = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OpportunitiesInEditionTotal"))
			{
				this._OpportunitiesInEditionTotal = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OpportunitiesInEditionTotalDesc"))
			{
				this._OpportunitiesInEditionTotalDesc = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OpportunitiesTotal"))
			{
				this._OpportunitiesTotal = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OpportunitiesTotalDesc"))
			{
				this._OpportunitiesTotalDesc = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OthersOpportunitiesBody"))
			{
				this._OthersOpportunitiesBody = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "OthersOpportunitiesHeader"))
			{
				this._OthersOpportunitiesHeader = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "SeeMoreAwards"))
			{
				this._SeeMoreAwards = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "SeeMoreMessageInCategories"))
			{
				this._SeeMoreMessageInCategories = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "SeeMoreMessageInvitations"))
			{
				this._SeeMoreMessageInvitations = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "SeeMoreMessageOpportunities"))
			{
				this._SeeMoreMessageOpportunities = fieldValue; 
				return;
			}
			
		
			if(string.Equals(fieldName, "TopTitle"))
			{
				this._TopTitle = fieldValue; 
				return;
			}
			
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException (string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			return aggregations;
		}
		
		public override void MarkCompositionsNew (  bool deep  )
		{
			
		}
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
		   				
		   				AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
		   				ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
		   				
						config.AddFieldSerialization( "Id",  attrConfig);
					
						config.AddFieldSerialization( "VersionNumber",  attrConfig);
					
						config.AddFieldSerialization( "AwardsBody",  attrConfig);
					
						config.AddFieldSerialization( "AwardsHeader",  attrConfig);
					
						config.AddFieldSerialization( "AwardsTotal",  attrConfig);
					
						config.AddFieldSerialization( "AwardsTotalDesc",  attrConfig);
					
						config.AddFieldSerialization( "FooterInfo",  attrConfig);
					
						config.AddFieldSerialization( "HeaderSecondTitle",  attrConfig);
					
						config.AddFieldSerialization( "HeaderTitle",  attrConfig);
					
						config.AddFieldSerialization( "InvitationsBody",  attrConfig);
					
						config.AddFieldSerialization( "InvitationsHeader",  attrConfig);
					
						config.AddFieldSerialization( "InvitesDesc",  attrConfig);
					
						config.AddFieldSerialization( "InvitesTotal",  attrConfig);
					
						config.AddFieldSerialization( "MarketLogo",  attrConfig);
					
						config.AddFieldSerialization( "MessageSense",  attrConfig);
					
						config.AddFieldSerialization( "OpportunitiesAccessDesc",  attrConfig);
					
						config.AddFieldSerialization( "OpportunitiesAccessTotal",  attrConfig);
					
						config.AddFieldSerialization( "OpportunitiesInCategoriesBody",  attrConfig);
					
						config.AddFieldSerialization( "OpportunitiesInCategoriesHeader",  attrConfig);
					
						config.AddFieldSerialization( "OpportunitiesInEditionTotal",  attrConfig);
					
						config.AddFieldSerialization( "OpportunitiesInEditionTotalDesc",  attrConfig);
					
						config.AddFieldSerialization( "OpportunitiesTotal",  attrConfig);
					
						config.AddFieldSerialization( "OpportunitiesTotalDesc",  attrConfig);
					
						config.AddFieldSerialization( "OthersOpportunitiesBody",  attrConfig);
					
						config.AddFieldSerialization( "OthersOpportunitiesHeader",  attrConfig);
					
						config.AddFieldSerialization( "SeeMoreAwards",  attrConfig);
					
						config.AddFieldSerialization( "SeeMoreMessageInCategories",  attrConfig);
					
						config.AddFieldSerialization( "SeeMoreMessageInvitations",  attrConfig);
					
						config.AddFieldSerialization( "SeeMoreMessageOpportunities",  attrConfig);
					
						config.AddFieldSerialization( "TopTitle",  attrConfig);
					
						_defaultXmlConfig = config;
					}
				}
			}
			
			return _defaultXmlConfig;
		}


		public override bool Equals(object other)
		{
			if(other is DigestParameters)
			{
				return Equals((DigestParameters) other, null);
			}
			else
			{
				return false;
			}
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(DigestParameters other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(DigestParameters other, BaseEntityComparisonOptionsCollection compareOptionsList,BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool objectsAreProbablyEqual = true;
			if(compareHandler == null || compareHandler(this, other))
			{
				if(other != null)
				{
					BaseEntityComparisonOptions myCompareInfo = null;
					if(compareOptionsList != null)
					{
						myCompareInfo = compareOptionsList.GetOptionsForType(this.GetType());
					}
					
					bool compareAll = myCompareInfo == null || myCompareInfo.CompareAllValues;
	
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("AwardsBody"))
						{
							if(other.AwardsBody == null)
							{
								if(this.AwardsBody == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.AwardsBody != null)
							{
								objectsAreProbablyEqual = this.AwardsBody.Equals(other.AwardsBody);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("AwardsHeader"))
						{
							if(other.AwardsHeader == null)
							{
								if(this.AwardsHeader == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.AwardsHeader != null)
							{
								objectsAreProbablyEqual = this.AwardsHeader.Equals(other.AwardsHeader);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("AwardsTotal"))
						{
							if(other.AwardsTotal == null)
							{
								if(this.AwardsTotal == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.AwardsTotal != null)
							{
								objectsAreProbablyEqual = this.AwardsTotal.Equals(other.AwardsTotal);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("AwardsTotalDesc"))
						{
							if(other.AwardsTotalDesc == null)
							{
								if(this.AwardsTotalDesc == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.AwardsTotalDesc != null)
							{
								objectsAreProbablyEqual = this.AwardsTotalDesc.Equals(other.AwardsTotalDesc);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("FooterInfo"))
						{
							if(other.FooterInfo == null)
							{
								if(this.FooterInfo == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.FooterInfo != null)
							{
								objectsAreProbablyEqual = this.FooterInfo.Equals(other.FooterInfo);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("HeaderSecondTitle"))
						{
							if(other.HeaderSecondTitle == null)
							{
								if(this.HeaderSecondTitle == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.HeaderSecondTitle != null)
							{
								objectsAreProbablyEqual = this.HeaderSecondTitle.Equals(other.HeaderSecondTitle);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("HeaderTitle"))
						{
							if(other.HeaderTitle == null)
							{
								if(this.HeaderTitle == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.HeaderTitle != null)
							{
								objectsAreProbablyEqual = this.HeaderTitle.Equals(other.HeaderTitle);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
						if(compareAll)
						{
							if(myCompareInfo == null || myCompareInfo.ShouldCompare("Id"))
							{
								objectsAreProbablyEqual = this.Id.Equals(other.Id);
							}
						}
					}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("InvitationsBody"))
						{
							if(other.InvitationsBody == null)
							{
								if(this.InvitationsBody == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.InvitationsBody != null)
							{
								objectsAreProbablyEqual = this.InvitationsBody.Equals(other.InvitationsBody);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("InvitationsHeader"))
						{
							if(other.InvitationsHeader == null)
							{
								if(this.InvitationsHeader == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.InvitationsHeader != null)
							{
								objectsAreProbablyEqual = this.InvitationsHeader.Equals(other.InvitationsHeader);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("InvitesDesc"))
						{
							if(other.InvitesDesc == null)
							{
								if(this.InvitesDesc == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.InvitesDesc != null)
							{
								objectsAreProbablyEqual = this.InvitesDesc.Equals(other.InvitesDesc);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("InvitesTotal"))
						{
							if(other.InvitesTotal == null)
							{
								if(this.InvitesTotal == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.InvitesTotal != null)
							{
								objectsAreProbablyEqual = this.InvitesTotal.Equals(other.InvitesTotal);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("MarketLogo"))
						{
							if(other.MarketLogo == null)
							{
								if(this.MarketLogo == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.MarketLogo != null)
							{
								objectsAreProbablyEqual = this.MarketLogo.Equals(other.MarketLogo);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("MessageSense"))
						{
							if(other.MessageSense == null)
							{
								if(this.MessageSense == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.MessageSense != null)
							{
								objectsAreProbablyEqual = this.MessageSense.Equals(other.MessageSense);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OpportunitiesAccessDesc"))
						{
							if(other.OpportunitiesAccessDesc == null)
							{
								if(this.OpportunitiesAccessDesc == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OpportunitiesAccessDesc != null)
							{
								objectsAreProbablyEqual = this.OpportunitiesAccessDesc.Equals(other.OpportunitiesAccessDesc);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OpportunitiesAccessTotal"))
						{
							if(other.OpportunitiesAccessTotal == null)
							{
								if(this.OpportunitiesAccessTotal == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OpportunitiesAccessTotal != null)
							{
								objectsAreProbablyEqual = this.OpportunitiesAccessTotal.Equals(other.OpportunitiesAccessTotal);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OpportunitiesInCategoriesBody"))
						{
							if(other.OpportunitiesInCategoriesBody == null)
							{
								if(this.OpportunitiesInCategoriesBody == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OpportunitiesInCategoriesBody != null)
							{
								objectsAreProbablyEqual = this.OpportunitiesInCategoriesBody.Equals(other.OpportunitiesInCategoriesBody);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OpportunitiesInCategoriesHeader"))
						{
							if(other.OpportunitiesInCategoriesHeader == null)
							{
								if(this.OpportunitiesInCategoriesHeader == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OpportunitiesInCategoriesHeader != null)
							{
								objectsAreProbablyEqual = this.OpportunitiesInCategoriesHeader.Equals(other.OpportunitiesInCategoriesHeader);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OpportunitiesInEditionTotal"))
						{
							if(other.OpportunitiesInEditionTotal == null)
							{
								if(this.OpportunitiesInEditionTotal == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OpportunitiesInEditionTotal != null)
							{
								objectsAreProbablyEqual = this.OpportunitiesInEditionTotal.Equals(other.OpportunitiesInEditionTotal);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OpportunitiesInEditionTotalDesc"))
						{
							if(other.OpportunitiesInEditionTotalDesc == null)
							{
								if(this.OpportunitiesInEditionTotalDesc == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OpportunitiesInEditionTotalDesc != null)
							{
								objectsAreProbablyEqual = this.OpportunitiesInEditionTotalDesc.Equals(other.OpportunitiesInEditionTotalDesc);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OpportunitiesTotal"))
						{
							if(other.OpportunitiesTotal == null)
							{
								if(this.OpportunitiesTotal == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OpportunitiesTotal != null)
							{
								objectsAreProbablyEqual = this.OpportunitiesTotal.Equals(other.OpportunitiesTotal);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OpportunitiesTotalDesc"))
						{
							if(other.OpportunitiesTotalDesc == null)
							{
								if(this.OpportunitiesTotalDesc == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OpportunitiesTotalDesc != null)
							{
								objectsAreProbablyEqual = this.OpportunitiesTotalDesc.Equals(other.OpportunitiesTotalDesc);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OthersOpportunitiesBody"))
						{
							if(other.OthersOpportunitiesBody == null)
							{
								if(this.OthersOpportunitiesBody == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OthersOpportunitiesBody != null)
							{
								objectsAreProbablyEqual = this.OthersOpportunitiesBody.Equals(other.OthersOpportunitiesBody);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("OthersOpportunitiesHeader"))
						{
							if(other.OthersOpportunitiesHeader == null)
							{
								if(this.OthersOpportunitiesHeader == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.OthersOpportunitiesHeader != null)
							{
								objectsAreProbablyEqual = this.OthersOpportunitiesHeader.Equals(other.OthersOpportunitiesHeader);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("SeeMoreAwards"))
						{
							if(other.SeeMoreAwards == null)
							{
								if(this.SeeMoreAwards == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.SeeMoreAwards != null)
							{
								objectsAreProbablyEqual = this.SeeMoreAwards.Equals(other.SeeMoreAwards);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("SeeMoreMessageInCategories"))
						{
							if(other.SeeMoreMessageInCategories == null)
							{
								if(this.SeeMoreMessageInCategories == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.SeeMoreMessageInCategories != null)
							{
								objectsAreProbablyEqual = this.SeeMoreMessageInCategories.Equals(other.SeeMoreMessageInCategories);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("SeeMoreMessageInvitations"))
						{
							if(other.SeeMoreMessageInvitations == null)
							{
								if(this.SeeMoreMessageInvitations == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.SeeMoreMessageInvitations != null)
							{
								objectsAreProbablyEqual = this.SeeMoreMessageInvitations.Equals(other.SeeMoreMessageInvitations);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("SeeMoreMessageOpportunities"))
						{
							if(other.SeeMoreMessageOpportunities == null)
							{
								if(this.SeeMoreMessageOpportunities == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.SeeMoreMessageOpportunities != null)
							{
								objectsAreProbablyEqual = this.SeeMoreMessageOpportunities.Equals(other.SeeMoreMessageOpportunities);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
		   			if(objectsAreProbablyEqual)
		   			{
		   				if(myCompareInfo == null || myCompareInfo.ShouldCompare("TopTitle"))
						{
							if(other.TopTitle == null)
							{
								if(this.TopTitle == null)
								{
									objectsAreProbablyEqual = true;
								}
								else
								{
									objectsAreProbablyEqual = false;
								}
							}
							else if(this.TopTitle != null)
							{
								objectsAreProbablyEqual = this.TopTitle.Equals(other.TopTitle);
							}
							else
							{
								objectsAreProbablyEqual = false;
							}
						}
		   			}
				}
				else
				{
					objectsAreProbablyEqual = false;
				}
			}

			return objectsAreProbablyEqual;   				
		}
		
		public override Repository GetRepository ()
		{
			return Repository;
		}
		
		public override bool AutoMergeIsPossible (BaseEntity entity)
		{
			DigestParameters other = (DigestParameters)entity;
			
			if(DirtyProperties != null && DirtyProperties.Keys.Count>0)
			{
				foreach(string dirtyProp in DirtyProperties.Keys)
				{
					switch(dirtyProp)
					{
						 case "AwardsBody":
							if(!object.Equals(GetPersistenceValue("AwardsBody"), other.AwardsBody))
								return false;	
							break;
						 case "AwardsHeader":
							if(!object.Equals(GetPersistenceValue("AwardsHeader"), other.AwardsHeader))
								return false;	
							break;
						 case "AwardsTotal":
							if(!object.Equals(GetPersistenceValue("AwardsTotal"), other.AwardsTotal))
								return false;	
							break;
						 case "AwardsTotalDesc":
							if(!object.Equals(GetPersistenceValue("AwardsTotalDesc"), other.AwardsTotalDesc))
								return false;	
							break;
						 case "FooterInfo":
							if(!object.Equals(GetPersistenceValue("FooterInfo"), other.FooterInfo))
								return false;	
							break;
						 case "HeaderSecondTitle":
							if(!object.Equals(GetPersistenceValue("HeaderSecondTitle"), other.HeaderSecondTitle))
								return false;	
							break;
						 case "HeaderTitle":
							if(!object.Equals(GetPersistenceValue("HeaderTitle"), other.HeaderTitle))
								return false;	
							break;
						 case "InvitationsBody":
							if(!object.Equals(GetPersistenceValue("InvitationsBody"), other.InvitationsBody))
								return false;	
							break;
						 case "InvitationsHeader":
							if(!object.Equals(GetPersistenceValue("InvitationsHeader"), other.InvitationsHeader))
								return false;	
							break;
						 case "InvitesDesc":
							if(!object.Equals(GetPersistenceValue("InvitesDesc"), other.InvitesDesc))
								return false;	
							break;
						 case "InvitesTotal":
							if(!object.Equals(GetPersistenceValue("InvitesTotal"), other.InvitesTotal))
								return false;	
							break;
						 case "MarketLogo":
							if(!object.Equals(GetPersistenceValue("MarketLogo"), other.MarketLogo))
								return false;	
							break;
						 case "MessageSense":
							if(!object.Equals(GetPersistenceValue("MessageSense"), other.MessageSense))
								return false;	
							break;
						 case "OpportunitiesAccessDesc":
							if(!object.Equals(GetPersistenceValue("OpportunitiesAccessDesc"), other.OpportunitiesAccessDesc))
								return false;	
							break;
						 case "OpportunitiesAccessTotal":
							if(!object.Equals(GetPersistenceValue("OpportunitiesAccessTotal"), other.OpportunitiesAccessTotal))
								return false;	
							break;
						 case "OpportunitiesInCategoriesBody":
							if(!object.Equals(GetPersistenceValue("OpportunitiesInCategoriesBody"), other.OpportunitiesInCategoriesBody))
								return false;	
							break;
						 case "OpportunitiesInCategoriesHeader":
							if(!object.Equals(GetPersistenceValue("OpportunitiesInCategoriesHeader"), other.OpportunitiesInCategoriesHeader))
								return false;	
							break;
						 case "OpportunitiesInEditionTotal":
							if(!object.Equals(GetPersistenceValue("OpportunitiesInEditionTotal"), other.OpportunitiesInEditionTotal))
								return false;	
							break;
						 case "OpportunitiesInEditionTotalDesc":
							if(!object.Equals(GetPersistenceValue("OpportunitiesInEditionTotalDesc"), other.OpportunitiesInEditionTotalDesc))
								return false;	
							break;
						 case "OpportunitiesTotal":
							if(!object.Equals(GetPersistenceValue("OpportunitiesTotal"), other.OpportunitiesTotal))
								return false;	
							break;
						 case "OpportunitiesTotalDesc":
							if(!object.Equals(GetPersistenceValue("OpportunitiesTotalDesc"), other.OpportunitiesTotalDesc))
								return false;	
							break;
						 case "OthersOpportunitiesBody":
							if(!object.Equals(GetPersistenceValue("OthersOpportunitiesBody"), other.OthersOpportunitiesBody))
								return false;	
							break;
						 case "OthersOpportunitiesHeader":
							if(!object.Equals(GetPersistenceValue("OthersOpportunitiesHeader"), other.OthersOpportunitiesHeader))
								return false;	
							break;
						 case "SeeMoreAwards":
							if(!object.Equals(GetPersistenceValue("SeeMoreAwards"), other.SeeMoreAwards))
								return false;	
							break;
						 case "SeeMoreMessageInCategories":
							if(!object.Equals(GetPersistenceValue("SeeMoreMessageInCategories"), other.SeeMoreMessageInCategories))
								return false;	
							break;
						 case "SeeMoreMessageInvitations":
							if(!object.Equals(GetPersistenceValue("SeeMoreMessageInvitations"), other.SeeMoreMessageInvitations))
								return false;	
							break;
						 case "SeeMoreMessageOpportunities":
							if(!object.Equals(GetPersistenceValue("SeeMoreMessageOpportunities"), other.SeeMoreMessageOpportunities))
								return false;	
							break;
						 case "TopTitle":
							if(!object.Equals(GetPersistenceValue("TopTitle"), other.TopTitle))
								return false;	
							break;
					}
				}
			}
			
			return true;
		}

        public override void MergeVersions(BaseEntity entity)
		
		{
			DigestParameters typedEntity = (DigestParameters) entity;


			if (!IsDirtyProperty("AwardsBody")) this.AwardsBody = typedEntity.AwardsBody;
			if (!IsDirtyProperty("AwardsHeader")) this.AwardsHeader = typedEntity.AwardsHeader;
			if (!IsDirtyProperty("AwardsTotal")) this.AwardsTotal = typedEntity.AwardsTotal;
			if (!IsDirtyProperty("AwardsTotalDesc")) this.AwardsTotalDesc = typedEntity.AwardsTotalDesc;
			if (!IsDirtyProperty("FooterInfo")) this.FooterInfo = typedEntity.FooterInfo;
			if (!IsDirtyProperty("HeaderSecondTitle")) this.HeaderSecondTitle = typedEntity.HeaderSecondTitle;
			if (!IsDirtyProperty("HeaderTitle")) this.HeaderTitle = typedEntity.HeaderTitle;
			if (!IsDirtyProperty("InvitationsBody")) this.InvitationsBody = typedEntity.InvitationsBody;
			if (!IsDirtyProperty("InvitationsHeader")) this.InvitationsHeader = typedEntity.InvitationsHeader;
			if (!IsDirtyProperty("InvitesDesc")) this.InvitesDesc = typedEntity.InvitesDesc;
			if (!IsDirtyProperty("InvitesTotal")) this.InvitesTotal = typedEntity.InvitesTotal;
			if (!IsDirtyProperty("MarketLogo")) this.MarketLogo = typedEntity.MarketLogo;
			if (!IsDirtyProperty("MessageSense")) this.MessageSense = typedEntity.MessageSense;
			if (!IsDirtyProperty("OpportunitiesAccessDesc")) this.OpportunitiesAccessDesc = typedEntity.OpportunitiesAccessDesc;
			if (!IsDirtyProperty("OpportunitiesAccessTotal")) this.OpportunitiesAccessTotal = typedEntity.OpportunitiesAccessTotal;
			if (!IsDirtyProperty("OpportunitiesInCategoriesBody")) this.OpportunitiesInCategoriesBody = typedEntity.OpportunitiesInCategoriesBody;
			if (!IsDirtyProperty("OpportunitiesInCategoriesHeader")) this.OpportunitiesInCategoriesHeader = typedEntity.OpportunitiesInCategoriesHeader;
			if (!IsDirtyProperty("OpportunitiesInEditionTotal")) this.OpportunitiesInEditionTotal = typedEntity.OpportunitiesInEditionTotal;
			if (!IsDirtyProperty("OpportunitiesInEditionTotalDesc")) this.OpportunitiesInEditionTotalDesc = typedEntity.OpportunitiesInEditionTotalDesc;
			if (!IsDirtyProperty("OpportunitiesTotal")) this.OpportunitiesTotal = typedEntity.OpportunitiesTotal;
			if (!IsDirtyProperty("OpportunitiesTotalDesc")) this.OpportunitiesTotalDesc = typedEntity.OpportunitiesTotalDesc;
			if (!IsDirtyProperty("OthersOpportunitiesBody")) this.OthersOpportunitiesBody = typedEntity.OthersOpportunitiesBody;
			if (!IsDirtyProperty("OthersOpportunitiesHeader")) this.OthersOpportunitiesHeader = typedEntity.OthersOpportunitiesHeader;
			if (!IsDirtyProperty("SeeMoreAwards")) this.SeeMoreAwards = typedEntity.SeeMoreAwards;
			if (!IsDirtyProperty("SeeMoreMessageInCategories")) this.SeeMoreMessageInCategories = typedEntity.SeeMoreMessageInCategories;
			if (!IsDirtyProperty("SeeMoreMessageInvitations")) this.SeeMoreMessageInvitations = typedEntity.SeeMoreMessageInvitations;
			if (!IsDirtyProperty("SeeMoreMessageOpportunities")) this.SeeMoreMessageOpportunities = typedEntity.SeeMoreMessageOpportunities;
			if (!IsDirtyProperty("TopTitle")) this.TopTitle = typedEntity.TopTitle;
			this.VersionNumber = typedEntity.VersionNumber;


		}


		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
		
		public static bool IsIndexable
 		{
			get { return false; }
 		}
		
		#endregion
		
		#region Validation
		
		public virtual void Validate()
		{
		}
		
		#endregion
		
	}
}
