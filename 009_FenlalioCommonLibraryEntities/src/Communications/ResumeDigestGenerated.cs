namespace Fenlalio.CommonLibrary.Entities.Communications
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.IO;
	using System.Xml;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using System.Configuration;
	using System.Diagnostics.CodeAnalysis;
	using System.Transactions;

	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Data;

	#endregion

	/// <summary>
	///<Summary>
	/// Class: ResumeDigestGenerated<br />
	/// Summary: Entity used to represent User Profile Statistics.  [BUSINESS ENTITY]
	///</Summary>
	/// Description: - CreatedBy: Sequoia Toolkit<br />
	/// - BaseEntity Subclass<br />
	/// - SubClass of Type: BaseEntity<br />
	/// - Inherits through Entity: BaseEntity<br />
	/// - This class diagram is centered on the Entity ResumeDigest:<br />
	/// <img src="images/dm_classes/classdiagram_Entities_Communications_ResumeDigest.png" /><br />
	/// This is an auto generated class based on the following XML Definition:<br />
	/// <code>
	/// <![CDATA[
	///<?xml version="1.0"?>
	///<EntityDefinition xmlns="EntityDefinitionSchema1.0.0.0.xsd" name="Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest" typeMapping="KeepOnlyGeneratedFiles" comment="Entity used to represent User Profile Statistics." usePagedList="false" hasInheritance="false" plural="ResumeDigests" isBusinessEntity="true" isBounded="false" hasFenlalioXmlElementName="false">
	///  <paging name="Paging">
	///    <comment>Paging summary information related to the list being paged</comment>
	///  </paging>
	///  <property name="OwnerCompanyCode" type="String" readType="String">
	///    <comment>Code of the Owner Company</comment>
	///  </property>
	///  <property name="NumberOfInvites" type="Integer" readType="Integer">
	///    <comment>Number of invites related to the user profile</comment>
	///  </property>
	///  <composition name="OpportunitesWithInvite" type="ResumeDigestItem" plural="OpportunitesWithInvite">
	///    <comment>Opportunities where the user profile has e-mail addresses of invites</comment>
	///  </composition>
	///  <property name="NumberOfOpportunitiesWithAccess" type="Integer" readType="Integer">
	///    <comment>Number of opportunities that the user profile has access to</comment>
	///  </property>
	///  <composition name="OpportunitesByCategory" type="ResumeDigestItem" plural="OpportunitesByCategory">
	///    <comment>Opportunities that will be fetched according to the user profile categories</comment>
	///  </composition>
	///  <property name="NumberOfOpportunitiesAllMarkets" type="Integer" readType="Integer">
	///    <comment>Number of opportunities available to the user profile</comment>
	///  </property>
	///  <property name="NumberOfAwards" type="Integer" readType="Integer">
	///    <comment>Number of awards related to the user profile</comment>
	///  </property>
	///  <composition name="Awards" type="ResumeDigestItem" plural="Awards">
	///    <comment>List of awards related to the user profile</comment>
	///  </composition>
	///  <property name="NumberOfProposalsInEdition" type="Integer" readType="Integer">
	///    <comment>Number of proposals in edition that the user profile has</comment>
	///  </property>
	///  <property name="TotalOpportunities" type="Integer" readType="Integer">
	///    <comment>Total Number of opportunities available to the user profile</comment>
	///  </property>
	///  <composition name="SuggestedOpportunites" type="ResumeDigestItem" plural="SuggestedOpportunites">
	///    <comment>List of opportunities suggested to the user</comment>
	///  </composition>
	///</EntityDefinition>
	/// ]]>
	/// </code>
	///</summary>
	[Serializable]
	[BaseEntityMetaData(TypeCode = -422529164, XmlElementName = "Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ResumeDigestGenerated : BaseEntity
	{
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest";
		public const string ENTITY_NAME = "ResumeDigest";

		private static readonly object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		#region Variable Declaration

		private string _OwnerCompanyCode;
		private Int32 _NumberOfInvites;
		private EntityList<ResumeDigestItem> _OpportunitesWithInvite;
		private Int32 _NumberOfOpportunitiesWithAccess;
		private EntityList<ResumeDigestItem> _OpportunitesByCategory;
		private Int32 _NumberOfOpportunitiesAllMarkets;
		private Int32 _NumberOfAwards;
		private EntityList<ResumeDigestItem> _Awards;
		private Int32 _NumberOfProposalsInEdition;
		private Int32 _TotalOpportunities;
		private EntityList<ResumeDigestItem> _SuggestedOpportunites;
		private static ResumeDigestRepository repository;

		#endregion

		#region Constructors

		#region ResumeDigestGenerated() Constructor

		/// <summary>
		///  This constructor is protected on the generated Entity.
		///  Please use ResumeDigest.New() to get instances instead.
		///  For more information: <see cref="Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest.New" />
		/// </summary>
		protected ResumeDigestGenerated()
		{

		}

		#endregion
		#endregion Constructors
		#region Public Properties

		#region ClassName

		/// <summary>
		/// This is a static reference that can be used to access the class name of the entity. 
		/// This property is read only.
		/// </summary>
		public override String ClassName
		{
			get { return CLASS_NAME; }
		}

		#endregion
		#region EntityName
		/// <summary>
		/// This is a static reference that can be used to access the entity name. 
		/// This property is read only.
		/// </summary>
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		#endregion
		#region OwnerCompanyCode

		/// <summary>
		///<Summary>
		///  Code of the Owner Company <br />
		///</Summary>
		///
		/// The OwnerCompanyCode property
		/// This is a  field that is in composite with <code>FenlalioEntity.VersionNumber as OwnerCompanyVersionNumber</code>
		/// <br />
		/// Comment for the IDE: Code of the Owner Company<br />
		/// </summary>
		public virtual String OwnerCompanyCode
		{
			set
			{
				if (!CompareProperty(_OwnerCompanyCode, value))
				{
					AddPersistenceValue("OwnerCompanyCode", _OwnerCompanyCode);
					_OwnerCompanyCode = value;
				}
			}
			get
			{
				return _OwnerCompanyCode;
			}
		}

		#endregion
		#region NumberOfInvites

		/// <summary>
		///<Summary>
		///  Number of invites related to the user profile <br />
		///</Summary>
		///
		/// The NumberOfInvites property
		/// <br />
		/// Comment for the IDE: Number of invites related to the user profile<br />
		/// </summary>
		public virtual Int32 NumberOfInvites
		{
			set
			{
				if (!CompareProperty(_NumberOfInvites, value))
				{
					AddPersistenceValue("NumberOfInvites", _NumberOfInvites);
					_NumberOfInvites = value;
				}
			}
			get
			{
				return _NumberOfInvites;
			}
		}

		#endregion
		#region OpportunitesWithInvite

		/// <summary>
		///<Summary>
		///  Opportunities where the user profile has e-mail addresses of invites <br />
		///</Summary>
		///<remarks>
		/// IMPORTANT NOTE: Lazy Load operations are not supported on Asynchronous calls.<br />
		///</remarks>
		///
		/// The OpportunitesWithInvite property
		///
		/// <br />
		/// Comment for the IDE: Opportunities where the user profile has e-mail addresses of invites<br />
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<ResumeDigestItem> OpportunitesWithInvite
		{
			set
			{
				_OpportunitesWithInvite = value;
			}
			get
			{
				if (_OpportunitesWithInvite == null)
				{
					// First entity hit, we need to intialize it.
					_OpportunitesWithInvite = new EntityList<ResumeDigestItem>();

					// Override: OpportunitesWithInvite
					// This is the type's list, we don't support lazy load.
				}

					return _OpportunitesWithInvite;
			}
		}

		/// <summary>
		/// This property will return true if the Entity's underlying list is already Filled. <br />
		/// Please notice that if you check this property all related methods and properties become asynchronous.
		/// </summary>
		public virtual bool OpportunitesWithInviteFilled
		{
			get
			{
				return _OpportunitesWithInvite != null && _OpportunitesWithInvite.Count > 0;
			}

		}

		/// <summary>
		/// This property will return true if the Removed IDs list is already set with some items to be deleted from the database. <br />
		/// Please notice that if you check this property all related methods and properties become asynchronous.
		/// </summary>
		public virtual bool OpportunitesWithInviteRemovedIdsFilled
		{
			get
			{
				return _OpportunitesWithInvite != null && _OpportunitesWithInvite.RemovedIds.Count > 0;
			}

		}
		#endregion
		#region NumberOfOpportunitiesWithAccess

		/// <summary>
		///<Summary>
		///  Number of opportunities that the user profile has access to <br />
		///</Summary>
		///
		/// The NumberOfOpportunitiesWithAccess property
		/// <br />
		/// Comment for the IDE: Number of opportunities that the user profile has access to<br />
		/// </summary>
		public virtual Int32 NumberOfOpportunitiesWithAccess
		{
			set
			{
				if (!CompareProperty(_NumberOfOpportunitiesWithAccess, value))
				{
					AddPersistenceValue("NumberOfOpportunitiesWithAccess", _NumberOfOpportunitiesWithAccess);
					_NumberOfOpportunitiesWithAccess = value;
				}
			}
			get
			{
				return _NumberOfOpportunitiesWithAccess;
			}
		}

		#endregion
		#region OpportunitesByCategory

		/// <summary>
		///<Summary>
		///  Opportunities that will be fetched according to the user profile categories <br />
		///</Summary>
		///<remarks>
		/// IMPORTANT NOTE: Lazy Load operations are not supported on Asynchronous calls.<br />
		///</remarks>
		///
		/// The OpportunitesByCategory property
		///
		/// <br />
		/// Comment for the IDE: Opportunities that will be fetched according to the user profile categories<br />
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<ResumeDigestItem> OpportunitesByCategory
		{
			set
			{
				_OpportunitesByCategory = value;
			}
			get
			{
				if (_OpportunitesByCategory == null)
				{
					// First entity hit, we need to intialize it.
					_OpportunitesByCategory = new EntityList<ResumeDigestItem>();

					// Override: OpportunitesByCategory
					// This is the type's list, we don't support lazy load.
				}

					return _OpportunitesByCategory;
			}
		}

		/// <summary>
		/// This property will return true if the Entity's underlying list is already Filled. <br />
		/// Please notice that if you check this property all related methods and properties become asynchronous.
		/// </summary>
		public virtual bool OpportunitesByCategoryFilled
		{
			get
			{
				return _OpportunitesByCategory != null && _OpportunitesByCategory.Count > 0;
			}

		}

		/// <summary>
		/// This property will return true if the Removed IDs list is already set with some items to be deleted from the database. <br />
		/// Please notice that if you check this property all related methods and properties become asynchronous.
		/// </summary>
		public virtual bool OpportunitesByCategoryRemovedIdsFilled
		{
			get
			{
				return _OpportunitesByCategory != null && _OpportunitesByCategory.RemovedIds.Count > 0;
			}

		}
		#endregion
		#region NumberOfOpportunitiesAllMarkets

		/// <summary>
		///<Summary>
		///  Number of opportunities available to the user profile <br />
		///</Summary>
		///
		/// The NumberOfOpportunitiesAllMarkets property
		/// <br />
		/// Comment for the IDE: Number of opportunities available to the user profile<br />
		/// </summary>
		public virtual Int32 NumberOfOpportunitiesAllMarkets
		{
			set
			{
				if (!CompareProperty(_NumberOfOpportunitiesAllMarkets, value))
				{
					AddPersistenceValue("NumberOfOpportunitiesAllMarkets", _NumberOfOpportunitiesAllMarkets);
					_NumberOfOpportunitiesAllMarkets = value;
				}
			}
			get
			{
				return _NumberOfOpportunitiesAllMarkets;
			}
		}

		#endregion
		#region NumberOfAwards

		/// <summary>
		///<Summary>
		///  Number of awards related to the user profile <br />
		///</Summary>
		///
		/// The NumberOfAwards property
		/// <br />
		/// Comment for the IDE: Number of awards related to the user profile<br />
		/// </summary>
		public virtual Int32 NumberOfAwards
		{
			set
			{
				if (!CompareProperty(_NumberOfAwards, value))
				{
					AddPersistenceValue("NumberOfAwards", _NumberOfAwards);
					_NumberOfAwards = value;
				}
			}
			get
			{
				return _NumberOfAwards;
			}
		}

		#endregion
		#region Awards

		/// <summary>
		///<Summary>
		///  List of awards related to the user profile <br />
		///</Summary>
		///<remarks>
		/// IMPORTANT NOTE: Lazy Load operations are not supported on Asynchronous calls.<br />
		///</remarks>
		///
		/// The Awards property
		///
		/// <br />
		/// Comment for the IDE: List of awards related to the user profile<br />
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<ResumeDigestItem> Awards
		{
			set
			{
				_Awards = value;
			}
			get
			{
				if (_Awards == null)
				{
					// First entity hit, we need to intialize it.
					_Awards = new EntityList<ResumeDigestItem>();

					// Override: Awards
					// This is the type's list, we don't support lazy load.
				}

					return _Awards;
			}
		}

		/// <summary>
		/// This property will return true if the Entity's underlying list is already Filled. <br />
		/// Please notice that if you check this property all related methods and properties become asynchronous.
		/// </summary>
		public virtual bool AwardsFilled
		{
			get
			{
				return _Awards != null && _Awards.Count > 0;
			}

		}

		/// <summary>
		/// This property will return true if the Removed IDs list is already set with some items to be deleted from the database. <br />
		/// Please notice that if you check this property all related methods and properties become asynchronous.
		/// </summary>
		public virtual bool AwardsRemovedIdsFilled
		{
			get
			{
				return _Awards != null && _Awards.RemovedIds.Count > 0;
			}

		}
		#endregion
		#region NumberOfProposalsInEdition

		/// <summary>
		///<Summary>
		///  Number of proposals in edition that the user profile has <br />
		///</Summary>
		///
		/// The NumberOfProposalsInEdition property
		/// <br />
		/// Comment for the IDE: Number of proposals in edition that the user profile has<br />
		/// </summary>
		public virtual Int32 NumberOfProposalsInEdition
		{
			set
			{
				if (!CompareProperty(_NumberOfProposalsInEdition, value))
				{
					AddPersistenceValue("NumberOfProposalsInEdition", _NumberOfProposalsInEdition);
					_NumberOfProposalsInEdition = value;
				}
			}
			get
			{
				return _NumberOfProposalsInEdition;
			}
		}

		#endregion
		#region TotalOpportunities

		/// <summary>
		///<Summary>
		///  Total Number of opportunities available to the user profile <br />
		///</Summary>
		///
		/// The TotalOpportunities property
		/// <br />
		/// Comment for the IDE: Total Number of opportunities available to the user profile<br />
		/// </summary>
		public virtual Int32 TotalOpportunities
		{
			set
			{
				if (!CompareProperty(_TotalOpportunities, value))
				{
					AddPersistenceValue("TotalOpportunities", _TotalOpportunities);
					_TotalOpportunities = value;
				}
			}
			get
			{
				return _TotalOpportunities;
			}
		}

		#endregion
		#region SuggestedOpportunites

		/// <summary>
		///<Summary>
		///  List of opportunities suggested to the user <br />
		///</Summary>
		///<remarks>
		/// IMPORTANT NOTE: Lazy Load operations are not supported on Asynchronous calls.<br />
		///</remarks>
		///
		/// The SuggestedOpportunites property
		///
		/// <br />
		/// Comment for the IDE: List of opportunities suggested to the user<br />
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<ResumeDigestItem> SuggestedOpportunites
		{
			set
			{
				_SuggestedOpportunites = value;
			}
			get
			{
				if (_SuggestedOpportunites == null)
				{
					// First entity hit, we need to intialize it.
					_SuggestedOpportunites = new EntityList<ResumeDigestItem>();

					// Override: SuggestedOpportunites
					// This is the type's list, we don't support lazy load.
				}

					return _SuggestedOpportunites;
			}
		}

		/// <summary>
		/// This property will return true if the Entity's underlying list is already Filled. <br />
		/// Please notice that if you check this property all related methods and properties become asynchronous.
		/// </summary>
		public virtual bool SuggestedOpportunitesFilled
		{
			get
			{
				return _SuggestedOpportunites != null && _SuggestedOpportunites.Count > 0;
			}

		}

		/// <summary>
		/// This property will return true if the Removed IDs list is already set with some items to be deleted from the database. <br />
		/// Please notice that if you check this property all related methods and properties become asynchronous.
		/// </summary>
		public virtual bool SuggestedOpportunitesRemovedIdsFilled
		{
			get
			{
				return _SuggestedOpportunites != null && _SuggestedOpportunites.RemovedIds.Count > 0;
			}

		}
		#endregion
		#region Accessor Method for Unique Identifier.

		/// <summary>
		/// This is the dynamic way of checking the unique identifier of the entity.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}

		#endregion
		#endregion Public Properties
		#region Public Static Properties and Methods

		#region Repository Property

		/// <summary>
		/// This is a static reference to the repository object containing
		/// all the methods to retrieve and persist ResumeDigest
		/// rule related objects.
		/// </summary>
		public static ResumeDigestRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(ResumeDigest))
					{
						if (repository == null)
						{
							ResumeDigestRepository newRepository = new ResumeDigestRepository(dataBaseName);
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

		private static String dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion

		#endregion Public Static Properties and Methods
		#region Public Methods

		#region Persist()

		/// <summary>
		/// This method is responsible for saving the entity instance on the database by calling the save operation
		/// on the Repository object.
		/// </summary>
		/// <seealso cref="ResumeDigestRepository.Save(BaseEntity)"/>
		public override void Persist()
		{
			// When there are sub entities and a composition, we must to save the entire object hierarchy.
			using ( TransactionScope transactionScope = new TransactionScope ( TransactionScopeOption.Required, DefaultTransactionOptions ) )
			{
				Repository.Save((ResumeDigest)this);
				OnAfterPersist();
				transactionScope.Complete();
			}
		}

		#endregion
		#region Delete()

		/// <summary>
		/// This method is responsible for deleting the entity instance from the database by calling the Delete operation 
		/// on the Repository object.
		/// </summary>
		/// <seealso cref="ResumeDigestRepository.Delete(BaseEntity)"/>
		public override void Delete ( )
		{
			// When there are sub entities and a composition, we must to delete the entire object hierarchy.
			using ( TransactionScope transactionScope = new TransactionScope ( TransactionScopeOption.Required, DefaultTransactionOptions ) )
			{
				Repository.Delete((ResumeDigest)this);
				OnAfterPersist();
				transactionScope.Complete();
			}
		}

		#endregion
		#region Clone()

		/// <summary>
		/// Custom implementation of the clone method to enforce a more strict type checking
		/// </summary>
		/// <returns></returns>
		/// <seealso cref="Entity.Clone()"/>
		public override Object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// This method is used specially for EntityCollections.Clone() as a 
		/// convenience overload for customized clone operations on cloned collections
		/// </summary>
		/// <returns></returns>
		public virtual ResumeDigest Clone(bool markAsNew)
		{
			EntityCloneConfiguration config = new EntityCloneConfiguration();
			config.MarkAsNew = markAsNew;
			return this.Clone(config);
		}

		/// <summary>
		/// This method performs a custom clone of the entity giving the possibility of setting up configuration for
		/// customizing the clone operation.
		/// </summary>
		/// <param name="configuration"></param>
		/// <returns></returns>
		/// <seealso cref="Entity.Clone(EntityCloneConfiguration)"/>
		public virtual ResumeDigest Clone(EntityCloneConfiguration configuration)
		{
			ResumeDigest obj = new ResumeDigest(); // EntityGeneratedClone
			if (configuration.CleanParents == true)
			{
				configuration.CleanParents = false;
			}
			ResumeDigestItem objResumeDigestItem;

			if (this.Awards != null && !configuration.WithoutChilds && (this.Awards.Count) > 0)
			{
				obj.Awards = new EntityList<ResumeDigestItem>(new List<ResumeDigestItem>(), 0, int.MaxValue);
				foreach (ResumeDigestItem entObj in this.Awards)
				{
					objResumeDigestItem = entObj.Clone(configuration);
					obj.Awards.Add(objResumeDigestItem);
				}
			}
			obj.Id = this.Id;
			obj.NumberOfAwards = this.NumberOfAwards;
			obj.NumberOfInvites = this.NumberOfInvites;
			obj.NumberOfOpportunitiesAllMarkets = this.NumberOfOpportunitiesAllMarkets;
			obj.NumberOfOpportunitiesWithAccess = this.NumberOfOpportunitiesWithAccess;
			obj.NumberOfProposalsInEdition = this.NumberOfProposalsInEdition;
			ResumeDigestItem objResumeDigestItem_OpportunitesByCategory;

			if (this.OpportunitesByCategory != null && !configuration.WithoutChilds && (this.OpportunitesByCategory.Count) > 0)
			{
				obj.OpportunitesByCategory = new EntityList<ResumeDigestItem>(new List<ResumeDigestItem>(), 0, int.MaxValue);
				foreach (ResumeDigestItem entObj in this.OpportunitesByCategory)
				{
					objResumeDigestItem_OpportunitesByCategory = entObj.Clone(configuration);
					obj.OpportunitesByCategory.Add(objResumeDigestItem_OpportunitesByCategory);
				}
			}
			ResumeDigestItem objResumeDigestItem_OpportunitesWithInvite;

			if (this.OpportunitesWithInvite != null && !configuration.WithoutChilds && (this.OpportunitesWithInvite.Count) > 0)
			{
				obj.OpportunitesWithInvite = new EntityList<ResumeDigestItem>(new List<ResumeDigestItem>(), 0, int.MaxValue);
				foreach (ResumeDigestItem entObj in this.OpportunitesWithInvite)
				{
					objResumeDigestItem_OpportunitesWithInvite = entObj.Clone(configuration);
					obj.OpportunitesWithInvite.Add(objResumeDigestItem_OpportunitesWithInvite);
				}
			}
			obj.OwnerCompanyCode = this.OwnerCompanyCode;
			ResumeDigestItem objResumeDigestItem_SuggestedOpportunites;

			if (this.SuggestedOpportunites != null && !configuration.WithoutChilds && (this.SuggestedOpportunites.Count) > 0)
			{
				obj.SuggestedOpportunites = new EntityList<ResumeDigestItem>(new List<ResumeDigestItem>(), 0, int.MaxValue);
				foreach (ResumeDigestItem entObj in this.SuggestedOpportunites)
				{
					objResumeDigestItem_SuggestedOpportunites = entObj.Clone(configuration);
					obj.SuggestedOpportunites.Add(objResumeDigestItem_SuggestedOpportunites);
				}
			}
			obj.TotalOpportunities = this.TotalOpportunities;
			obj.VersionNumber = this.VersionNumber;
			// Prepare obj for insert
			if (configuration.MarkAsNew == true)
			{
				obj.MarkNew();
				obj.Id = BaseEntity.GenerateRandomId();
			}
			return obj;
		}

		#endregion
		#region Serialization Methods

		#region Serialization Constants

		/// <summary>
		/// Static value for the entity with the binary serialization Constructor identifier:
		/// -422529164
		/// </summary>
		public override int GetSerializationTypeCode() { return -422529164; }

		/// <summary>
		/// Static value with the xml element name for the current entity:
		///
		/// </summary>
		public override string GetXmlSerializationElementName() { return CLASS_NAME; }

		#endregion
		#region Binary Serialization Methods

		// CLASS: ResumeDigest

		/// <summary>
		/// This is the method used to serialize all entity fields during the binary serialization process.
		/// This method is called once for each entity and must be responsible for iterating the instance variables
		/// and serializing each one.
		/// </summary>
		/// <param name="bw">Represents the binary writer for serializing the instance variables</param>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			// Serializing Composition EntityList Awards
			if (this.Awards != null && (this.Awards.Count) > 0)
			{
				bw.Write((short)2);
				int numRecords = (Awards != null ? Awards.Count : 0);
				int numRemovedIds = ((Awards != null && Awards.RemovedIds != null) ? Awards.RemovedIds.Count : 0);
				bw.Write(numRecords);
				bw.Write(numRemovedIds);
				for (int loopCounter = 0; loopCounter < numRecords; loopCounter++)
				{
					Awards[loopCounter].SerializeToBinary(bw);
				}		
				for (int loopCounter = 0; loopCounter < numRemovedIds; loopCounter++)
				{
					bw.Write(Awards.RemovedIds[loopCounter]);
				}			}
				bw.Write((short)11); // Overrides isNotNullableOrDefault arg: NumberOfAwards
				bw.Write(NumberOfAwards);
				bw.Write((short)12); // Overrides isNotNullableOrDefault arg: NumberOfInvites
				bw.Write(NumberOfInvites);
				bw.Write((short)13); // Overrides isNotNullableOrDefault arg: NumberOfOpportunitiesAllMarkets
				bw.Write(NumberOfOpportunitiesAllMarkets);
				bw.Write((short)14); // Overrides isNotNullableOrDefault arg: NumberOfOpportunitiesWithAccess
				bw.Write(NumberOfOpportunitiesWithAccess);
				bw.Write((short)15); // Overrides isNotNullableOrDefault arg: NumberOfProposalsInEdition
				bw.Write(NumberOfProposalsInEdition);
			// Serializing Composition EntityList OpportunitesByCategory
			if (this.OpportunitesByCategory != null && (this.OpportunitesByCategory.Count) > 0)
			{
				bw.Write((short)16);
				int numRecords = (OpportunitesByCategory != null ? OpportunitesByCategory.Count : 0);
				int numRemovedIds = ((OpportunitesByCategory != null && OpportunitesByCategory.RemovedIds != null) ? OpportunitesByCategory.RemovedIds.Count : 0);
				bw.Write(numRecords);
				bw.Write(numRemovedIds);
				for (int loopCounter = 0; loopCounter < numRecords; loopCounter++)
				{
					OpportunitesByCategory[loopCounter].SerializeToBinary(bw);
				}		
				for (int loopCounter = 0; loopCounter < numRemovedIds; loopCounter++)
				{
					bw.Write(OpportunitesByCategory.RemovedIds[loopCounter]);
				}			}
			// Serializing Composition EntityList OpportunitesWithInvite
			if (this.OpportunitesWithInvite != null && (this.OpportunitesWithInvite.Count) > 0)
			{
				bw.Write((short)17);
				int numRecords = (OpportunitesWithInvite != null ? OpportunitesWithInvite.Count : 0);
				int numRemovedIds = ((OpportunitesWithInvite != null && OpportunitesWithInvite.RemovedIds != null) ? OpportunitesWithInvite.RemovedIds.Count : 0);
				bw.Write(numRecords);
				bw.Write(numRemovedIds);
				for (int loopCounter = 0; loopCounter < numRecords; loopCounter++)
				{
					OpportunitesWithInvite[loopCounter].SerializeToBinary(bw);
				}		
				for (int loopCounter = 0; loopCounter < numRemovedIds; loopCounter++)
				{
					bw.Write(OpportunitesWithInvite.RemovedIds[loopCounter]);
				}			}
			if (this.OwnerCompanyCode != null)
			{
				bw.Write((short)18);
				bw.Write(OwnerCompanyCode);
			}
			// Serializing Composition EntityList SuggestedOpportunites
			if (this.SuggestedOpportunites != null && (this.SuggestedOpportunites.Count) > 0)
			{
				bw.Write((short)20);
				int numRecords = (SuggestedOpportunites != null ? SuggestedOpportunites.Count : 0);
				int numRemovedIds = ((SuggestedOpportunites != null && SuggestedOpportunites.RemovedIds != null) ? SuggestedOpportunites.RemovedIds.Count : 0);
				bw.Write(numRecords);
				bw.Write(numRemovedIds);
				for (int loopCounter = 0; loopCounter < numRecords; loopCounter++)
				{
					SuggestedOpportunites[loopCounter].SerializeToBinary(bw);
				}		
				for (int loopCounter = 0; loopCounter < numRemovedIds; loopCounter++)
				{
					bw.Write(SuggestedOpportunites.RemovedIds[loopCounter]);
				}			}
				bw.Write((short)21); // Overrides isNotNullableOrDefault arg: TotalOpportunities
				bw.Write(TotalOpportunities);
			// Base BaseEntity Serialization while being overriden by ResumeDigest
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		/// <summary>
		/// Called by BinaryDeserializer.GetEntityFromBinary by starting an infinite loop trying to deserialize instance variables.
		/// The loop will only break on the detection of the end of serialization token (END_OF_OBJECT_SERIALIZATION_TOKEN) 
		/// being the return of the br.ReadInt16().
		/// </summary>
		/// <param name="br">Represents the binary reader which is the stream holding the entity serialized data.</param>
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			for (short fieldCode = br.ReadInt16();
			fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN
			&& fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN;
			fieldCode = br.ReadInt16())
			{
				#region Binary Deserialization Switch-Statement
				switch(fieldCode)
				{
					case 0: 
						// Base BaseEntity Deserialization while being overriden by ResumeDigest
						base.DeserializeFieldsFromBinary(br);
						break;
					case 2: // READING Awards
						{
							int numRecords = br.ReadInt32();
							int numRemovedIds = br.ReadInt32();
							Awards = new EntityList<ResumeDigestItem>(numRecords);
							for (int loopCounter = 0; loopCounter < numRecords; loopCounter++)
							{
								Awards.Add( BaseEntityDeserializer.DeserializeFromBinary<ResumeDigestItem>(br) );
							}		
							for (int loopCounter = 0; loopCounter < numRemovedIds; loopCounter++)
							{
								Awards.RemovedIds.Add(br.ReadInt64());
							}
						}
						break;
					case 11: // READING NumberOfAwards
						NumberOfAwards = br.ReadInt32();
						break;
					case 12: // READING NumberOfInvites
						NumberOfInvites = br.ReadInt32();
						break;
					case 13: // READING NumberOfOpportunitiesAllMarkets
						NumberOfOpportunitiesAllMarkets = br.ReadInt32();
						break;
					case 14: // READING NumberOfOpportunitiesWithAccess
						NumberOfOpportunitiesWithAccess = br.ReadInt32();
						break;
					case 15: // READING NumberOfProposalsInEdition
						NumberOfProposalsInEdition = br.ReadInt32();
						break;
					case 16: // READING OpportunitesByCategory
						{
							int numRecords = br.ReadInt32();
							int numRemovedIds = br.ReadInt32();
							OpportunitesByCategory = new EntityList<ResumeDigestItem>(numRecords);
							for (int loopCounter = 0; loopCounter < numRecords; loopCounter++)
							{
								OpportunitesByCategory.Add( BaseEntityDeserializer.DeserializeFromBinary<ResumeDigestItem>(br) );
							}		
							for (int loopCounter = 0; loopCounter < numRemovedIds; loopCounter++)
							{
								OpportunitesByCategory.RemovedIds.Add(br.ReadInt64());
							}
						}
						break;
					case 17: // READING OpportunitesWithInvite
						{
							int numRecords = br.ReadInt32();
							int numRemovedIds = br.ReadInt32();
							OpportunitesWithInvite = new EntityList<ResumeDigestItem>(numRecords);
							for (int loopCounter = 0; loopCounter < numRecords; loopCounter++)
							{
								OpportunitesWithInvite.Add( BaseEntityDeserializer.DeserializeFromBinary<ResumeDigestItem>(br) );
							}		
							for (int loopCounter = 0; loopCounter < numRemovedIds; loopCounter++)
							{
								OpportunitesWithInvite.RemovedIds.Add(br.ReadInt64());
							}
						}
						break;
					case 18: // READING OwnerCompanyCode
						OwnerCompanyCode = br.ReadString();
						break;
					case 20: // READING SuggestedOpportunites
						{
							int numRecords = br.ReadInt32();
							int numRemovedIds = br.ReadInt32();
							SuggestedOpportunites = new EntityList<ResumeDigestItem>(numRecords);
							for (int loopCounter = 0; loopCounter < numRecords; loopCounter++)
							{
								SuggestedOpportunites.Add( BaseEntityDeserializer.DeserializeFromBinary<ResumeDigestItem>(br) );
							}		
							for (int loopCounter = 0; loopCounter < numRemovedIds; loopCounter++)
							{
								SuggestedOpportunites.RemovedIds.Add(br.ReadInt64());
							}
						}
						break;
					case 21: // READING TotalOpportunities
						TotalOpportunities = br.ReadInt32();
						break;
					default:
						break;
				}
				#endregion
			}
		}

		#endregion
		#region XML Serialization Methods

		#region Fenlalio Xml Serialization
		//***********************************************//
		// Programmer Note: This is the preferred serialization methods system because it gives
		// developers full control over the xml output data contract. Please try to avoid using
		// the XmlSerializable system due to the fact that it give no control at all over the XML
		// Output and leaves XSL transformations very exposed to changes of the base classes.
		//
		// Keep in mind that you'll have to override all the methods to have the full control
		// since those methods are called recursively and your overriden version of the method
		// will only be called for your classes.
		//
		#region SerializeFieldAsXmlAttribute

		/// <summary>
		/// This method is used for serializing fields as direct attributes of the main element
		/// for the current object.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="config"></param>
		/// <param name="fieldName"></param>
		/// <param name="attributeName"></param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Awards"))
			{
				if (this.Awards != null && (this.Awards.Count) > 0)
				{
					// Only output attributes if the XSDML data type supports it (simpleType)
					// note: This may change in the future if we decide to support
					// list defined values for attributes.
					writer.WriteAttributeString(attributeName, this.Awards.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "NumberOfAwards"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfAwards.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfInvites"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfInvites.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesAllMarkets"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfOpportunitiesAllMarkets.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfOpportunitiesWithAccess.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfProposalsInEdition"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfProposalsInEdition.ToString());
				return;
			}
			if (string.Equals(fieldName, "OpportunitesByCategory"))
			{
				if (this.OpportunitesByCategory != null && (this.OpportunitesByCategory.Count) > 0)
				{
					// Only output attributes if the XSDML data type supports it (simpleType)
					// note: This may change in the future if we decide to support
					// list defined values for attributes.
					writer.WriteAttributeString(attributeName, this.OpportunitesByCategory.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "OpportunitesWithInvite"))
			{
				if (this.OpportunitesWithInvite != null && (this.OpportunitesWithInvite.Count) > 0)
				{
					// Only output attributes if the XSDML data type supports it (simpleType)
					// note: This may change in the future if we decide to support
					// list defined values for attributes.
					writer.WriteAttributeString(attributeName, this.OpportunitesWithInvite.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "OwnerCompanyCode") && OwnerCompanyCode != null)
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this.OwnerCompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "SuggestedOpportunites"))
			{
				if (this.SuggestedOpportunites != null && (this.SuggestedOpportunites.Count) > 0)
				{
					// Only output attributes if the XSDML data type supports it (simpleType)
					// note: This may change in the future if we decide to support
					// list defined values for attributes.
					writer.WriteAttributeString(attributeName, this.SuggestedOpportunites.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "TotalOpportunities"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._TotalOpportunities.ToString());
			}
		}

		/// <summary>
		/// This method is used for serializing fields of ResumeDigest
		/// as direct attributes of an extende element.
		/// This is used usually when we have an entity reusing another entity into a sub element.
		/// Other framework classes are not supposed to call this method. It should be only used from ResumeDigest
		/// to know how to map and print out the proper XML data under certain circunstances.
		/// </summary>
		/// <param name="aggregatedEntities"></param>
		/// <param name="currentPath"></param>
		/// <param name="writer">Represents the text writer used to print the serialized XML content</param>
		/// <param name="config">The current AttributeXmlSerializationConfig</param>
		/// <param name="fieldName">Represents the field that is going to be serialized as an attribute</param>
		/// <param name="attributeName">Represents the name of the XML attribute</param>
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Awards"))
			{
				if (this.Awards != null && (this.Awards.Count) > 0)
				{
					// Only output attributes if the XSDML data type supports it (simpleType)
					// note: This may change in the future if we decide to support
					// list defined values for attributes.
					writer.WriteAttributeString(attributeName, this.Awards.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "NumberOfAwards"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfAwards.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfInvites"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfInvites.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesAllMarkets"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfOpportunitiesAllMarkets.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfOpportunitiesWithAccess.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfProposalsInEdition"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._NumberOfProposalsInEdition.ToString());
				return;
			}
			if (string.Equals(fieldName, "OpportunitesByCategory"))
			{
				if (this.OpportunitesByCategory != null && (this.OpportunitesByCategory.Count) > 0)
				{
					// Only output attributes if the XSDML data type supports it (simpleType)
					// note: This may change in the future if we decide to support
					// list defined values for attributes.
					writer.WriteAttributeString(attributeName, this.OpportunitesByCategory.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "OpportunitesWithInvite"))
			{
				if (this.OpportunitesWithInvite != null && (this.OpportunitesWithInvite.Count) > 0)
				{
					// Only output attributes if the XSDML data type supports it (simpleType)
					// note: This may change in the future if we decide to support
					// list defined values for attributes.
					writer.WriteAttributeString(attributeName, this.OpportunitesWithInvite.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "OwnerCompanyCode") && OwnerCompanyCode != null)
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this.OwnerCompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "SuggestedOpportunites"))
			{
				if (this.SuggestedOpportunites != null && (this.SuggestedOpportunites.Count) > 0)
				{
					// Only output attributes if the XSDML data type supports it (simpleType)
					// note: This may change in the future if we decide to support
					// list defined values for attributes.
					writer.WriteAttributeString(attributeName, this.SuggestedOpportunites.ToString());
				}
				return;
			}
			if (string.Equals(fieldName, "TotalOpportunities"))
			{
				// Only output attributes if the XSDML data type supports it (simpleType)
				// note: This may change in the future if we decide to support
				// list defined values for attributes.
				writer.WriteAttributeString(attributeName, this._TotalOpportunities.ToString());
			}
		}

		#endregion
		#region SerializeFieldAsXmlElement

		/// <summary>
		/// This method is used for serializing fields of ResumeDigest
		/// as element nodes.
		///
		/// Other framework classes should not call this method.
		/// It should be only used from ResumeDigest to know how to map and print out
		/// the proper XML data under certain circunstances.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="elemConfig"></param>
		/// <param name="fieldName"></param>
		/// <param name="elementName"></param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Awards"))
			{
				if (this.Awards != null && (this.Awards.Count) > 0)
				{
					writer.WriteStartElement(elementName);
					this.Awards.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "NumberOfAwards"))
			{
				writer.WriteElementString(elementName, this.NumberOfAwards.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfInvites"))
			{
				writer.WriteElementString(elementName, this.NumberOfInvites.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesAllMarkets"))
			{
				writer.WriteElementString(elementName, this.NumberOfOpportunitiesAllMarkets.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
			{
				writer.WriteElementString(elementName, this.NumberOfOpportunitiesWithAccess.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfProposalsInEdition"))
			{
				writer.WriteElementString(elementName, this.NumberOfProposalsInEdition.ToString());
				return;
			}
			if (string.Equals(fieldName, "OpportunitesByCategory"))
			{
				if (this.OpportunitesByCategory != null && (this.OpportunitesByCategory.Count) > 0)
				{
					writer.WriteStartElement(elementName);
					this.OpportunitesByCategory.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "OpportunitesWithInvite"))
			{
				if (this.OpportunitesWithInvite != null && (this.OpportunitesWithInvite.Count) > 0)
				{
					writer.WriteStartElement(elementName);
					this.OpportunitesWithInvite.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "OwnerCompanyCode") && OwnerCompanyCode != null)
			{
				writer.WriteElementString(elementName, this.OwnerCompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "SuggestedOpportunites"))
			{
				if (this.SuggestedOpportunites != null && (this.SuggestedOpportunites.Count) > 0)
				{
					writer.WriteStartElement(elementName);
					this.SuggestedOpportunites.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "TotalOpportunities"))
			{
				writer.WriteElementString(elementName, this.TotalOpportunities.ToString());
			}
		}

		/// <summary>
		/// This method is used for serializing field of ResumeDigest
		/// as element in extended XML version.
		/// This is used usually when we have an entity reusing another entity into a sub element with XML.
		/// Other framework classes should not call this method. It should be only used from ResumeDigest
		/// to know how to map and print out the proper XML data under certain circunstances.
		/// </summary>
		/// <param name="aggregatedEntities"></param>
		/// <param name="currentPath"></param>
		/// <param name="writer"></param>
		/// <param name="elemConfig"></param>
		/// <param name="fieldName"></param>
		/// <param name="elementName"></param>
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Awards"))
			{
				if (this.Awards != null && (this.Awards.Count) > 0)
				{
					writer.WriteStartElement(elementName);
					this.Awards.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "NumberOfAwards"))
			{
				writer.WriteElementString(elementName, this.NumberOfAwards.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfInvites"))
			{
				writer.WriteElementString(elementName, this.NumberOfInvites.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesAllMarkets"))
			{
				writer.WriteElementString(elementName, this.NumberOfOpportunitiesAllMarkets.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
			{
				writer.WriteElementString(elementName, this.NumberOfOpportunitiesWithAccess.ToString());
				return;
			}
			if (string.Equals(fieldName, "NumberOfProposalsInEdition"))
			{
				writer.WriteElementString(elementName, this.NumberOfProposalsInEdition.ToString());
				return;
			}
			if (string.Equals(fieldName, "OpportunitesByCategory"))
			{
				if (this.OpportunitesByCategory != null && (this.OpportunitesByCategory.Count) > 0)
				{
					writer.WriteStartElement(elementName);
					this.OpportunitesByCategory.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "OpportunitesWithInvite"))
			{
				if (this.OpportunitesWithInvite != null && (this.OpportunitesWithInvite.Count) > 0)
				{
					writer.WriteStartElement(elementName);
					this.OpportunitesWithInvite.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "OwnerCompanyCode") && OwnerCompanyCode != null)
			{
				writer.WriteElementString(elementName, this.OwnerCompanyCode.ToString());
				return;
			}
			if (string.Equals(fieldName, "SuggestedOpportunites"))
			{
				if (this.SuggestedOpportunites != null && (this.SuggestedOpportunites.Count) > 0)
				{
					writer.WriteStartElement(elementName);
					this.SuggestedOpportunites.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
				return;
			}
			if (string.Equals(fieldName, "TotalOpportunities"))
			{
				writer.WriteElementString(elementName, this.TotalOpportunities.ToString());
			}
		}

		#endregion
		#region DeserializeFieldFromXmlElement

		/// <summary>
		/// This method is used for deserializing fields of ResumeDigest
		/// as child element nodes.
		/// Other framework classes should not call this method.
		/// It should be only used from ResumeDigest to know how to deserialize the object
		/// three structure based on the input XML.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="fieldName"></param>
		/// <param name="elemConfig"></param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Awards"))
			{
				this.Awards = new EntityList<ResumeDigestItem>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "NumberOfAwards"))
			{
				reader.Read();
				this.NumberOfAwards = System.Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "NumberOfInvites"))
			{
				reader.Read();
				this.NumberOfInvites = System.Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesAllMarkets"))
			{
				reader.Read();
				this.NumberOfOpportunitiesAllMarkets = System.Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
			{
				reader.Read();
				this.NumberOfOpportunitiesWithAccess = System.Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "NumberOfProposalsInEdition"))
			{
				reader.Read();
				this.NumberOfProposalsInEdition = System.Convert.ToInt32(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "OpportunitesByCategory"))
			{
				this.OpportunitesByCategory = new EntityList<ResumeDigestItem>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "OpportunitesWithInvite"))
			{
				this.OpportunitesWithInvite = new EntityList<ResumeDigestItem>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "OwnerCompanyCode"))
			{
				reader.Read();
				this.OwnerCompanyCode = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SuggestedOpportunites"))
			{
				this.SuggestedOpportunites = new EntityList<ResumeDigestItem>(reader, elemConfig);
				return;
			}
			if (string.Equals(fieldName, "TotalOpportunities"))
			{
				reader.Read();
				this.TotalOpportunities = System.Convert.ToInt32(reader.Value);
				reader.Read();
			}
		}

		#endregion

		/// <summary>
		/// This method is used to set a field value out of a string, used mainly by the
		/// XML serialization framework for dynamically deserializing ResumeDigest
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Awards"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Awards\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "NumberOfAwards"))
			{
				_NumberOfAwards = System.Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "NumberOfInvites"))
			{
				_NumberOfInvites = System.Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesAllMarkets"))
			{
				_NumberOfOpportunitiesAllMarkets = System.Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "NumberOfOpportunitiesWithAccess"))
			{
				_NumberOfOpportunitiesWithAccess = System.Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "NumberOfProposalsInEdition"))
			{
				_NumberOfProposalsInEdition = System.Convert.ToInt32(fieldValue);
				return;
			}
			if (string.Equals(fieldName, "OpportunitesByCategory"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"OpportunitesByCategory\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "OpportunitesWithInvite"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"OpportunitesWithInvite\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "OwnerCompanyCode"))
			{
				_OwnerCompanyCode = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "SuggestedOpportunites"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"SuggestedOpportunites\" from a String because its not supported!");
			}
			if (string.Equals(fieldName, "TotalOpportunities"))
			{
				_TotalOpportunities = System.Convert.ToInt32(fieldValue);
			}
		}

		/// <summary>
		/// This method is used to set aggregation values out of an actual aggregation object.
		/// It's used mainly by the XML serialization framework for dynamically deserializing entities.
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		#endregion
		#endregion

		#region GetAggregationsInfo()
		/// <summary>
		/// This method returns an AggregationPropertyInformation list containing metadata about 
		/// all aggregation properties for the current entity instance. This information can 
		/// be used for setting aggregation properties values without the strict binding of 
		/// strong coupling. It also allows that new information be built at runtime by 
		/// deserializing information from a different source.
		/// </summary>
		/// <returns>List of AggregationPropertyInformation</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> infoList = new List<AggregationPropertyInformation>();

			return infoList;
		}
		#endregion

		/// <summary>
		/// This method is used to mark all entity composition properties as new so when persisting
		/// all composition fields will me mapped for INSERT instead of UPDATE. 
		/// </summary>
		/// <remarks>
		/// IMPORTANT: Please notice that if you mark all compositions as new  and do a REFRESH on the entity, it will
		///  be created a duplicate for the ResumeDigest entity, since persiste will do an insert on the place of an udpate
		///  for all composition enitities.
		/// </remarks>
		/// <param name="deep">If true the method will also mark all compositions as new:
		///  including new compositions for the composition entities of the current entity
		///  as well, when false only the compositions for the current entity will be marked
		///   as new.
		/// </param>
		public override void MarkCompositionsNew(bool deep)
		{
			// Awards
			foreach (BaseEntity o in this.Awards)
			{
				o.MarkNew(deep);
			}
			// OpportunitesByCategory
			foreach (BaseEntity o in this.OpportunitesByCategory)
			{
				o.MarkNew(deep);
			}
			// OpportunitesWithInvite
			foreach (BaseEntity o in this.OpportunitesWithInvite)
			{
				o.MarkNew(deep);
			}
			// SuggestedOpportunites
			foreach (BaseEntity o in this.SuggestedOpportunites)
			{
				o.MarkNew(deep);
			}
		}

		/// <summary>
		/// Dynamically generated XML configuration for the root element named [ResumeDigests]
		/// and associated with the entity type [ResumeDigest]: This method is used to setup
		/// the different serialization configuration options used when generating XML data
		/// for ResumeDigest instances.
		///  
		/// These configuration mappings can also be customized on each partial class of the Entity,
		/// or it can be overriden to provide further serialization customization by subclasses.
		/// 
		/// This is the default serialization configuration in place for the XSLT transformations.
		/// </summary>
		/// <returns>Instance of XmlSerializationConfig</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// This code will be generated only once,
			// using a static property and double checked lock
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("Awards", elemConfig);
						config.AddFieldSerialization("NumberOfAwards", attributeConfig);
						config.AddFieldSerialization("NumberOfInvites", attributeConfig);
						config.AddFieldSerialization("NumberOfOpportunitiesAllMarkets", attributeConfig);
						config.AddFieldSerialization("NumberOfOpportunitiesWithAccess", attributeConfig);
						config.AddFieldSerialization("NumberOfProposalsInEdition", attributeConfig);
						config.AddFieldSerialization("OpportunitesByCategory", elemConfig);
						config.AddFieldSerialization("OpportunitesWithInvite", elemConfig);
						config.AddFieldSerialization("OwnerCompanyCode", attributeConfig);
						config.AddFieldSerialization("SuggestedOpportunites", elemConfig);
						config.AddFieldSerialization("TotalOpportunities", attributeConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion

		#region Object Comparison Public Method

		#region Equals()
		/// <summary>
		/// This method is useful to compare two ResumeDigest objects and determine if
		/// this instance is is equal to the other. This method will ignore the identifier
		/// of the object, it will attempt a comparison of properties that truly differentiate
		/// the entity as an OOP element. 
		/// </summary>
		/// <param name="other"></param>
		/// <returns>bool</returns>
		public override Boolean Equals(object other)
		{
			if (other is ResumeDigest)
			{
				return this.Equals((ResumeDigest)other, null);
			}
			else
			{
				return false;
			}
		}

		#endregion
		#region GetHashCode()
		/// <summary>
		/// This method returns the intenal hash code generated for this instance.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		/// <summary>
		/// Faster way to check if the properties of two ResumeDigest entities
		/// are equal by taking list of options for comparisons. This method
		/// should be used for filtering possible duplicates or should be used
		/// on choosing which object to update or delete when concurrency or transactioned
		/// operations are in place.
		/// </summary>
		/// <param name="other">The other ResumeDigest instance to be compared against, must not be null.</param>
		/// <param name="compareOptionsList">An instance of BaseEntityComparisonOptionsCollection providing the comparison options
		/// for each property in question. This instance is necessary to instruct the comparison engine on
		/// what properties should be taken into account when deciding if both objects are equal or not.
		/// </param>
		/// <returns>
		/// True when the instances share all the same property values, within the compared set,
		/// it also goes deep to analyze compositions.
		/// </returns>
		public Boolean Equals(ResumeDigest other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Faster way to check if the properties of two ResumeDigest entities
		/// are equal by taking list of options for comparisons. This method
		/// should be used for filtering possible duplicates or should be used
		/// on choosing which object to update or delete when concurrency or transactioned
		/// operations are in place.
		/// Please keep in mind that all compositions for the current entity will be compared
		/// deeply by using this method. Hence, it can be said that this method is really
		/// useful for locating the ResumeDigest instance inside a long list,
		/// by it's values regardless of its identifier.
		/// </summary>
		/// <param name="other">The other ResumeDigest instance to be compared against, must not be null.</param>
		/// <param name="compareOptionsList">An instance of BaseEntityComparisonOptionsCollection providing the comparison options
		/// for each property in question. This instance is necessary to instruct the comparison engine on
		/// what properties should be taken into account when deciding if both objects are equal or not.
		/// </param>
		/// <param name="compareHandler">
		/// A custom handler to be executed when ResumeDigest gets compared against its children
		/// when marked for deep comparison. It will allow the system to decide whether an other entity causes the equality
		/// evaluation to be false or not.
		/// </param>
		/// <returns>
		/// True when the instances share all the same property values, within the compared set,
		/// it also goes deep to analyze compositions.
		/// </returns>
		public Boolean Equals(ResumeDigest other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			Boolean equal = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				#region This ResumeDigest is being compared with other ResumeDigest
				if (other != null)
				{
					// Convert as options from the this.ResumeDigest
					BaseEntityComparisonOptions options = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
					// If we don't have a value for compareAllValues and we don't have options for options for this type we need to check if we have anything running in the base classes
					Boolean compareAllValues = options == null || options.CompareAllValues;

					#region Compare Awards values deeply
					if (equal && (options == null || options.ShouldCompare("Awards")))
					{
						if (other.Awards == null && this.Awards == null)
						{
							equal = true;
						}
						else if (this.Awards != null && other.Awards != null)
						{
							if (this.Awards.Count == other.Awards.Count)
							{
								for (int loopCounterEq = 0; equal && loopCounterEq < this.Awards.Count; loopCounterEq++)
								{
									if (this.Awards[loopCounterEq] == null && other.Awards[loopCounterEq] == null)
									{
										equal = true;
									}
									else if (this.Awards[loopCounterEq] != null && other.Awards[loopCounterEq] != null)
									{
										equal = this.Awards[loopCounterEq].Equals(other.Awards[loopCounterEq], compareOptionsList, compareHandler);
									}
									else
									{
										equal = false;
									}
								}
							}
							else
							{
								equal = false;
							}
						}
						else
						{
							equal = false;
						}
					}

					#endregion
					#region Compare Id values
					if (equal)
					{
						if (compareAllValues)
						{
							if (options == null || options.ShouldCompare("Id"))
							{
								equal = Id.Equals(other.Id);
							}
						}
					}

					#endregion
					#region Compare NumberOfAwards values
					if (equal)
					{
						if (options == null || options.ShouldCompare("NumberOfAwards"))
						{
							equal = this.NumberOfAwards.Equals(other.NumberOfAwards);
						}
					}

					#endregion
					#region Compare NumberOfInvites values
					if (equal)
					{
						if (options == null || options.ShouldCompare("NumberOfInvites"))
						{
							equal = this.NumberOfInvites.Equals(other.NumberOfInvites);
						}
					}

					#endregion
					#region Compare NumberOfOpportunitiesAllMarkets values
					if (equal)
					{
						if (options == null || options.ShouldCompare("NumberOfOpportunitiesAllMarkets"))
						{
							equal = this.NumberOfOpportunitiesAllMarkets.Equals(other.NumberOfOpportunitiesAllMarkets);
						}
					}

					#endregion
					#region Compare NumberOfOpportunitiesWithAccess values
					if (equal)
					{
						if (options == null || options.ShouldCompare("NumberOfOpportunitiesWithAccess"))
						{
							equal = this.NumberOfOpportunitiesWithAccess.Equals(other.NumberOfOpportunitiesWithAccess);
						}
					}

					#endregion
					#region Compare NumberOfProposalsInEdition values
					if (equal)
					{
						if (options == null || options.ShouldCompare("NumberOfProposalsInEdition"))
						{
							equal = this.NumberOfProposalsInEdition.Equals(other.NumberOfProposalsInEdition);
						}
					}

					#endregion
					#region Compare OpportunitesByCategory values deeply
					if (equal && (options == null || options.ShouldCompare("OpportunitesByCategory")))
					{
						if (other.OpportunitesByCategory == null && this.OpportunitesByCategory == null)
						{
							equal = true;
						}
						else if (this.OpportunitesByCategory != null && other.OpportunitesByCategory != null)
						{
							if (this.OpportunitesByCategory.Count == other.OpportunitesByCategory.Count)
							{
								for (int loopCounterEq = 0; equal && loopCounterEq < this.OpportunitesByCategory.Count; loopCounterEq++)
								{
									if (this.OpportunitesByCategory[loopCounterEq] == null && other.OpportunitesByCategory[loopCounterEq] == null)
									{
										equal = true;
									}
									else if (this.OpportunitesByCategory[loopCounterEq] != null && other.OpportunitesByCategory[loopCounterEq] != null)
									{
										equal = this.OpportunitesByCategory[loopCounterEq].Equals(other.OpportunitesByCategory[loopCounterEq], compareOptionsList, compareHandler);
									}
									else
									{
										equal = false;
									}
								}
							}
							else
							{
								equal = false;
							}
						}
						else
						{
							equal = false;
						}
					}

					#endregion
					#region Compare OpportunitesWithInvite values deeply
					if (equal && (options == null || options.ShouldCompare("OpportunitesWithInvite")))
					{
						if (other.OpportunitesWithInvite == null && this.OpportunitesWithInvite == null)
						{
							equal = true;
						}
						else if (this.OpportunitesWithInvite != null && other.OpportunitesWithInvite != null)
						{
							if (this.OpportunitesWithInvite.Count == other.OpportunitesWithInvite.Count)
							{
								for (int loopCounterEq = 0; equal && loopCounterEq < this.OpportunitesWithInvite.Count; loopCounterEq++)
								{
									if (this.OpportunitesWithInvite[loopCounterEq] == null && other.OpportunitesWithInvite[loopCounterEq] == null)
									{
										equal = true;
									}
									else if (this.OpportunitesWithInvite[loopCounterEq] != null && other.OpportunitesWithInvite[loopCounterEq] != null)
									{
										equal = this.OpportunitesWithInvite[loopCounterEq].Equals(other.OpportunitesWithInvite[loopCounterEq], compareOptionsList, compareHandler);
									}
									else
									{
										equal = false;
									}
								}
							}
							else
							{
								equal = false;
							}
						}
						else
						{
							equal = false;
						}
					}

					#endregion
					#region Compare OwnerCompanyCode values
					if (equal)
					{
						if (options == null || options.ShouldCompare("OwnerCompanyCode"))
						{
							if (other.OwnerCompanyCode == null && OwnerCompanyCode == null)
							{
								equal = true;
							}
							else if (OwnerCompanyCode != null && other.OwnerCompanyCode != null)
							{
								equal = this.OwnerCompanyCode.Equals(other.OwnerCompanyCode);
							}
							else
							{
								equal = false;
							}
						}
					}

					#endregion
					#region Compare SuggestedOpportunites values deeply
					if (equal && (options == null || options.ShouldCompare("SuggestedOpportunites")))
					{
						if (other.SuggestedOpportunites == null && this.SuggestedOpportunites == null)
						{
							equal = true;
						}
						else if (this.SuggestedOpportunites != null && other.SuggestedOpportunites != null)
						{
							if (this.SuggestedOpportunites.Count == other.SuggestedOpportunites.Count)
							{
								for (int loopCounterEq = 0; equal && loopCounterEq < this.SuggestedOpportunites.Count; loopCounterEq++)
								{
									if (this.SuggestedOpportunites[loopCounterEq] == null && other.SuggestedOpportunites[loopCounterEq] == null)
									{
										equal = true;
									}
									else if (this.SuggestedOpportunites[loopCounterEq] != null && other.SuggestedOpportunites[loopCounterEq] != null)
									{
										equal = this.SuggestedOpportunites[loopCounterEq].Equals(other.SuggestedOpportunites[loopCounterEq], compareOptionsList, compareHandler);
									}
									else
									{
										equal = false;
									}
								}
							}
							else
							{
								equal = false;
							}
						}
						else
						{
							equal = false;
						}
					}

					#endregion
					#region Compare TotalOpportunities values
					if (equal)
					{
						if (options == null || options.ShouldCompare("TotalOpportunities"))
						{
							equal = this.TotalOpportunities.Equals(other.TotalOpportunities);
						}
					}

					#endregion
				}
				else
				{
					equal = false;
				}

				#endregion This ResumeDigest is being compared with other ResumeDigest
			}
			return equal;
		}

		#endregion

		#region Repository Property For BaseEntity
		
		/// <summary>
		/// This method is used to retrieve the specific type of Repository that
		/// can retrieve/save/persist/delete instances of the this type.
		/// </summary>
		public override Repository GetRepository()
		{
			return Repository;
		}
		#endregion

		#region AutoMerge Public Base Entity Methods BaseEntity Implementation

		/// <summary>
		/// This method is used for verifying an existing instance can be safely merged between
		/// all collisions in property versions between one and the other.
		/// </summary>
		public override Boolean AutoMergeIsPossible(BaseEntity entity)
		{
			ResumeDigest dbEntity = (ResumeDigest)entity;
			if (base.DirtyProperties != null && base.DirtyProperties.Count > 0)
			{
				// Looking on all dirty attributes
				foreach (string key in base.DirtyProperties)
				{
					switch (key)
					{
						
						case "NumberOfAwards":
							// if the dirty properties is different from the ones in the db the merge is not possible:
							if (!object.Equals(base.GetPersistenceValue("NumberOfAwards"), dbEntity.NumberOfAwards))
							{
								return false;
							}
							break;

						case "NumberOfInvites":
							// if the dirty properties is different from the ones in the db the merge is not possible:
							if (!object.Equals(base.GetPersistenceValue("NumberOfInvites"), dbEntity.NumberOfInvites))
							{
								return false;
							}
							break;

						case "NumberOfOpportunitiesAllMarkets":
							// if the dirty properties is different from the ones in the db the merge is not possible:
							if (!object.Equals(base.GetPersistenceValue("NumberOfOpportunitiesAllMarkets"), dbEntity.NumberOfOpportunitiesAllMarkets))
							{
								return false;
							}
							break;

						case "NumberOfOpportunitiesWithAccess":
							// if the dirty properties is different from the ones in the db the merge is not possible:
							if (!object.Equals(base.GetPersistenceValue("NumberOfOpportunitiesWithAccess"), dbEntity.NumberOfOpportunitiesWithAccess))
							{
								return false;
							}
							break;

						case "NumberOfProposalsInEdition":
							// if the dirty properties is different from the ones in the db the merge is not possible:
							if (!object.Equals(base.GetPersistenceValue("NumberOfProposalsInEdition"), dbEntity.NumberOfProposalsInEdition))
							{
								return false;
							}
							break;

						case "OwnerCompanyCode":
							// if the dirty properties is different from the ones in the db the merge is not possible:
							if (!object.Equals(base.GetPersistenceValue("OwnerCompanyCode"), dbEntity.OwnerCompanyCode))
							{
								return false;
							}
							break;

						case "TotalOpportunities":
							// if the dirty properties is different from the ones in the db the merge is not possible:
							if (!object.Equals(base.GetPersistenceValue("TotalOpportunities"), dbEntity.TotalOpportunities))
							{
								return false;
							}
							break;

						default:
							break;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// This method is used to merge records when an optimistic concurrency occurred.
		/// The merging process must be manual and depends on a case-by-case basis.
		/// It's not ok to manually set properties on AutoMerge, because the merge should reflect
		/// only the dirty values of the original entity. In order to set valies on fields before open for merge,
		/// you must execute the command SetPersistenceValue(fieldName, fieldValue). This marks the property as dirty
		/// (if the value is different) and persistent (because we are telling the system to do an UPDATE on a specific record
		/// for the specific field and properties that have been updated).
		/// </summary>
		/// <param name="BaseEntity">Represents the original entity after a collision and read-back from the database</param>
		public override void MergeVersions(BaseEntity entity)
		{
			ResumeDigest dbEntity = (ResumeDigest)entity;
			if (!IsDirtyProperty("NumberOfAwards")) this.NumberOfAwards = dbEntity.NumberOfAwards;
			if (!IsDirtyProperty("NumberOfInvites")) this.NumberOfInvites = dbEntity.NumberOfInvites;
			if (!IsDirtyProperty("NumberOfOpportunitiesAllMarkets")) this.NumberOfOpportunitiesAllMarkets = dbEntity.NumberOfOpportunitiesAllMarkets;
			if (!IsDirtyProperty("NumberOfOpportunitiesWithAccess")) this.NumberOfOpportunitiesWithAccess = dbEntity.NumberOfOpportunitiesWithAccess;
			if (!IsDirtyProperty("NumberOfProposalsInEdition")) this.NumberOfProposalsInEdition = dbEntity.NumberOfProposalsInEdition;
			if (!IsDirtyProperty("OwnerCompanyCode")) this.OwnerCompanyCode = dbEntity.OwnerCompanyCode;
			if (!IsDirtyProperty("TotalOpportunities")) this.TotalOpportunities = dbEntity.TotalOpportunities;
			this.VersionNumber = dbEntity.VersionNumber;
		}
		#endregion

		#region OnAfterPersist
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			// Add code for any object synchronization logic you need here,
			// this method is called only when the persistence operation
			// was successful.  It's called right after markOld, meaning all
			// dirty properties are now persistent.
		}
		#endregion
		#region IsIndexable Property
		/// <summary>
		/// This property checks if the object is marked as indexable.
		/// </summary>
		public static bool IsIndexable
		{
			get { return false; }
		}
		#endregion

		#region Rule Methods

		/// <summary>
		/// The Validate method exposes the base Entity validation methods/properties.
		/// </summary>
		public virtual void Validate()
		{
		}

		#endregion

	
		#endregion Public Methods
	} // End of Class
} // End of Namespace
