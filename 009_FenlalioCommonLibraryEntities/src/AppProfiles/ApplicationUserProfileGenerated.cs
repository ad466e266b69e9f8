using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Xml.XPath;
using System.IO;
using System.Transactions;
using System.CodeDom.Compiler;
using System.Configuration;

using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	/// <summary>
	/// Represents the entity with type code -1748507125.
	/// 
	/// This class is the base with generated logic for the entity of type Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile.  
	/// The recommended use of the entity is through the friendly class Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile that inherits from this class. 
	/// </summary>
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Fenlalio.CommonLibrary.Entities.BaseEntityMetaData(TypeCode = -1748507125, XmlElementName = CLASS_NAME)]
	public abstract class ApplicationUserProfileGenerated : BaseEntity
	{
		/// <summary>
		/// This constant contains the full name of the entity type that this class represents.
		/// ClassName in the database for this type maps to this value.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile";

		/// <summary>
		/// This constant contains the name of the entity type that this class represents.
		/// EntityName in the database for this type maps to this value.
		/// </summary>
		public const string ENTITY_NAME = "ApplicationUserProfile";

		/// <summary>
		/// Represents the inner field for the Description property of the entity.
		/// </summary>
		private string _Description;

		/// <summary>
		/// Represents the inner field for the MainApplicationProfileName property of the entity.
		/// </summary>
		private string _MainApplicationProfileName;

		/// <summary>
		/// Represents the inner field for the Mode property of the entity.
		/// </summary>
		private ProfileModeEnum _Mode;

		/// <summary>
		/// Represents the inner field for the CompanyCode property of the entity.
		/// </summary>
		private string _CompanyCode;

		/// <summary>
		/// Represents the inner field for the IsDefaultProfile property of the entity.
		/// </summary>
		private Nullable<bool> _IsDefaultProfile;

		/// <summary>
		/// Represents the inner field for the Owners property of the entity.
		/// </summary>
		private EntityList<ApplicationProfileOwner> _Owners;

		/// <summary>
		/// Represents the inner field for the PageConfigurations property of the entity.
		/// </summary>
		private EntityList<PageConfiguration> _PageConfigurations;

		/// <summary>
		/// Represents the inner field for the QuickAccessAreas property of the entity.
		/// </summary>
		private AggregationList _QuickAccessAreasIds;

		/// <summary>
		/// Represents the inner field for the QuickAccessAreas property of the entity.
		/// </summary>
		private EntityList<QuickAccessArea> _QuickAccessAreas;

		/// <summary>
		/// Represents the inner field for the TopMenuItems property of the entity.
		/// </summary>
		private EntityList<MenuItem> _TopMenuItems;

		/// <summary>
		/// Represents the inner field for the ExcludedMenuItems property of the entity.
		/// </summary>
		private EntityList<MenuItem> _ExcludedMenuItems;

		/// <summary>
		/// Represents the inner field for the IncludedMenuItems property of the entity.
		/// </summary>
		private EntityList<MenuItem> _IncludedMenuItems;

		/// <summary>
		/// Represents the inner field for the QuickAccessLinks property of the entity.
		/// </summary>
		private EntityList<MenuItem> _QuickAccessLinks;

		/// <summary>
		/// Represents the inner field for the ActivationState property of the entity.
		/// </summary>
		private Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum _ActivationState;

		/// <summary>
		/// The repository shared by all entities of this type.
		/// </summary>
		private static ApplicationUserProfileRepository repository;

		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationUserProfileGenerated"/> class.
		/// </summary>
		protected ApplicationUserProfileGenerated()
		{
		}

		/// <summary>
		/// The class name of the entity type that this class represents.
		/// </summary>
		public override string ClassName
		{
			get { return ApplicationUserProfileGenerated.CLASS_NAME; }
		}

		/// <summary>
		/// The entity name of the entity type that this class represents.
		/// </summary>
		public override string EntityName
		{
			get { return ApplicationUserProfileGenerated.ENTITY_NAME; }
		}

		/// <summary>
		/// Represents [PropertyInformation(FriendlyName = "Description")]public System.String Description
		/// </summary>
		public virtual string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if (! this.CompareProperty(this._Description, value))
				{
					this.AddPersistenceValue("Description", _Description);
					this._Description = value;
				}
			}
		}

		/// <summary>
		/// [PropertyInformation(FriendlyName = "Main Application Profile")]System.String MainApplicationProfileName
		/// </summary>
		public virtual string MainApplicationProfileName
		{
			get
			{
				return this._MainApplicationProfileName;
			}
			set
			{
				if (! this.CompareProperty(this._MainApplicationProfileName, value))
				{
					this.AddPersistenceValue("MainApplicationProfileName", _MainApplicationProfileName);
					this._MainApplicationProfileName = value;
				}
			}
		}

		/// <summary>
		/// [PropertyInformation(FriendlyName = "Mode")]Fenlalio.CommonLibrary.Entities.AppProfiles.ProfileModeEnum Mode
		/// </summary>
		public virtual ProfileModeEnum Mode
		{
			get
			{
				return this._Mode;
			}
			set
			{
				if (! this.CompareProperty(this._Mode, value))
				{
					this.AddPersistenceValue("Mode", _Mode);
					this._Mode = value;
				}
			}
		}

		/// <summary>
		/// Represents [PropertyInformation(FriendlyName = "Company Code")]public System.String CompanyCode
		/// </summary>
		public virtual string CompanyCode
		{
			get
			{
				return this._CompanyCode;
			}
			set
			{
				if (! this.CompareProperty(this._CompanyCode, value))
				{
					this.AddPersistenceValue("CompanyCode", _CompanyCode);
					this._CompanyCode = value;
				}
			}
		}

		/// <summary>
		/// [PropertyInformation(FriendlyName = "Default Profile")]System.Nullable`1[[System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]] IsDefaultProfile
		/// </summary>
		public virtual Nullable<bool> IsDefaultProfile
		{
			get
			{
				return this._IsDefaultProfile;
			}
			set
			{
				if (! this.CompareProperty(this._IsDefaultProfile, value))
				{
					this.AddPersistenceValue("IsDefaultProfile", _IsDefaultProfile);
					this._IsDefaultProfile = value;
				}
			}
		}

		/// <summary>
		/// Represents the relationship 'ApplicationUserProfileOwners' that this entity has with instances of the entity Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationProfileOwner.
		/// This relationship specifies that each ApplicationUserProfile can have multiple instances of type ApplicationProfileOwner and each ApplicationProfileOwner has the reference property that points to it.
		/// [PropertyInformation(FriendlyName = "Owners")]
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<ApplicationProfileOwner> Owners
		{
			get
			{
				if (this._Owners == null)
				{
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deserialized)
					{
						this._Owners = new EntityList<ApplicationProfileOwner>(new List<ApplicationProfileOwner>(), 0, int.MaxValue);
					}
					else if (this.Id > 0)
					{
						this._Owners = ApplicationProfileOwner.Repository
							.ByApplicationUserProfileOwners(Id);
						
						foreach (ApplicationProfileOwner toAdjust in this._Owners)
						{
							toAdjust.ApplicationUserProfileOwners = (ApplicationUserProfile)this;
						}
					}
					this._Owners.AddedItem += new CustomListEventHandler<ApplicationProfileOwner>(this.OnApplicationProfileOwnerAddedToOwners);
					this._Owners.RemovedItem += new CustomListEventHandler<ApplicationProfileOwner>(this.OnApplicationProfileOwnerRemovedFromOwners);
				}
				return this._Owners;
			}
			set
			{
				if (this._Owners != value)
				{
					if (this._Owners != null)
					{
						this._Owners.AddedItem -= new CustomListEventHandler<ApplicationProfileOwner>(this.OnApplicationProfileOwnerAddedToOwners);
						this._Owners.RemovedItem -= new CustomListEventHandler<ApplicationProfileOwner>(this.OnApplicationProfileOwnerRemovedFromOwners);

						foreach (ApplicationProfileOwner toAdjust in this._Owners)
						{
							toAdjust.ApplicationUserProfileOwners = null;
						}
					}
					
					this._Owners = value;
					
					if (this._Owners != null)
					{
						this._Owners.AddedItem += new CustomListEventHandler<ApplicationProfileOwner>(this.OnApplicationProfileOwnerAddedToOwners); 
						this._Owners.RemovedItem += new CustomListEventHandler<ApplicationProfileOwner>(this.OnApplicationProfileOwnerRemovedFromOwners);
						
						foreach (ApplicationProfileOwner toAdjust in this._Owners)
						{
							toAdjust.ApplicationUserProfileOwners = (ApplicationUserProfile)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Called when an item has been added to the Owners list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<ApplicationProfileOwner>" /> instance containing the event data.</param>
		protected virtual void OnApplicationProfileOwnerAddedToOwners(CustomListEventArgs<ApplicationProfileOwner> args)
		{
			args.Item.ApplicationUserProfileOwners = (ApplicationUserProfile)this;
		}
		
		/// <summary>
		/// Called when an item has been removed from the Owners list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<ApplicationProfileOwner>" /> instance containing the event data.</param>
		protected virtual void OnApplicationProfileOwnerRemovedFromOwners(CustomListEventArgs<ApplicationProfileOwner> args)
		{
			args.Item.ApplicationUserProfileOwners = null;
		}
		
		/// <summary>
		/// Gets a value indicating whether the list Owners has been filled.
		/// </summary>
		public virtual bool OwnersFilled
		{
			get { return (this._Owners != null && this._Owners.Count > 0) ; }
		}

		/// <summary>
		/// Gets a value indicating whether the list Owners has removed ids.
		/// </summary>
		public virtual bool OwnersRemovedIdsFilled
		{
			get { return (this._Owners != null && this._Owners.RemovedIds.Count > 0) ; }
		}

		/// <summary>
		/// Represents the relationship 'ApplicationUserProfilePageConfigurations' that this entity has with instances of the entity Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfiguration.
		/// This relationship specifies that each ApplicationUserProfile can have multiple instances of type PageConfiguration and each PageConfiguration has the reference property that points to it.
		/// [PropertyInformation(FriendlyName = "Page Configurations")]
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<PageConfiguration> PageConfigurations
		{
			get
			{
				if (this._PageConfigurations == null)
				{
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deserialized)
					{
						this._PageConfigurations = new EntityList<PageConfiguration>(new List<PageConfiguration>(), 0, int.MaxValue);
					}
					else if (this.Id > 0)
					{
						this._PageConfigurations = PageConfiguration.Repository
							.ByApplicationUserProfilePageConfigurations(Id);
						
						foreach (PageConfiguration toAdjust in this._PageConfigurations)
						{
							toAdjust.ApplicationUserProfilePageConfigurations = (ApplicationUserProfile)this;
						}
					}
					this._PageConfigurations.AddedItem += new CustomListEventHandler<PageConfiguration>(this.OnPageConfigurationAddedToPageConfigurations);
					this._PageConfigurations.RemovedItem += new CustomListEventHandler<PageConfiguration>(this.OnPageConfigurationRemovedFromPageConfigurations);
				}
				return this._PageConfigurations;
			}
			set
			{
				if (this._PageConfigurations != value)
				{
					if (this._PageConfigurations != null)
					{
						this._PageConfigurations.AddedItem -= new CustomListEventHandler<PageConfiguration>(this.OnPageConfigurationAddedToPageConfigurations);
						this._PageConfigurations.RemovedItem -= new CustomListEventHandler<PageConfiguration>(this.OnPageConfigurationRemovedFromPageConfigurations);

						foreach (PageConfiguration toAdjust in this._PageConfigurations)
						{
							toAdjust.ApplicationUserProfilePageConfigurations = null;
						}
					}
					
					this._PageConfigurations = value;
					
					if (this._PageConfigurations != null)
					{
						this._PageConfigurations.AddedItem += new CustomListEventHandler<PageConfiguration>(this.OnPageConfigurationAddedToPageConfigurations); 
						this._PageConfigurations.RemovedItem += new CustomListEventHandler<PageConfiguration>(this.OnPageConfigurationRemovedFromPageConfigurations);
						
						foreach (PageConfiguration toAdjust in this._PageConfigurations)
						{
							toAdjust.ApplicationUserProfilePageConfigurations = (ApplicationUserProfile)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Called when an item has been added to the PageConfigurations list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<PageConfiguration>" /> instance containing the event data.</param>
		protected virtual void OnPageConfigurationAddedToPageConfigurations(CustomListEventArgs<PageConfiguration> args)
		{
			args.Item.ApplicationUserProfilePageConfigurations = (ApplicationUserProfile)this;
		}
		
		/// <summary>
		/// Called when an item has been removed from the PageConfigurations list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<PageConfiguration>" /> instance containing the event data.</param>
		protected virtual void OnPageConfigurationRemovedFromPageConfigurations(CustomListEventArgs<PageConfiguration> args)
		{
			args.Item.ApplicationUserProfilePageConfigurations = null;
		}
		
		/// <summary>
		/// Gets a value indicating whether the list PageConfigurations has been filled.
		/// </summary>
		public virtual bool PageConfigurationsFilled
		{
			get { return (this._PageConfigurations != null && this._PageConfigurations.Count > 0) ; }
		}

		/// <summary>
		/// Gets a value indicating whether the list PageConfigurations has removed ids.
		/// </summary>
		public virtual bool PageConfigurationsRemovedIdsFilled
		{
			get { return (this._PageConfigurations != null && this._PageConfigurations.RemovedIds.Count > 0) ; }
		}

		/// <summary>
		/// Represents the relationship 'ApplicationUserProfileQuickAccessAreas' that is implemented by the has multiple aggregation property.
		/// [PropertyInformation(FriendlyName = "Quick Access Areas")]
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<QuickAccessArea> QuickAccessAreas
		{
			get
			{
				if (this._QuickAccessAreas == null)
				{
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deserialized)
					{
						this._QuickAccessAreas = new EntityList<QuickAccessArea>(new List<QuickAccessArea>(), 0, int.MaxValue);
						this._QuickAccessAreasIds = new AggregationList();
					}
					else if (this.Id > 0)
					{
						this._QuickAccessAreas = Repository.ByApplicationUserProfileQuickAccessAreas(Id);
						
						if (this._QuickAccessAreasIds == null)
						{
							this._QuickAccessAreasIds = new AggregationList();
							this._QuickAccessAreasIds.AddRange(this._QuickAccessAreas.ConvertAll(inAggItem => inAggItem.Id));
							this._QuickAccessAreasIds.MarkAsSaved();
						}
					}
					
					this._QuickAccessAreas.AddedItem += (args) => { this._QuickAccessAreasIds.Insert(args.Index, args.Item.Id); };
					this._QuickAccessAreas.RemovedItem += (args) => { this._QuickAccessAreasIds.RemoveAt(args.Index); };
					this._QuickAccessAreas.ReplacedItem += (args) => 
					{ 
						this._QuickAccessAreasIds.Insert(args.Index, args.ReplacingItem.Id); 
						this._QuickAccessAreasIds.Remove(args.ReplacedItem.Id);
					};
				}
				return this._QuickAccessAreas;
			}
			internal set
			{
				if (this.RuntimeState == BaseEntityStateEnum.Deserializing)
				{
					this._QuickAccessAreas = value;
					this._QuickAccessAreasIds = new AggregationList();
					
					if (this._QuickAccessAreas != null)
					{
						this._QuickAccessAreasIds.AddRange(this._QuickAccessAreas.ConvertAll(inAggItem => inAggItem.Id));
						
						this._QuickAccessAreas.AddedItem += (args) => { this._QuickAccessAreasIds.Insert(args.Index, args.Item.Id); };
					    this._QuickAccessAreas.RemovedItem += (args) => { this._QuickAccessAreasIds.RemoveAt(args.Index); };
					    this._QuickAccessAreas.ReplacedItem += (args) => 
					    { 
					        this._QuickAccessAreasIds.Insert(args.Index, args.ReplacingItem.Id); 
					        this._QuickAccessAreasIds.Remove(args.ReplacedItem.Id);
					    };
					}
				}
			}
		}
		
		public virtual AggregationList QuickAccessAreasIds
		{
		    get 
		    {
		        if (this._QuickAccessAreasIds == null)
		        {
		            this._QuickAccessAreasIds = new AggregationList(this.QuickAccessAreas.ConvertAll(inItem => inItem.Id));
		        }
		        
		        return this._QuickAccessAreasIds;
		    }
		    set
		    {
		        if (! this.CompareProperty(this._QuickAccessAreasIds, value))
				{
				    if (this._QuickAccessAreas != null)
		            {
		                this._QuickAccessAreas = null;
		            }
		            
					this.AddPersistenceValue("QuickAccessAreasIds", this._QuickAccessAreasIds);
					this._QuickAccessAreasIds = value;
				}
		    }
		}
		
		/// <summary>
		/// Gets a value indicating whether the list QuickAccessAreas has been filled.
		/// </summary>
		public virtual bool QuickAccessAreasFilled
		{
			get { return (this._QuickAccessAreasIds != null && this._QuickAccessAreasIds.Count > 0) ; }
		}
		
		/// <summary>
		/// Gets a value indicating whether the list QuickAccessAreas has removed ids.
		/// </summary>
		public virtual bool QuickAccessAreasRemovedIdsFilled
		{
			get { return (this._QuickAccessAreasIds != null && this._QuickAccessAreasIds.RemovedIds != null && this._QuickAccessAreasIds.RemovedIds.Count > 0) ; }
		}
		
		/// <summary>
		/// Gets a value indicating whether the list QuickAccessAreas has added ids.
		/// </summary>
		public virtual bool QuickAccessAreasAddedIdsFilled
		{
			get { return (this._QuickAccessAreasIds != null && this._QuickAccessAreasIds.AddedIds != null && this._QuickAccessAreasIds.AddedIds.Count > 0) ; }
		}

		/// <summary>
		/// Represents the relationship 'ApplicationUserProfileTopMenuItems' that this entity has with instances of the entity Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem.
		/// This relationship specifies that each ApplicationUserProfile can have multiple instances of type MenuItem and each MenuItem has the reference property that points to it.
		/// [PropertyInformation(FriendlyName = "Top Menu Items")]
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<MenuItem> TopMenuItems
		{
			get
			{
				if (this._TopMenuItems == null)
				{
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deserialized)
					{
						this._TopMenuItems = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
					}
					else if (this.Id > 0)
					{
						this._TopMenuItems = MenuItem.Repository
							.ByApplicationUserProfileTopMenuItems(Id);
						
						foreach (MenuItem toAdjust in this._TopMenuItems)
						{
							toAdjust.ApplicationUserProfileTopMenuItems = (ApplicationUserProfile)this;
						}
					}
					this._TopMenuItems.AddedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToTopMenuItems);
					this._TopMenuItems.RemovedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromTopMenuItems);
				}
				return this._TopMenuItems;
			}
			set
			{
				if (this._TopMenuItems != value)
				{
					if (this._TopMenuItems != null)
					{
						this._TopMenuItems.AddedItem -= new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToTopMenuItems);
						this._TopMenuItems.RemovedItem -= new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromTopMenuItems);

						foreach (MenuItem toAdjust in this._TopMenuItems)
						{
							toAdjust.ApplicationUserProfileTopMenuItems = null;
						}
					}
					
					this._TopMenuItems = value;
					
					if (this._TopMenuItems != null)
					{
						this._TopMenuItems.AddedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToTopMenuItems); 
						this._TopMenuItems.RemovedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromTopMenuItems);
						
						foreach (MenuItem toAdjust in this._TopMenuItems)
						{
							toAdjust.ApplicationUserProfileTopMenuItems = (ApplicationUserProfile)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Called when an item has been added to the TopMenuItems list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuItem>" /> instance containing the event data.</param>
		protected virtual void OnMenuItemAddedToTopMenuItems(CustomListEventArgs<MenuItem> args)
		{
			args.Item.ApplicationUserProfileTopMenuItems = (ApplicationUserProfile)this;
		}
		
		/// <summary>
		/// Called when an item has been removed from the TopMenuItems list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuItem>" /> instance containing the event data.</param>
		protected virtual void OnMenuItemRemovedFromTopMenuItems(CustomListEventArgs<MenuItem> args)
		{
			args.Item.ApplicationUserProfileTopMenuItems = null;
		}
		
		/// <summary>
		/// Gets a value indicating whether the list TopMenuItems has been filled.
		/// </summary>
		public virtual bool TopMenuItemsFilled
		{
			get { return (this._TopMenuItems != null && this._TopMenuItems.Count > 0) ; }
		}

		/// <summary>
		/// Gets a value indicating whether the list TopMenuItems has removed ids.
		/// </summary>
		public virtual bool TopMenuItemsRemovedIdsFilled
		{
			get { return (this._TopMenuItems != null && this._TopMenuItems.RemovedIds.Count > 0) ; }
		}

		/// <summary>
		/// Represents the relationship 'ApplicationUserProfileExcludedMenuItems' that this entity has with instances of the entity Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem.
		/// This relationship specifies that each ApplicationUserProfile can have multiple instances of type MenuItem and each MenuItem has the reference property that points to it.
		/// [PropertyInformation(FriendlyName = "Excluded Menu Items")]
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<MenuItem> ExcludedMenuItems
		{
			get
			{
				if (this._ExcludedMenuItems == null)
				{
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deserialized)
					{
						this._ExcludedMenuItems = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
					}
					else if (this.Id > 0)
					{
						this._ExcludedMenuItems = MenuItem.Repository
							.ByApplicationUserProfileExcludedMenuItems(Id);
						
						foreach (MenuItem toAdjust in this._ExcludedMenuItems)
						{
							toAdjust.ApplicationUserProfileExcludedMenuItems = (ApplicationUserProfile)this;
						}
					}
					this._ExcludedMenuItems.AddedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToExcludedMenuItems);
					this._ExcludedMenuItems.RemovedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromExcludedMenuItems);
				}
				return this._ExcludedMenuItems;
			}
			set
			{
				if (this._ExcludedMenuItems != value)
				{
					if (this._ExcludedMenuItems != null)
					{
						this._ExcludedMenuItems.AddedItem -= new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToExcludedMenuItems);
						this._ExcludedMenuItems.RemovedItem -= new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromExcludedMenuItems);

						foreach (MenuItem toAdjust in this._ExcludedMenuItems)
						{
							toAdjust.ApplicationUserProfileExcludedMenuItems = null;
						}
					}
					
					this._ExcludedMenuItems = value;
					
					if (this._ExcludedMenuItems != null)
					{
						this._ExcludedMenuItems.AddedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToExcludedMenuItems); 
						this._ExcludedMenuItems.RemovedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromExcludedMenuItems);
						
						foreach (MenuItem toAdjust in this._ExcludedMenuItems)
						{
							toAdjust.ApplicationUserProfileExcludedMenuItems = (ApplicationUserProfile)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Called when an item has been added to the ExcludedMenuItems list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuItem>" /> instance containing the event data.</param>
		protected virtual void OnMenuItemAddedToExcludedMenuItems(CustomListEventArgs<MenuItem> args)
		{
			args.Item.ApplicationUserProfileExcludedMenuItems = (ApplicationUserProfile)this;
		}
		
		/// <summary>
		/// Called when an item has been removed from the ExcludedMenuItems list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuItem>" /> instance containing the event data.</param>
		protected virtual void OnMenuItemRemovedFromExcludedMenuItems(CustomListEventArgs<MenuItem> args)
		{
			args.Item.ApplicationUserProfileExcludedMenuItems = null;
		}
		
		/// <summary>
		/// Gets a value indicating whether the list ExcludedMenuItems has been filled.
		/// </summary>
		public virtual bool ExcludedMenuItemsFilled
		{
			get { return (this._ExcludedMenuItems != null && this._ExcludedMenuItems.Count > 0) ; }
		}

		/// <summary>
		/// Gets a value indicating whether the list ExcludedMenuItems has removed ids.
		/// </summary>
		public virtual bool ExcludedMenuItemsRemovedIdsFilled
		{
			get { return (this._ExcludedMenuItems != null && this._ExcludedMenuItems.RemovedIds.Count > 0) ; }
		}

		/// <summary>
		/// Represents the relationship 'ApplicationUserProfileIncludedMenuItems' that this entity has with instances of the entity Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem.
		/// This relationship specifies that each ApplicationUserProfile can have multiple instances of type MenuItem and each MenuItem has the reference property that points to it.
		/// [PropertyInformation(FriendlyName = "Included Menu Items")]
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<MenuItem> IncludedMenuItems
		{
			get
			{
				if (this._IncludedMenuItems == null)
				{
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deserialized)
					{
						this._IncludedMenuItems = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
					}
					else if (this.Id > 0)
					{
						this._IncludedMenuItems = MenuItem.Repository
							.ByApplicationUserProfileIncludedMenuItems(Id);
						
						foreach (MenuItem toAdjust in this._IncludedMenuItems)
						{
							toAdjust.ApplicationUserProfileIncludedMenuItems = (ApplicationUserProfile)this;
						}
					}
					this._IncludedMenuItems.AddedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToIncludedMenuItems);
					this._IncludedMenuItems.RemovedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromIncludedMenuItems);
				}
				return this._IncludedMenuItems;
			}
			set
			{
				if (this._IncludedMenuItems != value)
				{
					if (this._IncludedMenuItems != null)
					{
						this._IncludedMenuItems.AddedItem -= new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToIncludedMenuItems);
						this._IncludedMenuItems.RemovedItem -= new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromIncludedMenuItems);

						foreach (MenuItem toAdjust in this._IncludedMenuItems)
						{
							toAdjust.ApplicationUserProfileIncludedMenuItems = null;
						}
					}
					
					this._IncludedMenuItems = value;
					
					if (this._IncludedMenuItems != null)
					{
						this._IncludedMenuItems.AddedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToIncludedMenuItems); 
						this._IncludedMenuItems.RemovedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromIncludedMenuItems);
						
						foreach (MenuItem toAdjust in this._IncludedMenuItems)
						{
							toAdjust.ApplicationUserProfileIncludedMenuItems = (ApplicationUserProfile)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Called when an item has been added to the IncludedMenuItems list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuItem>" /> instance containing the event data.</param>
		protected virtual void OnMenuItemAddedToIncludedMenuItems(CustomListEventArgs<MenuItem> args)
		{
			args.Item.ApplicationUserProfileIncludedMenuItems = (ApplicationUserProfile)this;
		}
		
		/// <summary>
		/// Called when an item has been removed from the IncludedMenuItems list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuItem>" /> instance containing the event data.</param>
		protected virtual void OnMenuItemRemovedFromIncludedMenuItems(CustomListEventArgs<MenuItem> args)
		{
			args.Item.ApplicationUserProfileIncludedMenuItems = null;
		}
		
		/// <summary>
		/// Gets a value indicating whether the list IncludedMenuItems has been filled.
		/// </summary>
		public virtual bool IncludedMenuItemsFilled
		{
			get { return (this._IncludedMenuItems != null && this._IncludedMenuItems.Count > 0) ; }
		}

		/// <summary>
		/// Gets a value indicating whether the list IncludedMenuItems has removed ids.
		/// </summary>
		public virtual bool IncludedMenuItemsRemovedIdsFilled
		{
			get { return (this._IncludedMenuItems != null && this._IncludedMenuItems.RemovedIds.Count > 0) ; }
		}

		/// <summary>
		/// Represents the relationship 'ApplicationUserProfileQuickAccessLinks' that this entity has with instances of the entity Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem.
		/// This relationship specifies that each ApplicationUserProfile can have multiple instances of type MenuItem and each MenuItem has the reference property that points to it.
		/// [PropertyInformation(FriendlyName = "Quick Access Links")]
		/// </summary>
		[XmlIgnore]
		public virtual EntityList<MenuItem> QuickAccessLinks
		{
			get
			{
				if (this._QuickAccessLinks == null)
				{
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deserialized)
					{
						this._QuickAccessLinks = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
					}
					else if (this.Id > 0)
					{
						this._QuickAccessLinks = MenuItem.Repository
							.ByApplicationUserProfileQuickAccessLinks(Id);
						
						foreach (MenuItem toAdjust in this._QuickAccessLinks)
						{
							toAdjust.ApplicationUserProfileQuickAccessLinks = (ApplicationUserProfile)this;
						}
					}
					this._QuickAccessLinks.AddedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToQuickAccessLinks);
					this._QuickAccessLinks.RemovedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromQuickAccessLinks);
				}
				return this._QuickAccessLinks;
			}
			set
			{
				if (this._QuickAccessLinks != value)
				{
					if (this._QuickAccessLinks != null)
					{
						this._QuickAccessLinks.AddedItem -= new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToQuickAccessLinks);
						this._QuickAccessLinks.RemovedItem -= new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromQuickAccessLinks);

						foreach (MenuItem toAdjust in this._QuickAccessLinks)
						{
							toAdjust.ApplicationUserProfileQuickAccessLinks = null;
						}
					}
					
					this._QuickAccessLinks = value;
					
					if (this._QuickAccessLinks != null)
					{
						this._QuickAccessLinks.AddedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemAddedToQuickAccessLinks); 
						this._QuickAccessLinks.RemovedItem += new CustomListEventHandler<MenuItem>(this.OnMenuItemRemovedFromQuickAccessLinks);
						
						foreach (MenuItem toAdjust in this._QuickAccessLinks)
						{
							toAdjust.ApplicationUserProfileQuickAccessLinks = (ApplicationUserProfile)this;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Called when an item has been added to the QuickAccessLinks list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuItem>" /> instance containing the event data.</param>
		protected virtual void OnMenuItemAddedToQuickAccessLinks(CustomListEventArgs<MenuItem> args)
		{
			args.Item.ApplicationUserProfileQuickAccessLinks = (ApplicationUserProfile)this;
		}
		
		/// <summary>
		/// Called when an item has been removed from the QuickAccessLinks list.
		/// </summary>
		/// <param name="args">The <see cref="Fenlalio.CommonLibrary.Collections.CustomListEventArgs<MenuItem>" /> instance containing the event data.</param>
		protected virtual void OnMenuItemRemovedFromQuickAccessLinks(CustomListEventArgs<MenuItem> args)
		{
			args.Item.ApplicationUserProfileQuickAccessLinks = null;
		}
		
		/// <summary>
		/// Gets a value indicating whether the list QuickAccessLinks has been filled.
		/// </summary>
		public virtual bool QuickAccessLinksFilled
		{
			get { return (this._QuickAccessLinks != null && this._QuickAccessLinks.Count > 0) ; }
		}

		/// <summary>
		/// Gets a value indicating whether the list QuickAccessLinks has removed ids.
		/// </summary>
		public virtual bool QuickAccessLinksRemovedIdsFilled
		{
			get { return (this._QuickAccessLinks != null && this._QuickAccessLinks.RemovedIds.Count > 0) ; }
		}

		/// <summary>
		/// <P>Represents the activation state of the entity.</P>
		/// [PropertyInformation(FriendlyName = "Activation State")]
		/// </summary>
		public virtual Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum ActivationState
		{
			get
			{
				return this._ActivationState;
			}
			set
			{
			    if (! this.CompareProperty(this._ActivationState, value))
				{
					this.AddPersistenceValue("ActivationState", _ActivationState);
					this._ActivationState = value;
				}
			}
		}

		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}



		/// <summary>
		/// Gets the repository that contains the 'entity of this type' with 
		/// the 'common methods' to use the entities of type ApplicationUserProfileGenerated entities.
		/// </summary>
		public static ApplicationUserProfileRepository Repository
		{
			get
			{
				if (repository == null)
				{
				    lock (typeof(ApplicationUserProfile))
			        {
				        if (repository == null)
				        {
							ApplicationUserProfileRepository newRepository = new ApplicationUserProfileRepository(dataBaseName);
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
		
		/// <summary>
		/// Persists the current entity to the database.
		/// </summary>
		public override void Persist()
		{
			using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((ApplicationUserProfile)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		/// <summary>
		/// Deletes the current entity from the database.
		/// </summary>
		public override void Delete()
		{
			using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((ApplicationUserProfile)this);
				OnAfterPersist();
				ts.Complete();
			}
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity and markes it as new.
		/// </summary>
		/// <returns>An instance that is new and is a deep copy of the current entity.</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <param name="markAsNew">Determines if the new instance is new or not.</param>
		/// <returns>An instance that is a deep copy of the current entity.</returns>
		public virtual ApplicationUserProfile Clone(bool markAsNew)
		{
		    EntityCloneConfiguration config = new EntityCloneConfiguration();
			config.MarkAsNew = markAsNew;
			return this.Clone(config);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <param name="configuration">The configuration to use when creating a clone.</param>
		/// <returns>An instance that is a deep copy of the current entity.</returns>
		public virtual ApplicationUserProfile Clone(EntityCloneConfiguration configuration)
		{
			ApplicationUserProfile result = new ApplicationUserProfile();

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			result.ActivationState = this.ActivationState;
			result.CompanyCode = this.CompanyCode;
			result.Description = this.Description;
			if (this.ExcludedMenuItems != null && !configuration.WithoutChilds && this.ExcludedMenuItems.Count > 0)
			{
				result.ExcludedMenuItems = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
				foreach (MenuItem inItem in this.ExcludedMenuItems)
				{
					MenuItem toAdd = inItem.Clone(configuration);
					toAdd.ApplicationUserProfileExcludedMenuItems = (ApplicationUserProfile)result;
					result.ExcludedMenuItems.Add(toAdd);
				}
			}
			result.Id = this.Id;
			if (this.IncludedMenuItems != null && !configuration.WithoutChilds && this.IncludedMenuItems.Count > 0)
			{
				result.IncludedMenuItems = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
				foreach (MenuItem inItem in this.IncludedMenuItems)
				{
					MenuItem toAdd = inItem.Clone(configuration);
					toAdd.ApplicationUserProfileIncludedMenuItems = (ApplicationUserProfile)result;
					result.IncludedMenuItems.Add(toAdd);
				}
			}
			result.IsDefaultProfile = this.IsDefaultProfile;
			result.MainApplicationProfileName = this.MainApplicationProfileName;
			result.Mode = this.Mode;
			if (this.Owners != null && !configuration.WithoutChilds && this.Owners.Count > 0)
			{
				result.Owners = new EntityList<ApplicationProfileOwner>(new List<ApplicationProfileOwner>(), 0, int.MaxValue);
				foreach (ApplicationProfileOwner inItem in this.Owners)
				{
					ApplicationProfileOwner toAdd = inItem.Clone(configuration);
					toAdd.ApplicationUserProfileOwners = (ApplicationUserProfile)result;
					result.Owners.Add(toAdd);
				}
			}
			if (this.PageConfigurations != null && !configuration.WithoutChilds && this.PageConfigurations.Count > 0)
			{
				result.PageConfigurations = new EntityList<PageConfiguration>(new List<PageConfiguration>(), 0, int.MaxValue);
				foreach (PageConfiguration inItem in this.PageConfigurations)
				{
					PageConfiguration toAdd = inItem.Clone(configuration);
					toAdd.ApplicationUserProfilePageConfigurations = (ApplicationUserProfile)result;
					result.PageConfigurations.Add(toAdd);
				}
			}
			if (!configuration.WithoutChilds)
			{
				result.QuickAccessAreas.AddRange(this.QuickAccessAreas);
			}
			if (this.QuickAccessLinks != null && !configuration.WithoutChilds && this.QuickAccessLinks.Count > 0)
			{
				result.QuickAccessLinks = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
				foreach (MenuItem inItem in this.QuickAccessLinks)
				{
					MenuItem toAdd = inItem.Clone(configuration);
					toAdd.ApplicationUserProfileQuickAccessLinks = (ApplicationUserProfile)result;
					result.QuickAccessLinks.Add(toAdd);
				}
			}
			if (this.TopMenuItems != null && !configuration.WithoutChilds && this.TopMenuItems.Count > 0)
			{
				result.TopMenuItems = new EntityList<MenuItem>(new List<MenuItem>(), 0, int.MaxValue);
				foreach (MenuItem inItem in this.TopMenuItems)
				{
					MenuItem toAdd = inItem.Clone(configuration);
					toAdd.ApplicationUserProfileTopMenuItems = (ApplicationUserProfile)result;
					result.TopMenuItems.Add(toAdd);
				}
			}
			result.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			
			return result;
		}

		/// <summary>
		/// Gets the type code for the current type.
		/// </summary>
		/// <returns>The type code.</returns>
		public override int GetSerializationTypeCode()
		{
			return -1748507125;
		}

		/// <summary>
		/// Gets the XML element name for the current type.
		/// </summary>
		/// <returns>The element's name.</returns>
		public override string GetXmlSerializationElementName()
		{
			return ApplicationUserProfileGenerated.CLASS_NAME;
		}

		/// <summary>
		/// Serialize the fields of this entity.
		/// </summary>
		/// <param name="bw">Binary writer for saving</param>
		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((Int16)1); 
			bw.Write(this.ActivationState.GetHashCode());
			if (this.CompanyCode != null)
			{
				bw.Write((Int16)3); 
				bw.Write(this.CompanyCode);
			}
			if (this.Description != null)
			{
				bw.Write((Int16)11); 
				bw.Write(this.Description);
			}
			
			if (this.ExcludedMenuItems != null && (this.ExcludedMenuItems.Count > 0 || (this.ExcludedMenuItems.RemovedIds != null && this.ExcludedMenuItems.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)12);
				
				Int32 inCountToAdd = (this.ExcludedMenuItems != null) ? this.ExcludedMenuItems.Count : 0;
				Int32 inCountToRemove = (this.ExcludedMenuItems != null && this.ExcludedMenuItems.RemovedIds != null) ? this.ExcludedMenuItems.RemovedIds.Count : 0;
				
				bw.Write(inCountToAdd);
				bw.Write(inCountToRemove);
				
				for (Int32 i = 0; i < inCountToAdd; i++)
				{
					this.ExcludedMenuItems[i].SerializeToBinary(bw);
				}
				for (Int32 i = 0; i < inCountToRemove; i++)
				{
					bw.Write(this.ExcludedMenuItems.RemovedIds[i]);
				}
			}
			
			if (this.IncludedMenuItems != null && (this.IncludedMenuItems.Count > 0 || (this.IncludedMenuItems.RemovedIds != null && this.IncludedMenuItems.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)14);
				
				Int32 inCountToAdd = (this.IncludedMenuItems != null) ? this.IncludedMenuItems.Count : 0;
				Int32 inCountToRemove = (this.IncludedMenuItems != null && this.IncludedMenuItems.RemovedIds != null) ? this.IncludedMenuItems.RemovedIds.Count : 0;
				
				bw.Write(inCountToAdd);
				bw.Write(inCountToRemove);
				
				for (Int32 i = 0; i < inCountToAdd; i++)
				{
					this.IncludedMenuItems[i].SerializeToBinary(bw);
				}
				for (Int32 i = 0; i < inCountToRemove; i++)
				{
					bw.Write(this.IncludedMenuItems.RemovedIds[i]);
				}
			}
			if (this.IsDefaultProfile != null)
			{
				bw.Write((Int16)15); 
				bw.Write(this.IsDefaultProfile.Value);
			}
			if (this.MainApplicationProfileName != null)
			{
				bw.Write((Int16)16); 
				bw.Write(this.MainApplicationProfileName);
			}
			bw.Write((Int16)17); 
			bw.Write(this.Mode.GetHashCode());
			
			if (this.Owners != null && (this.Owners.Count > 0 || (this.Owners.RemovedIds != null && this.Owners.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)18);
				
				Int32 inCountToAdd = (this.Owners != null) ? this.Owners.Count : 0;
				Int32 inCountToRemove = (this.Owners != null && this.Owners.RemovedIds != null) ? this.Owners.RemovedIds.Count : 0;
				
				bw.Write(inCountToAdd);
				bw.Write(inCountToRemove);
				
				for (Int32 i = 0; i < inCountToAdd; i++)
				{
					this.Owners[i].SerializeToBinary(bw);
				}
				for (Int32 i = 0; i < inCountToRemove; i++)
				{
					bw.Write(this.Owners.RemovedIds[i]);
				}
			}
			
			if (this.PageConfigurations != null && (this.PageConfigurations.Count > 0 || (this.PageConfigurations.RemovedIds != null && this.PageConfigurations.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)19);
				
				Int32 inCountToAdd = (this.PageConfigurations != null) ? this.PageConfigurations.Count : 0;
				Int32 inCountToRemove = (this.PageConfigurations != null && this.PageConfigurations.RemovedIds != null) ? this.PageConfigurations.RemovedIds.Count : 0;
				
				bw.Write(inCountToAdd);
				bw.Write(inCountToRemove);
				
				for (Int32 i = 0; i < inCountToAdd; i++)
				{
					this.PageConfigurations[i].SerializeToBinary(bw);
				}
				for (Int32 i = 0; i < inCountToRemove; i++)
				{
					bw.Write(this.PageConfigurations.RemovedIds[i]);
				}
			}
			
			if (this.QuickAccessAreas != null && this.QuickAccessAreas.Count > 0)
			{
				bw.Write((Int16)21);
				
				Int32 addedCount = this.QuickAccessAreasIds.Count;
				bw.Write(addedCount);
				Int32 addedIdsCount = (this.QuickAccessAreasIds != null && this.QuickAccessAreasIds.AddedIds != null) ? this.QuickAccessAreasIds.AddedIds.Count : 0;
				bw.Write(addedIdsCount);
				Int32 removedIdsCount = (this.QuickAccessAreasIds != null && this.QuickAccessAreasIds.RemovedIds != null) ? this.QuickAccessAreasIds.RemovedIds.Count : 0;
				bw.Write(removedIdsCount);
				
				if (addedCount > 0)
				{
					foreach (long id in this.QuickAccessAreasIds)
					{
						bw.Write(id);
					}
				}
				
				if (addedIdsCount > 0)
				{
					foreach (long id in this.QuickAccessAreasIds.AddedIds)
					{
						bw.Write(id);
					}
				}
				
				if (removedIdsCount > 0)
				{
					foreach (long id in this.QuickAccessAreasIds.RemovedIds)
					{
						bw.Write(id);
					}
				}
			}

			if (this.QuickAccessLinks != null && (this.QuickAccessLinks.Count > 0 || (this.QuickAccessLinks.RemovedIds != null && this.QuickAccessLinks.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)22);
				
				Int32 inCountToAdd = (this.QuickAccessLinks != null) ? this.QuickAccessLinks.Count : 0;
				Int32 inCountToRemove = (this.QuickAccessLinks != null && this.QuickAccessLinks.RemovedIds != null) ? this.QuickAccessLinks.RemovedIds.Count : 0;
				
				bw.Write(inCountToAdd);
				bw.Write(inCountToRemove);
				
				for (Int32 i = 0; i < inCountToAdd; i++)
				{
					this.QuickAccessLinks[i].SerializeToBinary(bw);
				}
				for (Int32 i = 0; i < inCountToRemove; i++)
				{
					bw.Write(this.QuickAccessLinks.RemovedIds[i]);
				}
			}
			
			if (this.TopMenuItems != null && (this.TopMenuItems.Count > 0 || (this.TopMenuItems.RemovedIds != null && this.TopMenuItems.RemovedIds.Count > 0)))
			{
				bw.Write((Int16)23);
				
				Int32 inCountToAdd = (this.TopMenuItems != null) ? this.TopMenuItems.Count : 0;
				Int32 inCountToRemove = (this.TopMenuItems != null && this.TopMenuItems.RemovedIds != null) ? this.TopMenuItems.RemovedIds.Count : 0;
				
				bw.Write(inCountToAdd);
				bw.Write(inCountToRemove);
				
				for (Int32 i = 0; i < inCountToAdd; i++)
				{
					this.TopMenuItems[i].SerializeToBinary(bw);
				}
				for (Int32 i = 0; i < inCountToRemove; i++)
				{
					bw.Write(this.TopMenuItems.RemovedIds[i]);
				}
			}
			
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}


		/// <summary>
		/// Deserialize the fields of this entity.
		/// </summary>
		/// <param name="br">Binary reader for reading</param>
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (Int16 token = br.ReadInt16(); ((token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN) && (token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)); token = br.ReadInt16())
			{
				if (token == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (token == 1)
				{
					this.ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)br.ReadInt32();
				}
				else if (token == 3)
				{
					this.CompanyCode = br.ReadString();
				}
				else if (token == 11)
				{
					this.Description = br.ReadString();
				}
				else if (token == 12)
				{
					Int32 sizeToAdd = br.ReadInt32();
					Int32 sizeToRemove = br.ReadInt32();
					
					this.ExcludedMenuItems = new EntityList<MenuItem>(sizeToAdd);
	
					for (Int32 i = 0; i < sizeToAdd; i++)
					{
						this.ExcludedMenuItems.Add((MenuItem)Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<MenuItem>(br));
					}
	
					for (Int32 i = 0; i < sizeToRemove; i++)
					{
						this.ExcludedMenuItems.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (token == 14)
				{
					Int32 sizeToAdd = br.ReadInt32();
					Int32 sizeToRemove = br.ReadInt32();
					
					this.IncludedMenuItems = new EntityList<MenuItem>(sizeToAdd);
	
					for (Int32 i = 0; i < sizeToAdd; i++)
					{
						this.IncludedMenuItems.Add((MenuItem)Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<MenuItem>(br));
					}
	
					for (Int32 i = 0; i < sizeToRemove; i++)
					{
						this.IncludedMenuItems.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (token == 15)
				{
					this.IsDefaultProfile = br.ReadBoolean();
				}
				else if (token == 16)
				{
					this.MainApplicationProfileName = br.ReadString();
				}
				else if (token == 17)
				{
					this.Mode = (Fenlalio.CommonLibrary.Entities.AppProfiles.ProfileModeEnum)br.ReadInt32();
				}
				else if (token == 18)
				{
					Int32 sizeToAdd = br.ReadInt32();
					Int32 sizeToRemove = br.ReadInt32();
					
					this.Owners = new EntityList<ApplicationProfileOwner>(sizeToAdd);
	
					for (Int32 i = 0; i < sizeToAdd; i++)
					{
						this.Owners.Add((ApplicationProfileOwner)Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<ApplicationProfileOwner>(br));
					}
	
					for (Int32 i = 0; i < sizeToRemove; i++)
					{
						this.Owners.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (token == 19)
				{
					Int32 sizeToAdd = br.ReadInt32();
					Int32 sizeToRemove = br.ReadInt32();
					
					this.PageConfigurations = new EntityList<PageConfiguration>(sizeToAdd);
	
					for (Int32 i = 0; i < sizeToAdd; i++)
					{
						this.PageConfigurations.Add((PageConfiguration)Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<PageConfiguration>(br));
					}
	
					for (Int32 i = 0; i < sizeToRemove; i++)
					{
						this.PageConfigurations.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (token == 21)
				{
					Int32 addedCount = br.ReadInt32();
					Int32 addedIdsCount = br.ReadInt32();
					Int32 removedIdsCount = br.ReadInt32();

					long[] added = new long[addedCount];
					long[] addedIds = new long[addedIdsCount];
					long[] removedIds = new long[removedIdsCount];
					for (Int32 i = 0; i < addedCount; i++)
					{
						added[i] = br.ReadInt64();
					}
					for (Int32 i = 0; i < addedIdsCount; i++)
					{
						addedIds[i] = br.ReadInt64();
					}
					for (Int32 i = 0; i < removedIdsCount; i++)
					{
						removedIds[i] = br.ReadInt64();
					}

					this.QuickAccessAreasIds = new AggregationList(addedIds, added, removedIds);
				}
				else if (token == 22)
				{
					Int32 sizeToAdd = br.ReadInt32();
					Int32 sizeToRemove = br.ReadInt32();
					
					this.QuickAccessLinks = new EntityList<MenuItem>(sizeToAdd);
	
					for (Int32 i = 0; i < sizeToAdd; i++)
					{
						this.QuickAccessLinks.Add((MenuItem)Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<MenuItem>(br));
					}
	
					for (Int32 i = 0; i < sizeToRemove; i++)
					{
						this.QuickAccessLinks.RemovedIds.Add(br.ReadInt64());
					}
				}
				else if (token == 23)
				{
					Int32 sizeToAdd = br.ReadInt32();
					Int32 sizeToRemove = br.ReadInt32();
					
					this.TopMenuItems = new EntityList<MenuItem>(sizeToAdd);
	
					for (Int32 i = 0; i < sizeToAdd; i++)
					{
						this.TopMenuItems.Add((MenuItem)Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<MenuItem>(br));
					}
	
					for (Int32 i = 0; i < sizeToRemove; i++)
					{
						this.TopMenuItems.RemovedIds.Add(br.ReadInt64());
					}
				}
			}
		}

		/// <summary>
		/// Serializes a field as xml attribute.
		/// </summary>
		/// <param name="writer">The writer to use for serialization.</param>
		/// <param name="config">The configuration of the serialization.</param>
		/// <param name="fieldName">The name of the field to serialize.</param>
		/// <param name="attributeName">The name of the attribute to serialize.</param>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode"))
			{
				if (this.CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "Description"))
			{
				if (this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
			}
			else if (string.Equals(fieldName, "ExcludedMenuItems"))
			{
				if (this.ExcludedMenuItems != null && this.ExcludedMenuItems.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.ExcludedMenuItems.ToString());
				}
			}
			else if (string.Equals(fieldName, "IncludedMenuItems"))
			{
				if (this.IncludedMenuItems != null && this.IncludedMenuItems.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.IncludedMenuItems.ToString());
				}
			}
			else if (string.Equals(fieldName, "IsDefaultProfile"))
			{
				if (this.IsDefaultProfile != null)
				{
					writer.WriteAttributeString(attributeName, this.IsDefaultProfile.ToString());
				}
			}
			else if (string.Equals(fieldName, "MainApplicationProfileName"))
			{
				if (this.MainApplicationProfileName != null)
				{
					writer.WriteAttributeString(attributeName, this.MainApplicationProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "Mode"))
			{
				writer.WriteAttributeString(attributeName, this.Mode.ToString());
			}
			else if (string.Equals(fieldName, "Owners"))
			{
				if (this.Owners != null && this.Owners.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Owners.ToString());
				}
			}
			else if (string.Equals(fieldName, "PageConfigurations"))
			{
				if (this.PageConfigurations != null && this.PageConfigurations.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.PageConfigurations.ToString());
				}
			}
			else if (string.Equals(fieldName, "QuickAccessAreas"))
			{
				if (this.QuickAccessAreas != null && this.QuickAccessAreas.Count > 0)
				{
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"QuickAccessAreas\" as an attribute!");
				}
			}
			else if (string.Equals(fieldName, "QuickAccessLinks"))
			{
				if (this.QuickAccessLinks != null && this.QuickAccessLinks.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.QuickAccessLinks.ToString());
				}
			}
			else if (string.Equals(fieldName, "TopMenuItems"))
			{
				if (this.TopMenuItems != null && this.TopMenuItems.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.TopMenuItems.ToString());
				}
			}
		}

		/// <summary>
		/// Serialize a field as xml attribute with configuration that enables extended serialization.
		/// </summary>
		/// <param name="aggregatedEntities">A reference to where aggregated entities should be serialized.</param>
		/// <param name="currentPath">The current xpath that was already serialized for the current entity.</param>
		/// <param name="writer">The writer to use for serialization.</param>
		/// <param name="config">The configuration of the serialization.</param>
		/// <param name="fieldName">The name of the field to serialize.</param>
		/// <param name="attributeName">The name of the attribute to serialize.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				writer.WriteAttributeString(attributeName, this.ActivationState.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode"))
			{
				if (this.CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, this.CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "Description"))
			{
				if (this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
			}
			else if (string.Equals(fieldName, "ExcludedMenuItems"))
			{
				if (this.ExcludedMenuItems != null && this.ExcludedMenuItems.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.ExcludedMenuItems.ToString());
				}
			}
			else if (string.Equals(fieldName, "IncludedMenuItems"))
			{
				if (this.IncludedMenuItems != null && this.IncludedMenuItems.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.IncludedMenuItems.ToString());
				}
			}
			else if (string.Equals(fieldName, "IsDefaultProfile"))
			{
				if (this.IsDefaultProfile != null)
				{
					writer.WriteAttributeString(attributeName, this.IsDefaultProfile.ToString());
				}
			}
			else if (string.Equals(fieldName, "MainApplicationProfileName"))
			{
				if (this.MainApplicationProfileName != null)
				{
					writer.WriteAttributeString(attributeName, this.MainApplicationProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "Mode"))
			{
				writer.WriteAttributeString(attributeName, this.Mode.ToString());
			}
			else if (string.Equals(fieldName, "Owners"))
			{
				if (this.Owners != null && this.Owners.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.Owners.ToString());
				}
			}
			else if (string.Equals(fieldName, "PageConfigurations"))
			{
				if (this.PageConfigurations != null && this.PageConfigurations.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.PageConfigurations.ToString());
				}
			}
			else if (string.Equals(fieldName, "QuickAccessAreas"))
			{
				if (this.QuickAccessAreas != null && this.QuickAccessAreas.Count > 0)
				{
					throw new NotSupportedException("Cannot serialize the multiple aggregation field named \"QuickAccessAreas\" as an attribute!");
				}
			}
			else if (string.Equals(fieldName, "QuickAccessLinks"))
			{
				if (this.QuickAccessLinks != null && this.QuickAccessLinks.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.QuickAccessLinks.ToString());
				}
			}
			else if (string.Equals(fieldName, "TopMenuItems"))
			{
				if (this.TopMenuItems != null && this.TopMenuItems.Count > 0)
				{
					writer.WriteAttributeString(attributeName, this.TopMenuItems.ToString());
				}
			}
		}

		/// <summary>
		/// Serializes a field as xml element.
		/// </summary>
		/// <param name="writer">The writer to use for serialization.</param>
		/// <param name="elemConfig">The configuration of the serialization.</param>
		/// <param name="fieldName">The name of the field to serialize.</param>
		/// <param name="elementName">The name of the element to serialize.</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				writer.WriteElementString(elementName, this.ActivationState.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode"))
			{
				if (this.CompanyCode != null)
				{
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "Description"))
			{
				if (this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
			}
			else if (string.Equals(fieldName, "ExcludedMenuItems"))
			{
				if (this.ExcludedMenuItems != null && this.ExcludedMenuItems.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.ExcludedMenuItems.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "IncludedMenuItems"))
			{
				if (this.IncludedMenuItems != null && this.IncludedMenuItems.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.IncludedMenuItems.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "IsDefaultProfile"))
			{
				if (this.IsDefaultProfile != null)
				{
					writer.WriteElementString(elementName, this.IsDefaultProfile.ToString());
				}
			}
			else if (string.Equals(fieldName, "MainApplicationProfileName"))
			{
				if (this.MainApplicationProfileName != null)
				{
					writer.WriteElementString(elementName, this.MainApplicationProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "Mode"))
			{
				writer.WriteElementString(elementName, this.Mode.ToString());
			}
			else if (string.Equals(fieldName, "Owners"))
			{
				if (this.Owners != null && this.Owners.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Owners.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "PageConfigurations"))
			{
				if (this.PageConfigurations != null && this.PageConfigurations.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.PageConfigurations.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "QuickAccessAreas"))
			{
				if (this.QuickAccessAreas != null && this.QuickAccessAreas.Count > 0)
				{
				    this.QuickAccessAreasIds.ToXml(writer, elementName);
				}
			}
			else if (string.Equals(fieldName, "QuickAccessLinks"))
			{
				if (this.QuickAccessLinks != null && this.QuickAccessLinks.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.QuickAccessLinks.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "TopMenuItems"))
			{
				if (this.TopMenuItems != null && this.TopMenuItems.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.TopMenuItems.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Serialize a field as xml element with configuration that enables extended serialization.
		/// </summary>
		/// <param name="aggregatedEntities">A reference to where aggregated entities should be serialized.</param>
		/// <param name="currentPath">The current xpath that was already serialized for the current entity.</param>
		/// <param name="writer">The writer to use for serialization.</param>
		/// <param name="elemConfig">The configuration of the serialization.</param>
		/// <param name="fieldName">The name of the field to serialize.</param>
		/// <param name="elementName">The name of the element to serialize.</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				writer.WriteElementString(elementName, this.ActivationState.ToString());
			}
			else if (string.Equals(fieldName, "CompanyCode"))
			{
				if (this.CompanyCode != null)
				{
					writer.WriteElementString(elementName, this.CompanyCode.ToString());
				}
			}
			else if (string.Equals(fieldName, "Description"))
			{
				if (this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
			}
			else if (string.Equals(fieldName, "ExcludedMenuItems"))
			{
				if (this.ExcludedMenuItems != null && this.ExcludedMenuItems.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.ExcludedMenuItems.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "IncludedMenuItems"))
			{
				if (this.IncludedMenuItems != null && this.IncludedMenuItems.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.IncludedMenuItems.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "IsDefaultProfile"))
			{
				if (this.IsDefaultProfile != null)
				{
					writer.WriteElementString(elementName, this.IsDefaultProfile.ToString());
				}
			}
			else if (string.Equals(fieldName, "MainApplicationProfileName"))
			{
				if (this.MainApplicationProfileName != null)
				{
					writer.WriteElementString(elementName, this.MainApplicationProfileName.ToString());
				}
			}
			else if (string.Equals(fieldName, "Mode"))
			{
				writer.WriteElementString(elementName, this.Mode.ToString());
			}
			else if (string.Equals(fieldName, "Owners"))
			{
				if (this.Owners != null && this.Owners.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.Owners.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "PageConfigurations"))
			{
				if (this.PageConfigurations != null && this.PageConfigurations.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.PageConfigurations.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "QuickAccessAreas"))
			{
				if (this.QuickAccessAreas != null && this.QuickAccessAreas.Count > 0)
				{
				    this.QuickAccessAreasIds.ToXml(writer, elementName);
				
					string key = "";
					foreach (BaseEntity inItem in this.QuickAccessAreas)
					{
						key = inItem.GetExtendedEntityKey();
						if (!aggregatedEntities.ContainsKey(key))
						{
							BaseEntityToSerialize toSerialize = new BaseEntityToSerialize();
							toSerialize.Key = key;
							toSerialize.Entity = inItem;
							toSerialize.Path = currentPath + ".QuickAccessAreas";
							aggregatedEntities.Add(key, toSerialize);
						}
					}
				}
			}
			else if (string.Equals(fieldName, "QuickAccessLinks"))
			{
				if (this.QuickAccessLinks != null && this.QuickAccessLinks.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.QuickAccessLinks.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, "TopMenuItems"))
			{
				if (this.TopMenuItems != null && this.TopMenuItems.Count > 0)
				{
					writer.WriteStartElement(elementName);
					this.TopMenuItems.ToXml(writer, elemConfig);
					writer.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Deserializes a field as xml element.
		/// </summary>
		/// <param name="reader">The reader to use for the deserialization process.</param>
		/// <param name="fieldName">The name of the current xml element.</param>
		/// <param name="elemConfig">The configuration used for the deserialization.</param>
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
		    if (string.Equals(fieldName, "ActivationState"))
			{
			    reader.Read();
			    this.ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum), reader.Value);
			    reader.Read();
			}
			else if (string.Equals(fieldName, "CompanyCode"))
			{
			    reader.Read();
			    this.CompanyCode = reader.Value;
			    reader.Read();
			}
			else if (string.Equals(fieldName, "Description"))
			{
			    reader.Read();
			    this.Description = reader.Value;
			    reader.Read();
			}
			else if (string.Equals(fieldName, "ExcludedMenuItems"))
			{
			    this.ExcludedMenuItems = new EntityList<MenuItem>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "IncludedMenuItems"))
			{
			    this.IncludedMenuItems = new EntityList<MenuItem>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "IsDefaultProfile"))
			{
			    reader.Read();
			    this.IsDefaultProfile = Convert.ToBoolean(reader.Value);
			    reader.Read();
			}
			else if (string.Equals(fieldName, "MainApplicationProfileName"))
			{
			    reader.Read();
			    this.MainApplicationProfileName = reader.Value;
			    reader.Read();
			}
			else if (string.Equals(fieldName, "Mode"))
			{
			    reader.Read();
			    this.Mode = (Fenlalio.CommonLibrary.Entities.AppProfiles.ProfileModeEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.AppProfiles.ProfileModeEnum), reader.Value);
			    reader.Read();
			}
			else if (string.Equals(fieldName, "Owners"))
			{
			    this.Owners = new EntityList<ApplicationProfileOwner>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "PageConfigurations"))
			{
			    this.PageConfigurations = new EntityList<PageConfiguration>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "QuickAccessAreas"))
			{
				if (!reader.IsEmptyElement)
				{
				    this.QuickAccessAreasIds = new AggregationList(reader);
				}
			}
			else if (string.Equals(fieldName, "QuickAccessLinks"))
			{
			    this.QuickAccessLinks = new EntityList<MenuItem>(reader, elemConfig);
			}
			else if (string.Equals(fieldName, "TopMenuItems"))
			{
			    this.TopMenuItems = new EntityList<MenuItem>(reader, elemConfig);
			}
		}

		/// <summary>
		/// Sets a field to the value of the given string. The string is the value
		/// that was obtained during a serialization (xml or binary) of this entity.
		/// </summary>
		/// <param name="fieldName">The name of the field to assign the value to.</param>
		/// <param name="fieldValue">The value as it was produced by serialization.</param>
		/// <exception cref="NotSupportedException">Cannot set the value of a composition or multiple aggregation field from a string.</exception>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "ActivationState"))
			{
				this._ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "CompanyCode"))
			{
				this._CompanyCode = fieldValue;
			}
			else if (string.Equals(fieldName, "Description"))
			{
				this._Description = fieldValue;
			}
			else if (string.Equals(fieldName, "ExcludedMenuItems"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"ExcludedMenuItems\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "IncludedMenuItems"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"IncludedMenuItems\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "IsDefaultProfile"))
			{
				this._IsDefaultProfile = fieldValue == null ? (Nullable<bool>)null : Convert.ToBoolean(fieldValue);
			}
			else if (string.Equals(fieldName, "MainApplicationProfileName"))
			{
				this._MainApplicationProfileName = fieldValue;
			}
			else if (string.Equals(fieldName, "Mode"))
			{
				this._Mode = (ProfileModeEnum)Enum.Parse(typeof(ProfileModeEnum), fieldValue);
			}
			else if (string.Equals(fieldName, "Owners"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"Owners\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "PageConfigurations"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"PageConfigurations\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "QuickAccessAreas"))
			{
				throw new NotSupportedException("Cannot set the value of the multiple aggregation field named \"QuickAccessAreas\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "QuickAccessLinks"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"QuickAccessLinks\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName, "TopMenuItems"))
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"TopMenuItems\" from a String because its not supported!");
			}
		}

		/// <summary>
		/// Sets a field to the value of the given entity. The entity is the value
		/// that was obtained during a deserialization (xml or binary) of this entity.
		/// </summary>
		/// <param name="fieldName">The name of the field to assign the value to.</param>
		/// <param name="value">The value as it was produced by deserialization.</param>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			if (string.Equals(fieldName, "QuickAccessAreas"))
			{
				QuickAccessArea aggItem = (QuickAccessArea)value;
				this.QuickAccessAreasIds.Remove(aggItem.Id);
				this.QuickAccessAreas.Add(aggItem);
			}
			else
			{
				throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
			}
		}

		
		/// <summary>
		/// Gets the info needed to reference an entity with multiple aggregation.
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
			
			foreach (long inAggId in this.QuickAccessAreasIds)
			{
				result.Add(new AggregationPropertyInformation() { EntityId = inAggId, PropertyName = "QuickAccessAreas", Namespace = "Fenlalio.CommonLibrary.Entities.AppProfiles.QuickAccessArea" });
			}
			
			return result;
		}
        
		public override void MarkCompositionsNew(bool deep)
		{
			foreach (BaseEntity inItem in this.ExcludedMenuItems)
			{
				inItem.MarkNew(deep);
			}
			foreach (BaseEntity inItem in this.IncludedMenuItems)
			{
				inItem.MarkNew(deep);
			}
			foreach (BaseEntity inItem in this.Owners)
			{
				inItem.MarkNew(deep);
			}
			foreach (BaseEntity inItem in this.PageConfigurations)
			{
				inItem.MarkNew(deep);
			}
			foreach (BaseEntity inItem in this.QuickAccessLinks)
			{
				inItem.MarkNew(deep);
			}
			foreach (BaseEntity inItem in this.TopMenuItems)
			{
				inItem.MarkNew(deep);
			}
		}

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		/// <summary>
		/// Gets the default XML serialization configuration for this entity.
		/// </summary>
		/// <returns>The current instance of XmlSerializationConfig that this entity uses for the default settings.</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
			    lock (_xmlConfigLockObj)
			    {
			        if (_defaultXmlConfig == null)
			        {
						XmlSerializationConfig result = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

						result.AddFieldSerialization("Id", attrConfig);
						result.AddFieldSerialization("VersionNumber", attrConfig);
						result.AddFieldSerialization("ActivationState", attrConfig);
						result.AddFieldSerialization("CompanyCode", attrConfig);
						result.AddFieldSerialization("Description", attrConfig);
						result.AddFieldSerialization("ExcludedMenuItems", elemConfig);
						result.AddFieldSerialization("IncludedMenuItems", elemConfig);
						result.AddFieldSerialization("IsDefaultProfile", attrConfig);
						result.AddFieldSerialization("MainApplicationProfileName", attrConfig);
						result.AddFieldSerialization("Mode", attrConfig);
						result.AddFieldSerialization("Owners", elemConfig);
						result.AddFieldSerialization("PageConfigurations", elemConfig);
						result.AddFieldSerialization("QuickAccessAreas", elemConfig);
						result.AddFieldSerialization("QuickAccessLinks", elemConfig);
						result.AddFieldSerialization("TopMenuItems", elemConfig);

						_defaultXmlConfig = result;
			        }
			    }
			}

			return _defaultXmlConfig;
		}

		/// <summary>
		/// Gets a value indicating whether two objects are considered to be equal.
		/// </summary>
		/// <param name="other">The object to compare to this object.</param>
		/// <returns><c>true</c> if the two instances are considered to be the same; otherwise, <c>false</c>.</returns>
		public override bool Equals(object other)
		{
			if (other is ApplicationUserProfile)
				return this.Equals((ApplicationUserProfile)other, null);
			else
				return false;
		}

		/// <summary>
		/// Gets the hash code of this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines if this instance is considered to be the same as the other given entity.
		/// </summary>
		/// <param name="other">The entity to compare to this entity.</param>
		/// <returns>True if the instances are considered to be the same, false otherwise.</returns>
		public bool Equals(ApplicationUserProfile other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Determines if this instance is considered to be the same as the other given entity.
		/// </summary>
		/// <param name="other">The entity to compare to this entity.</param>
		/// <param name="compareHandler">The handler that determines if two members should be compared.</param>
		/// <returns>True if the instances are considered to be the same, false otherwise.</returns>
		public bool Equals(ApplicationUserProfile other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool toRet = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions currentTypeOptions = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(base.GetType()) : null);
					bool overallValuesShouldBeCompared = currentTypeOptions == null || currentTypeOptions.CompareAllValues;

					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("ActivationState"))
						{
							toRet = this.ActivationState.Equals(other.ActivationState);
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("CompanyCode"))
						{
							if (other.CompanyCode == null && this.CompanyCode == null)
							{
								toRet = true;
							}
							else if (this.CompanyCode != null && other.CompanyCode != null)
							{
								toRet = this.CompanyCode.Equals(other.CompanyCode);
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("Description"))
						{
							if (other.Description == null && this.Description == null)
							{
								toRet = true;
							}
							else if (this.Description != null && other.Description != null)
							{
								toRet = this.Description.Equals(other.Description);
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("ExcludedMenuItems"))
						{
							if (other.ExcludedMenuItems == null && this.ExcludedMenuItems == null)
							{
								toRet = true;
							}
							else if (this.ExcludedMenuItems != null && other.ExcludedMenuItems != null)
							{
								if (this.ExcludedMenuItems.Count == other.ExcludedMenuItems.Count)
								{
									for (int i = 0; toRet && i < this.ExcludedMenuItems.Count; i++)
									{
										if (this.ExcludedMenuItems[i] == null && other.ExcludedMenuItems[i] == null)
										{
											toRet = true;
										}
										else if (this.ExcludedMenuItems[i] != null && other.ExcludedMenuItems[i] != null)
										{
											toRet = this.ExcludedMenuItems[i].Equals(other.ExcludedMenuItems[i], compareOptionsList, compareHandler);
										}
										else
										{
											toRet = false;
										}
									}
								}
								else
								{
									toRet = false;
								}
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
					    if (overallValuesShouldBeCompared)
					    {
							if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("Id"))
							{
								toRet = this.Id.Equals(other.Id);
							}
					    }
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("IncludedMenuItems"))
						{
							if (other.IncludedMenuItems == null && this.IncludedMenuItems == null)
							{
								toRet = true;
							}
							else if (this.IncludedMenuItems != null && other.IncludedMenuItems != null)
							{
								if (this.IncludedMenuItems.Count == other.IncludedMenuItems.Count)
								{
									for (int i = 0; toRet && i < this.IncludedMenuItems.Count; i++)
									{
										if (this.IncludedMenuItems[i] == null && other.IncludedMenuItems[i] == null)
										{
											toRet = true;
										}
										else if (this.IncludedMenuItems[i] != null && other.IncludedMenuItems[i] != null)
										{
											toRet = this.IncludedMenuItems[i].Equals(other.IncludedMenuItems[i], compareOptionsList, compareHandler);
										}
										else
										{
											toRet = false;
										}
									}
								}
								else
								{
									toRet = false;
								}
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("IsDefaultProfile"))
						{
							if (other.IsDefaultProfile == null && this.IsDefaultProfile == null)
							{
								toRet = true;
							}
							else if (this.IsDefaultProfile != null && other.IsDefaultProfile != null)
							{
								toRet = this.IsDefaultProfile.Equals(other.IsDefaultProfile);
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("MainApplicationProfileName"))
						{
							if (other.MainApplicationProfileName == null && this.MainApplicationProfileName == null)
							{
								toRet = true;
							}
							else if (this.MainApplicationProfileName != null && other.MainApplicationProfileName != null)
							{
								toRet = this.MainApplicationProfileName.Equals(other.MainApplicationProfileName);
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("Mode"))
						{
							toRet = this.Mode.Equals(other.Mode);
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("Owners"))
						{
							if (other.Owners == null && this.Owners == null)
							{
								toRet = true;
							}
							else if (this.Owners != null && other.Owners != null)
							{
								if (this.Owners.Count == other.Owners.Count)
								{
									for (int i = 0; toRet && i < this.Owners.Count; i++)
									{
										if (this.Owners[i] == null && other.Owners[i] == null)
										{
											toRet = true;
										}
										else if (this.Owners[i] != null && other.Owners[i] != null)
										{
											toRet = this.Owners[i].Equals(other.Owners[i], compareOptionsList, compareHandler);
										}
										else
										{
											toRet = false;
										}
									}
								}
								else
								{
									toRet = false;
								}
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("PageConfigurations"))
						{
							if (other.PageConfigurations == null && this.PageConfigurations == null)
							{
								toRet = true;
							}
							else if (this.PageConfigurations != null && other.PageConfigurations != null)
							{
								if (this.PageConfigurations.Count == other.PageConfigurations.Count)
								{
									for (int i = 0; toRet && i < this.PageConfigurations.Count; i++)
									{
										if (this.PageConfigurations[i] == null && other.PageConfigurations[i] == null)
										{
											toRet = true;
										}
										else if (this.PageConfigurations[i] != null && other.PageConfigurations[i] != null)
										{
											toRet = this.PageConfigurations[i].Equals(other.PageConfigurations[i], compareOptionsList, compareHandler);
										}
										else
										{
											toRet = false;
										}
									}
								}
								else
								{
									toRet = false;
								}
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("QuickAccessAreas"))
						{
							if (other.QuickAccessAreasIds == null && this.QuickAccessAreasIds == null)
							{
								toRet = true;
							}
							else if (this.QuickAccessAreasIds != null && other.QuickAccessAreasIds != null)
							{
								toRet = this.QuickAccessAreasIds.Equals(other.QuickAccessAreasIds);
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("QuickAccessLinks"))
						{
							if (other.QuickAccessLinks == null && this.QuickAccessLinks == null)
							{
								toRet = true;
							}
							else if (this.QuickAccessLinks != null && other.QuickAccessLinks != null)
							{
								if (this.QuickAccessLinks.Count == other.QuickAccessLinks.Count)
								{
									for (int i = 0; toRet && i < this.QuickAccessLinks.Count; i++)
									{
										if (this.QuickAccessLinks[i] == null && other.QuickAccessLinks[i] == null)
										{
											toRet = true;
										}
										else if (this.QuickAccessLinks[i] != null && other.QuickAccessLinks[i] != null)
										{
											toRet = this.QuickAccessLinks[i].Equals(other.QuickAccessLinks[i], compareOptionsList, compareHandler);
										}
										else
										{
											toRet = false;
										}
									}
								}
								else
								{
									toRet = false;
								}
							}
							else
							{
								toRet = false;
							}
						}
					}
					if (toRet)
					{
						if (currentTypeOptions == null || currentTypeOptions.ShouldCompare("TopMenuItems"))
						{
							if (other.TopMenuItems == null && this.TopMenuItems == null)
							{
								toRet = true;
							}
							else if (this.TopMenuItems != null && other.TopMenuItems != null)
							{
								if (this.TopMenuItems.Count == other.TopMenuItems.Count)
								{
									for (int i = 0; toRet && i < this.TopMenuItems.Count; i++)
									{
										if (this.TopMenuItems[i] == null && other.TopMenuItems[i] == null)
										{
											toRet = true;
										}
										else if (this.TopMenuItems[i] != null && other.TopMenuItems[i] != null)
										{
											toRet = this.TopMenuItems[i].Equals(other.TopMenuItems[i], compareOptionsList, compareHandler);
										}
										else
										{
											toRet = false;
										}
									}
								}
								else
								{
									toRet = false;
								}
							}
							else
							{
								toRet = false;
							}
						}
					}
				}
				else
				{
					toRet = false;
				}
			}

			return toRet;
		}

		/// <summary>
		/// Gets the repository that is responsible to save/delete the current entity.
		/// </summary>
		/// <returns>The repository that can be used for persistence of the current entity.</returns>
		public override Repository GetRepository()
		{
			return Repository;
		}
		
		/// <summary>
		/// Gets the string that is to be used as a user friendly value to identify the current entity.
		/// </summary>
		/// <returns>The nick name of the current entity.</returns>
		public override string GetNickName()
		{
			return this.Description;
		}
		
		/// <summary>
		/// Determines if auto merge is possible for the given entity.
		/// </summary>
		/// <param name="entity">The entity to test the autoMerge with.</param>
		/// <returns>A boolean value which specifies if auto merge is possible.</returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			ApplicationUserProfile conflictEnt = (ApplicationUserProfile)entity;
			
			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string inPropName in this.DirtyProperties)
				{
					switch (inPropName)
					{
					case "ActivationState":
						if (!object.Equals(this.GetPersistenceValue("ActivationState"), conflictEnt.ActivationState))
						{
							return false;
						}
						break;
					case "CompanyCode":
						if (!object.Equals(this.GetPersistenceValue("CompanyCode"), conflictEnt.CompanyCode))
						{
							return false;
						}
						break;
					case "Description":
						if (!object.Equals(this.GetPersistenceValue("Description"), conflictEnt.Description))
						{
							return false;
						}
						break;
					case "IsDefaultProfile":
						if (!object.Equals(this.GetPersistenceValue("IsDefaultProfile"), conflictEnt.IsDefaultProfile))
						{
							return false;
						}
						break;
					case "MainApplicationProfileName":
						if (!object.Equals(this.GetPersistenceValue("MainApplicationProfileName"), conflictEnt.MainApplicationProfileName))
						{
							return false;
						}
						break;
					case "Mode":
						if (!object.Equals(this.GetPersistenceValue("Mode"), conflictEnt.Mode))
						{
							return false;
						}
						break;
					}
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// Merges two versions of the same instance into the current entity.
		/// </summary>
		/// <param name="entity">The version of this instance that will override the unchanged fields of this entity.</param>
		public override void MergeVersions(BaseEntity entity)
		{
			ApplicationUserProfile conflictingEntity = (ApplicationUserProfile)entity;
			
			if (!IsDirtyProperty("ActivationState")) this.ActivationState = conflictingEntity.ActivationState;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = conflictingEntity.CompanyCode;
			if (!IsDirtyProperty("Description")) this.Description = conflictingEntity.Description;
			if (!IsDirtyProperty("IsDefaultProfile")) this.IsDefaultProfile = conflictingEntity.IsDefaultProfile;
			if (!IsDirtyProperty("MainApplicationProfileName")) this.MainApplicationProfileName = conflictingEntity.MainApplicationProfileName;
			if (!IsDirtyProperty("Mode")) this.Mode = conflictingEntity.Mode;
			this.VersionNumber = conflictingEntity.VersionNumber;
		}

		/// <summary>
		/// Called after the persist operation has occured.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if (this.ExcludedMenuItemsFilled)
			{
				foreach (MenuItem inItem in this.ExcludedMenuItems)
				{
					inItem.IsDirty = false;
					inItem.AfterPersist();
				}
			}
			if (this.ExcludedMenuItemsRemovedIdsFilled)
			{
				if (this.ExcludedMenuItems.RemovedIds != null)
				{
					this.ExcludedMenuItems.RemovedIds.Clear();
				}
			}
			if (this.IncludedMenuItemsFilled)
			{
				foreach (MenuItem inItem in this.IncludedMenuItems)
				{
					inItem.IsDirty = false;
					inItem.AfterPersist();
				}
			}
			if (this.IncludedMenuItemsRemovedIdsFilled)
			{
				if (this.IncludedMenuItems.RemovedIds != null)
				{
					this.IncludedMenuItems.RemovedIds.Clear();
				}
			}
			if (this.OwnersFilled)
			{
				foreach (ApplicationProfileOwner inItem in this.Owners)
				{
					inItem.IsDirty = false;
					inItem.AfterPersist();
				}
			}
			if (this.OwnersRemovedIdsFilled)
			{
				if (this.Owners.RemovedIds != null)
				{
					this.Owners.RemovedIds.Clear();
				}
			}
			if (this.PageConfigurationsFilled)
			{
				foreach (PageConfiguration inItem in this.PageConfigurations)
				{
					inItem.IsDirty = false;
					inItem.AfterPersist();
				}
			}
			if (this.PageConfigurationsRemovedIdsFilled)
			{
				if (this.PageConfigurations.RemovedIds != null)
				{
					this.PageConfigurations.RemovedIds.Clear();
				}
			}
			if (this.QuickAccessAreasRemovedIdsFilled)
			{
				this.QuickAccessAreasIds.RemovedIds.Clear();
			}
			if (this.QuickAccessAreasAddedIdsFilled)
			{
				this.QuickAccessAreasIds.AddedIds.Clear();
			}
			if (this.QuickAccessLinksFilled)
			{
				foreach (MenuItem inItem in this.QuickAccessLinks)
				{
					inItem.IsDirty = false;
					inItem.AfterPersist();
				}
			}
			if (this.QuickAccessLinksRemovedIdsFilled)
			{
				if (this.QuickAccessLinks.RemovedIds != null)
				{
					this.QuickAccessLinks.RemovedIds.Clear();
				}
			}
			if (this.TopMenuItemsFilled)
			{
				foreach (MenuItem inItem in this.TopMenuItems)
				{
					inItem.IsDirty = false;
					inItem.AfterPersist();
				}
			}
			if (this.TopMenuItemsRemovedIdsFilled)
			{
				if (this.TopMenuItems.RemovedIds != null)
				{
					this.TopMenuItems.RemovedIds.Clear();
				}
			}
		}

		/// <summary>
		/// Fills this entity with the data from the given <see cref="IDataReader" />.
		/// </summary>
		/// <param name="dr">The DataReader from which to fill this entity.</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (! dr.IsDBNull(dr.GetOrdinal("ActivationState")))
			{
				this._ActivationState = (Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum)BaseEntity.GetInt32(dr, "ActivationState");
			}
			if (! dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
			{
				this._CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
			}
			if (! dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				this._Description = BaseEntity.GetString(dr, "Description");
			}
			if (! dr.IsDBNull(dr.GetOrdinal("IsDefaultProfile")))
			{
				this._IsDefaultProfile = BaseEntity.GetBoolean(dr, "IsDefaultProfile");
			}
			if (! dr.IsDBNull(dr.GetOrdinal("MainApplicationProfileName")))
			{
				this._MainApplicationProfileName = BaseEntity.GetString(dr, "MainApplicationProfileName");
			}
			if (! dr.IsDBNull(dr.GetOrdinal("Mode")))
			{
				this._Mode = (Fenlalio.CommonLibrary.Entities.AppProfiles.ProfileModeEnum)BaseEntity.GetInt32(dr, "Mode");
			}
		}
		
		/// <summary>
		/// <P>Gets a value indicating whether the entity is indexable.</P>
		/// </summary>
		public static bool IsIndexable
		{
			get { return true; }
		}

		/// <summary>
		/// <P>Gets the raw values for indexing from the current entity.</P>
		/// </summary>
		public override string GetIndexRawData()
		{
			StringBuilder result = new StringBuilder();
			
			result.Append(this.Description);
			result.Append(' ');
			result.Append(this.MainApplicationProfileName);
			
			return result.ToString().Trim();
		}
		
		public virtual void Validate()
		{
			if (BaseValidationContext.Current.Nodes.Contains("Description"))
			{
				if (this.Description == null)
				{
					BaseValidationContext.Current.AddValidationMessage("Description", new ValidationMessage() { Text = "Description is required.", MessageType = MessageType.Error });
				}
			}
		}
	}
}
