namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Data;
    using System.Transactions;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Collections;
    using System.Configuration;
    
    #endregion

    #region Class MenuItemGenerated

    /// <summary>
    /// Class that represents the Entity
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute(TypeCode = 1493356015, XmlElementName = MenuItemGenerated.CLASS_NAME)]
    public abstract class MenuItemGenerated : BaseEntity
    {
		#region Static and Constant Fields

        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem";
        
        public const string ENTITY_NAME = "MenuItem";	
        
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        
        // Private static attribute to support singleton on repository
        private static MenuItemRepository repository;

        /// <summary>
        /// Database name
        /// </summary>
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
 
		#endregion
	
		#region Instance Fields

        /// <summary>
        /// Class Fields
        /// </summary>
        private MenuItemTypeEnum _Type;
        private string _Name;
        private string _ReleaseName;
        private string _ScreenCode;
        private string _ActionName;
        private string _Description;
        private string _FallBackLabel;
        private bool _Checked;
        private bool _Default;
        private int _Order;
        private string _ImageSource;
        private string _SentenceCode;
        private bool? _IsProcedureProfileSentenceCode;
        private string _Url;
        private ProcedureProfileScopeEnum? _Scope;
        private string _DescriptionSentenceCode;

        // COMPOSITIONS
        private EntityList<MenuItem> _SubItems;
        private EntityList<MenuItemParameter> _Parameters;

        // AGGREGATIONS
        private long? _ConfigurationId;
        private MenuConfiguration _Configuration;
        private long? _ParentItemId;
        private MenuItem _ParentItem;
        private long? _ApplicationUserProfileTopMenuItemsId;
        private ApplicationUserProfile _ApplicationUserProfileTopMenuItems;
        private long? _ApplicationUserProfileExcludedMenuItemsId;
        private ApplicationUserProfile _ApplicationUserProfileExcludedMenuItems;
        private long? _ApplicationUserProfileIncludedMenuItemsId;
        private ApplicationUserProfile _ApplicationUserProfileIncludedMenuItems;
        private long? _ApplicationUserProfileQuickAccessLinksId;
        private ApplicationUserProfile _ApplicationUserProfileQuickAccessLinks;
		#endregion

        #region Instance Properties
        /// <summary>
        /// Gets the ClassName value for this entity
        /// </summary>
        public override String ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        /// <summary>
        /// Gets the EntityName value for this entity
        /// </summary>
        public override String EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }

        /// <summary>
        /// Gets or sets the Type value for this instance
        /// </summary>
        public virtual MenuItemTypeEnum Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_Type, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("Type", _Type);
                    _Type = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Name value for this instance
        /// </summary>
        public virtual String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_Name, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ReleaseName value for this instance
        /// </summary>
        public virtual String ReleaseName
        {
            get
            {
                return _ReleaseName;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_ReleaseName, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("ReleaseName", _ReleaseName);
                    _ReleaseName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ScreenCode value for this instance
        /// </summary>
        public virtual String ScreenCode
        {
            get
            {
                return _ScreenCode;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_ScreenCode, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("ScreenCode", _ScreenCode);
                    _ScreenCode = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ActionName value for this instance
        /// </summary>
        public virtual String ActionName
        {
            get
            {
                return _ActionName;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_ActionName, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("ActionName", _ActionName);
                    _ActionName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Description value for this instance
        /// </summary>
        public virtual String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_Description, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("Description", _Description);
                    _Description = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the FallBackLabel value for this instance
        /// </summary>
        public virtual String FallBackLabel
        {
            get
            {
                return _FallBackLabel;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_FallBackLabel, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("FallBackLabel", _FallBackLabel);
                    _FallBackLabel = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Checked value for this instance
        /// </summary>
        public virtual Boolean Checked
        {
            get
            {
                return _Checked;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_Checked, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("Checked", _Checked);
                    _Checked = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Default value for this instance
        /// </summary>
        public virtual Boolean Default
        {
            get
            {
                return _Default;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_Default, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("Default", _Default);
                    _Default = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Order value for this instance
        /// </summary>
        public virtual Int32 Order
        {
            get
            {
                return _Order;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_Order, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("Order", _Order);
                    _Order = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ImageSource value for this instance
        /// </summary>
        public virtual String ImageSource
        {
            get
            {
                return _ImageSource;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_ImageSource, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("ImageSource", _ImageSource);
                    _ImageSource = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the SentenceCode value for this instance
        /// </summary>
        public virtual String SentenceCode
        {
            get
            {
                return _SentenceCode;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_SentenceCode, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("SentenceCode", _SentenceCode);
                    _SentenceCode = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsProcedureProfileSentenceCode value for this instance
        /// </summary>
        public virtual Boolean? IsProcedureProfileSentenceCode
        {
            get
            {
                return _IsProcedureProfileSentenceCode;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_IsProcedureProfileSentenceCode, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("IsProcedureProfileSentenceCode", _IsProcedureProfileSentenceCode);
                    _IsProcedureProfileSentenceCode = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Url value for this instance
        /// </summary>
        public virtual String Url
        {
            get
            {
                return _Url;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_Url, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("Url", _Url);
                    _Url = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Scope value for this instance
        /// </summary>
        public virtual ProcedureProfileScopeEnum? Scope
        {
            get
            {
                return _Scope;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_Scope, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("Scope", _Scope);
                    _Scope = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescriptionSentenceCode value for this instance
        /// </summary>
        public virtual String DescriptionSentenceCode
        {
            get
            {
                return _DescriptionSentenceCode;
            }
            set
            {
                // If property actual value differs from new value
                if (!CompareProperty(_DescriptionSentenceCode, value))
                {
                    // Add property old value to persistence persistence registry
                    AddPersistenceValue("DescriptionSentenceCode", _DescriptionSentenceCode);
                    _DescriptionSentenceCode = value;
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the SubItems List value for this instance</para>
        /// <para>On get, if the items are not yet retrieved from the database and the entity is not new,
        /// they are loaded using the Repository method.</para>
        /// </summary>
        [XmlIgnore]
        public virtual EntityList<MenuItem> SubItems
        {
            get
            {
                if (this._SubItems == null)
                {
                    // Create empty list.
                    if (IsNew || Id <= 0 || this.RuntimeState == BaseEntityStateEnum.RolledBack)
                    {
                        this._SubItems = new EntityList<MenuItem>(new List<MenuItem>(), 0, Int32.MaxValue);
                    }
                    else if (Id > 0)
                    {
                        this._SubItems = Repository.ByMenuItemSubItems(this.Id);
                        foreach (MenuItem item in this._SubItems)
                        {
                            item.ParentItem = (MenuItem)this;    
                        }
                    }
                    this._SubItems.AddedItem += this.OnMenuItemAddedToSubItems;
                    this._SubItems.RemovedItem += this.OnMenuItemRemovedFromSubItems;
                }
                return this._SubItems;
            }
            set
            {
                if (this._SubItems != value)
                {
                    if (this._SubItems != null)
                    {
                        this._SubItems.AddedItem -= this.OnMenuItemAddedToSubItems;
                        this._SubItems.RemovedItem -= this.OnMenuItemRemovedFromSubItems;
                        foreach (var item in this._SubItems)
                        {
                            item.ParentItem = null;
                        }
                    }

                    this._SubItems = value;
                    if (this._SubItems != null)
                    {
                        this._SubItems.AddedItem += this.OnMenuItemAddedToSubItems;
                        this._SubItems.RemovedItem += this.OnMenuItemRemovedFromSubItems;
                        foreach (var item in this._SubItems)
                        {
                            item.ParentItem = (MenuItem)this;    
                        }
                    }
                }
            }
        }

        protected virtual void OnMenuItemAddedToSubItems(CustomListEventArgs<MenuItem> args)
        {
            args.Item.ParentItem = (MenuItem)this;    
        }

        protected virtual void OnMenuItemRemovedFromSubItems(CustomListEventArgs<MenuItem> args)
        {
            args.Item.ParentItem = null;    
        }

        /// <summary>
        /// Gets the SubItemsFilled value for this instance
        /// </summary>
        public virtual bool SubItemsFilled
        {
            get
            {
                return _SubItems != null && SubItems.Count > 0;
            }
        }

        /// <summary>
        /// Gets the SubItemsRemovedIdsFilled value for this instance
        /// </summary>
        public virtual bool SubItemsRemovedIdsFilled
        {
            get
            {
                return _SubItems != null && SubItems.RemovedIds.Count > 0;
            }
        }

        /// <summary>
        /// <para>Gets or sets the Parameters List value for this instance</para>
        /// <para>On get, an empty list is created if none is set yet.</para>
        /// </summary>
        [XmlIgnore]
        public virtual EntityList<MenuItemParameter> Parameters
        {
            get
            {
                if (this._Parameters == null)
                {
                    // Create empty list.
                    this._Parameters = new EntityList<MenuItemParameter>();
                }
                return this._Parameters;
            }
            set
            {
                this._Parameters = value;
            }
        }

        /// <summary>
        /// Gets the ParametersFilled value for this instance
        /// </summary>
        public virtual bool ParametersFilled
        {
            get
            {
                return _Parameters != null && Parameters.Count > 0;
            }
        }

        /// <summary>
        /// Gets the ParametersRemovedIdsFilled value for this instance
        /// </summary>
        public virtual bool ParametersRemovedIdsFilled
        {
            get
            {
                return _Parameters != null && Parameters.RemovedIds.Count > 0;
            }
        }

        /// <summary>
        /// <para>Gets or sets the Configuration value for this instance</para>
        /// <para>On get, if the item was not yet retrieved from the database and the entity is not new,
        /// it is loaded using the aggregated property id.</para>
        /// </summary>
        [XmlIgnore]
        public virtual MenuConfiguration Configuration
        {
            get
            {
                if (this.RuntimeState != BaseEntityStateEnum.RolledBack && this._Configuration == null)
                {
                    if (this._ConfigurationId > 0)
                    {
                        this._Configuration = MenuConfigurationGenerated.Repository.GetById((Int64)this._ConfigurationId);
                    }
                }
                return this._Configuration;
            }
            set
            {
                if (this._Configuration != value)
                {
                    this._Configuration = value;
                }
                if (value == null)
                {
                    this.ConfigurationId = null;
                }
                else
                {
                    this.ConfigurationId = value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ConfigurationId value for this instance
        /// </summary>
        public virtual Int64? ConfigurationId
        {
            get
            {
                // Validate if internal property already contains a object that was and is not the same as in the database,
                // if so update internal property to que new value in the member
                if (this._Configuration != null && this._Configuration.Id != this._ConfigurationId)
                {
                    this._ConfigurationId = this._Configuration.Id;
                }
                return this._ConfigurationId;
            }
            set
            {
                if (!CompareProperty(this._ConfigurationId, value))
                {
                    // If internal property contains a object and it was not created from the update into this object, 
                    // clean the instance, because it has a different value from that that is now going to be updated                  
                    if (this._Configuration != null && this._Configuration.Id != value)
                    {
                        this._Configuration = null;
                    }

                    AddPersistenceValue("ConfigurationId", this._ConfigurationId);
                    this._ConfigurationId = value;
                }
            }
        }

        /// <summary>
        /// Gets the ConfigurationFilled value for this instance
        /// </summary>
        public virtual bool ConfigurationFilled
        {
            get
            {
                return _ConfigurationId != null;
            }
        }

        /// <summary>
        /// <para>Gets or sets the ParentItem value for this instance</para>
        /// <para>On get, if the item was not yet retrieved from the database and the entity is not new,
        /// it is loaded using the aggregated property id.</para>
        /// </summary>
        [XmlIgnore]
        public virtual MenuItem ParentItem
        {
            get
            {
                if (this.RuntimeState != BaseEntityStateEnum.RolledBack && this._ParentItem == null)
                {
                    if (this._ParentItemId > 0)
                    {
                        this._ParentItem = Repository.GetById((Int64)this._ParentItemId);
                    }
                }
                return this._ParentItem;
            }
            set
            {
                if (this._ParentItem != value)
                {
                    this._ParentItem = value;
                }
                if (value == null)
                {
                    this.ParentItemId = null;
                }
                else
                {
                    this.ParentItemId = value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ParentItemId value for this instance
        /// </summary>
        public virtual Int64? ParentItemId
        {
            get
            {
                // Validate if internal property already contains a object that was and is not the same as in the database,
                // if so update internal property to que new value in the member
                if (this._ParentItem != null && this._ParentItem.Id != this._ParentItemId)
                {
                    this._ParentItemId = this._ParentItem.Id;
                }
                return this._ParentItemId;
            }
            set
            {
                if (!CompareProperty(this._ParentItemId, value))
                {
                    // If internal property contains a object and it was not created from the update into this object, 
                    // clean the instance, because it has a different value from that that is now going to be updated                  
                    if (this._ParentItem != null && this._ParentItem.Id != value)
                    {
                        this._ParentItem = null;
                    }

                    AddPersistenceValue("ParentItemId", this._ParentItemId);
                    this._ParentItemId = value;
                }
            }
        }

        /// <summary>
        /// Gets the ParentItemFilled value for this instance
        /// </summary>
        public virtual bool ParentItemFilled
        {
            get
            {
                return _ParentItemId != null;
            }
        }

        /// <summary>
        /// <para>Gets or sets the ApplicationUserProfileTopMenuItems value for this instance</para>
        /// <para>On get, if the item was not yet retrieved from the database and the entity is not new,
        /// it is loaded using the aggregated property id.</para>
        /// </summary>
        [XmlIgnore]
        public virtual ApplicationUserProfile ApplicationUserProfileTopMenuItems
        {
            get
            {
                if (this.RuntimeState != BaseEntityStateEnum.RolledBack && this._ApplicationUserProfileTopMenuItems == null)
                {
                    if (this._ApplicationUserProfileTopMenuItemsId > 0)
                    {
                        this._ApplicationUserProfileTopMenuItems = ApplicationUserProfileGenerated.Repository.GetById((Int64)this._ApplicationUserProfileTopMenuItemsId);
                    }
                }
                return this._ApplicationUserProfileTopMenuItems;
            }
            set
            {
                if (this._ApplicationUserProfileTopMenuItems != value)
                {
                    this._ApplicationUserProfileTopMenuItems = value;
                }
                if (value == null)
                {
                    this.ApplicationUserProfileTopMenuItemsId = null;
                }
                else
                {
                    this.ApplicationUserProfileTopMenuItemsId = value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationUserProfileTopMenuItemsId value for this instance
        /// </summary>
        public virtual Int64? ApplicationUserProfileTopMenuItemsId
        {
            get
            {
                // Validate if internal property already contains a object that was and is not the same as in the database,
                // if so update internal property to que new value in the member
                if (this._ApplicationUserProfileTopMenuItems != null && this._ApplicationUserProfileTopMenuItems.Id != this._ApplicationUserProfileTopMenuItemsId)
                {
                    this._ApplicationUserProfileTopMenuItemsId = this._ApplicationUserProfileTopMenuItems.Id;
                }
                return this._ApplicationUserProfileTopMenuItemsId;
            }
            set
            {
                if (!CompareProperty(this._ApplicationUserProfileTopMenuItemsId, value))
                {
                    // If internal property contains a object and it was not created from the update into this object, 
                    // clean the instance, because it has a different value from that that is now going to be updated                  
                    if (this._ApplicationUserProfileTopMenuItems != null && this._ApplicationUserProfileTopMenuItems.Id != value)
                    {
                        this._ApplicationUserProfileTopMenuItems = null;
                    }

                    AddPersistenceValue("ApplicationUserProfileTopMenuItemsId", this._ApplicationUserProfileTopMenuItemsId);
                    this._ApplicationUserProfileTopMenuItemsId = value;
                }
            }
        }

        /// <summary>
        /// Gets the ApplicationUserProfileTopMenuItemsFilled value for this instance
        /// </summary>
        public virtual bool ApplicationUserProfileTopMenuItemsFilled
        {
            get
            {
                return _ApplicationUserProfileTopMenuItemsId != null;
            }
        }

        /// <summary>
        /// <para>Gets or sets the ApplicationUserProfileExcludedMenuItems value for this instance</para>
        /// <para>On get, if the item was not yet retrieved from the database and the entity is not new,
        /// it is loaded using the aggregated property id.</para>
        /// </summary>
        [XmlIgnore]
        public virtual ApplicationUserProfile ApplicationUserProfileExcludedMenuItems
        {
            get
            {
                if (this.RuntimeState != BaseEntityStateEnum.RolledBack && this._ApplicationUserProfileExcludedMenuItems == null)
                {
                    if (this._ApplicationUserProfileExcludedMenuItemsId > 0)
                    {
                        this._ApplicationUserProfileExcludedMenuItems = ApplicationUserProfileGenerated.Repository.GetById((Int64)this._ApplicationUserProfileExcludedMenuItemsId);
                    }
                }
                return this._ApplicationUserProfileExcludedMenuItems;
            }
            set
            {
                if (this._ApplicationUserProfileExcludedMenuItems != value)
                {
                    this._ApplicationUserProfileExcludedMenuItems = value;
                }
                if (value == null)
                {
                    this.ApplicationUserProfileExcludedMenuItemsId = null;
                }
                else
                {
                    this.ApplicationUserProfileExcludedMenuItemsId = value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationUserProfileExcludedMenuItemsId value for this instance
        /// </summary>
        public virtual Int64? ApplicationUserProfileExcludedMenuItemsId
        {
            get
            {
                // Validate if internal property already contains a object that was and is not the same as in the database,
                // if so update internal property to que new value in the member
                if (this._ApplicationUserProfileExcludedMenuItems != null && this._ApplicationUserProfileExcludedMenuItems.Id != this._ApplicationUserProfileExcludedMenuItemsId)
                {
                    this._ApplicationUserProfileExcludedMenuItemsId = this._ApplicationUserProfileExcludedMenuItems.Id;
                }
                return this._ApplicationUserProfileExcludedMenuItemsId;
            }
            set
            {
                if (!CompareProperty(this._ApplicationUserProfileExcludedMenuItemsId, value))
                {
                    // If internal property contains a object and it was not created from the update into this object, 
                    // clean the instance, because it has a different value from that that is now going to be updated                  
                    if (this._ApplicationUserProfileExcludedMenuItems != null && this._ApplicationUserProfileExcludedMenuItems.Id != value)
                    {
                        this._ApplicationUserProfileExcludedMenuItems = null;
                    }

                    AddPersistenceValue("ApplicationUserProfileExcludedMenuItemsId", this._ApplicationUserProfileExcludedMenuItemsId);
                    this._ApplicationUserProfileExcludedMenuItemsId = value;
                }
            }
        }

        /// <summary>
        /// Gets the ApplicationUserProfileExcludedMenuItemsFilled value for this instance
        /// </summary>
        public virtual bool ApplicationUserProfileExcludedMenuItemsFilled
        {
            get
            {
                return _ApplicationUserProfileExcludedMenuItemsId != null;
            }
        }

        /// <summary>
        /// <para>Gets or sets the ApplicationUserProfileIncludedMenuItems value for this instance</para>
        /// <para>On get, if the item was not yet retrieved from the database and the entity is not new,
        /// it is loaded using the aggregated property id.</para>
        /// </summary>
        [XmlIgnore]
        public virtual ApplicationUserProfile ApplicationUserProfileIncludedMenuItems
        {
            get
            {
                if (this.RuntimeState != BaseEntityStateEnum.RolledBack && this._ApplicationUserProfileIncludedMenuItems == null)
                {
                    if (this._ApplicationUserProfileIncludedMenuItemsId > 0)
                    {
                        this._ApplicationUserProfileIncludedMenuItems = ApplicationUserProfileGenerated.Repository.GetById((Int64)this._ApplicationUserProfileIncludedMenuItemsId);
                    }
                }
                return this._ApplicationUserProfileIncludedMenuItems;
            }
            set
            {
                if (this._ApplicationUserProfileIncludedMenuItems != value)
                {
                    this._ApplicationUserProfileIncludedMenuItems = value;
                }
                if (value == null)
                {
                    this.ApplicationUserProfileIncludedMenuItemsId = null;
                }
                else
                {
                    this.ApplicationUserProfileIncludedMenuItemsId = value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationUserProfileIncludedMenuItemsId value for this instance
        /// </summary>
        public virtual Int64? ApplicationUserProfileIncludedMenuItemsId
        {
            get
            {
                // Validate if internal property already contains a object that was and is not the same as in the database,
                // if so update internal property to que new value in the member
                if (this._ApplicationUserProfileIncludedMenuItems != null && this._ApplicationUserProfileIncludedMenuItems.Id != this._ApplicationUserProfileIncludedMenuItemsId)
                {
                    this._ApplicationUserProfileIncludedMenuItemsId = this._ApplicationUserProfileIncludedMenuItems.Id;
                }
                return this._ApplicationUserProfileIncludedMenuItemsId;
            }
            set
            {
                if (!CompareProperty(this._ApplicationUserProfileIncludedMenuItemsId, value))
                {
                    // If internal property contains a object and it was not created from the update into this object, 
                    // clean the instance, because it has a different value from that that is now going to be updated                  
                    if (this._ApplicationUserProfileIncludedMenuItems != null && this._ApplicationUserProfileIncludedMenuItems.Id != value)
                    {
                        this._ApplicationUserProfileIncludedMenuItems = null;
                    }

                    AddPersistenceValue("ApplicationUserProfileIncludedMenuItemsId", this._ApplicationUserProfileIncludedMenuItemsId);
                    this._ApplicationUserProfileIncludedMenuItemsId = value;
                }
            }
        }

        /// <summary>
        /// Gets the ApplicationUserProfileIncludedMenuItemsFilled value for this instance
        /// </summary>
        public virtual bool ApplicationUserProfileIncludedMenuItemsFilled
        {
            get
            {
                return _ApplicationUserProfileIncludedMenuItemsId != null;
            }
        }

        /// <summary>
        /// <para>Gets or sets the ApplicationUserProfileQuickAccessLinks value for this instance</para>
        /// <para>On get, if the item was not yet retrieved from the database and the entity is not new,
        /// it is loaded using the aggregated property id.</para>
        /// </summary>
        [XmlIgnore]
        public virtual ApplicationUserProfile ApplicationUserProfileQuickAccessLinks
        {
            get
            {
                if (this.RuntimeState != BaseEntityStateEnum.RolledBack && this._ApplicationUserProfileQuickAccessLinks == null)
                {
                    if (this._ApplicationUserProfileQuickAccessLinksId > 0)
                    {
                        this._ApplicationUserProfileQuickAccessLinks = ApplicationUserProfileGenerated.Repository.GetById((Int64)this._ApplicationUserProfileQuickAccessLinksId);
                    }
                }
                return this._ApplicationUserProfileQuickAccessLinks;
            }
            set
            {
                if (this._ApplicationUserProfileQuickAccessLinks != value)
                {
                    this._ApplicationUserProfileQuickAccessLinks = value;
                }
                if (value == null)
                {
                    this.ApplicationUserProfileQuickAccessLinksId = null;
                }
                else
                {
                    this.ApplicationUserProfileQuickAccessLinksId = value.Id;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationUserProfileQuickAccessLinksId value for this instance
        /// </summary>
        public virtual Int64? ApplicationUserProfileQuickAccessLinksId
        {
            get
            {
                // Validate if internal property already contains a object that was and is not the same as in the database,
                // if so update internal property to que new value in the member
                if (this._ApplicationUserProfileQuickAccessLinks != null && this._ApplicationUserProfileQuickAccessLinks.Id != this._ApplicationUserProfileQuickAccessLinksId)
                {
                    this._ApplicationUserProfileQuickAccessLinksId = this._ApplicationUserProfileQuickAccessLinks.Id;
                }
                return this._ApplicationUserProfileQuickAccessLinksId;
            }
            set
            {
                if (!CompareProperty(this._ApplicationUserProfileQuickAccessLinksId, value))
                {
                    // If internal property contains a object and it was not created from the update into this object, 
                    // clean the instance, because it has a different value from that that is now going to be updated                  
                    if (this._ApplicationUserProfileQuickAccessLinks != null && this._ApplicationUserProfileQuickAccessLinks.Id != value)
                    {
                        this._ApplicationUserProfileQuickAccessLinks = null;
                    }

                    AddPersistenceValue("ApplicationUserProfileQuickAccessLinksId", this._ApplicationUserProfileQuickAccessLinksId);
                    this._ApplicationUserProfileQuickAccessLinksId = value;
                }
            }
        }

        /// <summary>
        /// Gets the ApplicationUserProfileQuickAccessLinksFilled value for this instance
        /// </summary>
        public virtual bool ApplicationUserProfileQuickAccessLinksFilled
        {
            get
            {
                return _ApplicationUserProfileQuickAccessLinksId != null;
            }
        }

        /// <summary>
        /// Gets a string value that identifies the entity instance within the persistence layer.
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }
        #endregion

        #region Repository Related
        /// <summary>
        /// Gets the Repository without initializing it
        /// </summary>
        public static MenuItemRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(MenuItem))
                    {
                        if (repository == null)
                        {
                            MenuItemRepository newRepository = new MenuItemRepository(dataBaseName);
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

        public override void Persist()
        {
            using (TransactionScope tsOuter = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                MenuItem.Repository.Save((MenuItem)this);
                this.OnAfterPersist();
                tsOuter.Complete();
            }
        }

        public override void Delete()
        {
            using (TransactionScope tsOuter = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                MenuItem.Repository.Delete((MenuItem)this);
                this.OnAfterPersist();
                tsOuter.Complete();
            }
        }
        #endregion

        #region Clone
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones this instance, to generate a new one.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c>, the clone will assume that the instance is new. 
        /// To be considered new it will not have a unique id or true unique id and will also mark all sub entities as new to be persisted later on.</param>
        /// <returns></returns>
        public virtual MenuItem Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clones this instance, to generate a new one.
        /// </summary>
        /// <param name="configuration">Data set to orientate the cloning process.</param>
        /// <returns>New instance/object no references preserved.</returns>
        public virtual MenuItem Clone(EntityCloneConfiguration configuration)
        {
            MenuItem cloned = new MenuItem();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                cloned.ApplicationUserProfileExcludedMenuItemsId = this.ApplicationUserProfileExcludedMenuItemsId;
                cloned.ApplicationUserProfileIncludedMenuItemsId = this.ApplicationUserProfileIncludedMenuItemsId;
                cloned.ApplicationUserProfileQuickAccessLinksId = this.ApplicationUserProfileQuickAccessLinksId;
                cloned.ApplicationUserProfileTopMenuItemsId = this.ApplicationUserProfileTopMenuItemsId;
                cloned.ConfigurationId = this.ConfigurationId;
                cloned.ParentItemId = this.ParentItemId;
            }
            cloned.ActionName = this.ActionName;
            cloned.Checked = this.Checked;
            cloned.Default = this.Default;
            cloned.Description = this.Description;
            cloned.DescriptionSentenceCode = this.DescriptionSentenceCode;
            cloned.FallBackLabel = this.FallBackLabel;
            cloned.Id = this.Id;
            cloned.ImageSource = this.ImageSource;
            cloned.IsProcedureProfileSentenceCode = this.IsProcedureProfileSentenceCode;
            cloned.Name = this.Name;
            cloned.Order = this.Order;
            if (this.Parameters != null && !configuration.WithoutChilds && this.Parameters.Count > 0)
            {
                cloned.Parameters = new EntityList<MenuItemParameter>(new List<MenuItemParameter>(), 0, Int32.MaxValue);
                foreach (var entity in this.Parameters)
                {
                    var clonedEntity = entity.Clone(configuration);
                    cloned.Parameters.Add(clonedEntity);
                }
            }
            cloned.ReleaseName = this.ReleaseName;
            cloned.Scope = this.Scope;
            cloned.ScreenCode = this.ScreenCode;
            cloned.SentenceCode = this.SentenceCode;
            if (this.SubItems != null && !configuration.WithoutChilds && this.SubItems.Count > 0)
            {
                cloned.SubItems = new EntityList<MenuItem>(new List<MenuItem>(), 0, Int32.MaxValue);
                foreach (var entity in this.SubItems)
                {
                    var clonedEntity = entity.Clone(configuration);
                    clonedEntity.ParentItem = cloned;
                    cloned.SubItems.Add(clonedEntity);
                }
            }
            cloned.Type = this.Type;
            cloned.Url = this.Url;
            cloned.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                cloned.MarkNew();
                cloned.Id = GenerateRandomId();
            }
            return cloned;
        }
        #endregion

        #region Serialization
        public override Int32 GetSerializationTypeCode()
        {
            return 1493356015;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.ActionName != null)
            {
                bw.Write((Int16)1);
                bw.Write(this.ActionName);
            }
            {
                bw.Write((Int16)7);
                bw.Write(this.Checked);
            }
            {
                bw.Write((Int16)16);
                bw.Write(this.Default);
            }
            if (this.Description != null)
            {
                bw.Write((Int16)17);
                bw.Write(this.Description);
            }
            if (this.DescriptionSentenceCode != null)
            {
                bw.Write((Int16)18);
                bw.Write(this.DescriptionSentenceCode);
            }
            if (this.FallBackLabel != null)
            {
                bw.Write((Int16)19);
                bw.Write(this.FallBackLabel);
            }
            if (this.ImageSource != null)
            {
                bw.Write((Int16)21);
                bw.Write(this.ImageSource);
            }
            if (this.IsProcedureProfileSentenceCode != null)
            {
                bw.Write((Int16)22);
                bw.Write((Boolean)this.IsProcedureProfileSentenceCode);
            }
            if (this.Name != null)
            {
                bw.Write((Int16)23);
                bw.Write(this.Name);
            }
            {
                bw.Write((Int16)24);
                bw.Write(this.Order);
            }
            if (this.Parameters != null && (this.Parameters.Count > 0 || (this.Parameters.RemovedIds != null && this.Parameters.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)25);
                Int32 count = this.Parameters != null ? this.Parameters.Count : 0;
                Int32 cntRemoved = (this.Parameters != null && this.Parameters.RemovedIds != null) ? this.Parameters.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(cntRemoved);
                for (Int32 i = 0; i < count; i++)
                {
                    this.Parameters[i].SerializeToBinary(bw);
                }

                for (Int32 i = 0; i < cntRemoved; i++)
                {
                    bw.Write(this.Parameters.RemovedIds[i]);
                }
            }
            if (this.ReleaseName != null)
            {
                bw.Write((Int16)28);
                bw.Write(this.ReleaseName);
            }
            if (this.Scope != null)
            {
                bw.Write((Int16)29);
                bw.Write(((Int32)(ProcedureProfileScopeEnum)this.Scope));
            }
            if (this.ScreenCode != null)
            {
                bw.Write((Int16)30);
                bw.Write(this.ScreenCode);
            }
            if (this.SentenceCode != null)
            {
                bw.Write((Int16)31);
                bw.Write(this.SentenceCode);
            }
            if (this.SubItems != null && (this.SubItems.Count > 0 || (this.SubItems.RemovedIds != null && this.SubItems.RemovedIds.Count > 0)))
            {
                bw.Write((Int16)32);
                Int32 count = this.SubItems != null ? this.SubItems.Count : 0;
                Int32 cntRemoved = (this.SubItems != null && this.SubItems.RemovedIds != null) ? this.SubItems.RemovedIds.Count : 0;
                bw.Write(count);
                bw.Write(cntRemoved);
                for (Int32 i = 0; i < count; i++)
                {
                    this.SubItems[i].SerializeToBinary(bw);
                }

                for (Int32 i = 0; i < cntRemoved; i++)
                {
                    bw.Write(this.SubItems.RemovedIds[i]);
                }
            }
            {
                bw.Write((Int16)33);
                bw.Write(((Int32)(MenuItemTypeEnum)this.Type));
            }
            if (this.Url != null)
            {
                bw.Write((Int16)34);
                bw.Write(this.Url);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (Int16 schemaCode = br.ReadInt16(); schemaCode != END_OF_OBJECT_SERIALIZATION_TOKEN && schemaCode != END_OF_SERIALIZATION_STREAM_TOKEN; schemaCode = br.ReadInt16())
            {
                if (schemaCode == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if (schemaCode == 1)
                {
                    this.ActionName = br.ReadString();
                }
                else if (schemaCode == 7)
                {
                    this.Checked = br.ReadBoolean();
                }
                else if (schemaCode == 16)
                {
                    this.Default = br.ReadBoolean();
                }
                else if (schemaCode == 17)
                {
                    this.Description = br.ReadString();
                }
                else if (schemaCode == 18)
                {
                    this.DescriptionSentenceCode = br.ReadString();
                }
                else if (schemaCode == 19)
                {
                    this.FallBackLabel = br.ReadString();
                }
                else if (schemaCode == 21)
                {
                    this.ImageSource = br.ReadString();
                }
                else if (schemaCode == 22)
                {
                    this.IsProcedureProfileSentenceCode = br.ReadBoolean();
                }
                else if (schemaCode == 23)
                {
                    this.Name = br.ReadString();
                }
                else if (schemaCode == 24)
                {
                    this.Order = br.ReadInt32();
                }
                else if (schemaCode == 25)
                {
                     Int32 count = br.ReadInt32();
                     Int32 cntRemoved = br.ReadInt32();
                     this.Parameters = new EntityList<MenuItemParameter>(count);
                     for (Int32 i = 0; i < count; i++)
                     {
                         this.Parameters.Add(BaseEntityDeserializer.DeserializeFromBinary<MenuItemParameter>(br));
                     }

                     for (Int32 i = 0; i < cntRemoved; i++)
                     {
                         this.Parameters.RemovedIds.Add(br.ReadInt64());
                     }
                }
                else if (schemaCode == 28)
                {
                    this.ReleaseName = br.ReadString();
                }
                else if (schemaCode == 29)
                {
                    this.Scope = ((ProcedureProfileScopeEnum)(br.ReadInt32()));
                }
                else if (schemaCode == 30)
                {
                    this.ScreenCode = br.ReadString();
                }
                else if (schemaCode == 31)
                {
                    this.SentenceCode = br.ReadString();
                }
                else if (schemaCode == 32)
                {
                     Int32 count = br.ReadInt32();
                     Int32 cntRemoved = br.ReadInt32();
                     this.SubItems = new EntityList<MenuItem>(count);
                     for (Int32 i = 0; i < count; i++)
                     {
                         this.SubItems.Add(BaseEntityDeserializer.DeserializeFromBinary<MenuItem>(br));
                     }

                     for (Int32 i = 0; i < cntRemoved; i++)
                     {
                         this.SubItems.RemovedIds.Add(br.ReadInt64());
                     }
                }
                else if (schemaCode == 33)
                {
                    this.Type = ((MenuItemTypeEnum)(br.ReadInt32()));
                }
                else if (schemaCode == 34)
                {
                    this.Url = br.ReadString();
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, @"ActionName"))
            {
                if(this.ActionName != null) 
                {
                    writer.WriteAttributeString(attributeName, this.ActionName.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Checked"))
            {
                writer.WriteAttributeString(attributeName, this.Checked.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Default"))
            {
                writer.WriteAttributeString(attributeName, this.Default.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Description"))
            {
                if(this.Description != null) 
                {
                    writer.WriteAttributeString(attributeName, this.Description.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"DescriptionSentenceCode"))
            {
                if(this.DescriptionSentenceCode != null) 
                {
                    writer.WriteAttributeString(attributeName, this.DescriptionSentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"FallBackLabel"))
            {
                if(this.FallBackLabel != null) 
                {
                    writer.WriteAttributeString(attributeName, this.FallBackLabel.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ImageSource"))
            {
                if(this.ImageSource != null) 
                {
                    writer.WriteAttributeString(attributeName, this.ImageSource.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"IsProcedureProfileSentenceCode"))
            {
                if(this.IsProcedureProfileSentenceCode != null) 
                {
                    writer.WriteAttributeString(attributeName, this.IsProcedureProfileSentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Name"))
            {
                if(this.Name != null) 
                {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Order"))
            {
                writer.WriteAttributeString(attributeName, this._Order.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Parameters"))
            {
                if(this.Parameters != null && this.Parameters.Count > 0) 
                {
                    writer.WriteAttributeString(attributeName, this.Parameters.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ReleaseName"))
            {
                if(this.ReleaseName != null) 
                {
                    writer.WriteAttributeString(attributeName, this.ReleaseName.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Scope"))
            {
                if(this.Scope != null) 
                {
                    writer.WriteAttributeString(attributeName, this.Scope.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ScreenCode"))
            {
                if(this.ScreenCode != null) 
                {
                    writer.WriteAttributeString(attributeName, this.ScreenCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"SentenceCode"))
            {
                if(this.SentenceCode != null) 
                {
                    writer.WriteAttributeString(attributeName, this.SentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"SubItems"))
            {
                if(this.SubItems != null && this.SubItems.Count > 0) 
                {
                    writer.WriteAttributeString(attributeName, this.SubItems.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Type"))
            {
                writer.WriteAttributeString(attributeName, this.Type.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Url"))
            {
                if(this.Url != null) 
                {
                    writer.WriteAttributeString(attributeName, this.Url.ToString());
                }
                return;
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, @"ActionName"))
            {
                if(this.ActionName != null) 
                {
                    writer.WriteAttributeString(attributeName, this.ActionName.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Checked"))
            {
                writer.WriteAttributeString(attributeName, this.Checked.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Default"))
            {
                writer.WriteAttributeString(attributeName, this.Default.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Description"))
            {
                if(this.Description != null) 
                {
                    writer.WriteAttributeString(attributeName, this.Description.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"DescriptionSentenceCode"))
            {
                if(this.DescriptionSentenceCode != null) 
                {
                    writer.WriteAttributeString(attributeName, this.DescriptionSentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"FallBackLabel"))
            {
                if(this.FallBackLabel != null) 
                {
                    writer.WriteAttributeString(attributeName, this.FallBackLabel.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ImageSource"))
            {
                if(this.ImageSource != null) 
                {
                    writer.WriteAttributeString(attributeName, this.ImageSource.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"IsProcedureProfileSentenceCode"))
            {
                if(this.IsProcedureProfileSentenceCode != null) 
                {
                    writer.WriteAttributeString(attributeName, this.IsProcedureProfileSentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Name"))
            {
                if(this.Name != null) 
                {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Order"))
            {
                writer.WriteAttributeString(attributeName, this._Order.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Parameters"))
            {
                if(this.Parameters != null && this.Parameters.Count > 0) 
                {
                    writer.WriteAttributeString(attributeName, this.Parameters.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ReleaseName"))
            {
                if(this.ReleaseName != null) 
                {
                    writer.WriteAttributeString(attributeName, this.ReleaseName.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Scope"))
            {
                if(this.Scope != null) 
                {
                    writer.WriteAttributeString(attributeName, this.Scope.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ScreenCode"))
            {
                if(this.ScreenCode != null) 
                {
                    writer.WriteAttributeString(attributeName, this.ScreenCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"SentenceCode"))
            {
                if(this.SentenceCode != null) 
                {
                    writer.WriteAttributeString(attributeName, this.SentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"SubItems"))
            {
                if(this.SubItems != null && this.SubItems.Count > 0) 
                {
                    writer.WriteAttributeString(attributeName, this.SubItems.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Type"))
            {
                writer.WriteAttributeString(attributeName, this.Type.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Url"))
            {
                if(this.Url != null) 
                {
                    writer.WriteAttributeString(attributeName, this.Url.ToString());
                }
                return;
            }
        }

        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, @"ActionName"))
            {
                if(this.ActionName != null) 
                {
                    writer.WriteElementString(elementName, this.ActionName.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Checked"))
            {
                writer.WriteElementString(elementName, this.Checked.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Default"))
            {
                writer.WriteElementString(elementName, this.Default.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Description"))
            {
                if(this.Description != null) 
                {
                    writer.WriteElementString(elementName, this.Description.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"DescriptionSentenceCode"))
            {
                if(this.DescriptionSentenceCode != null) 
                {
                    writer.WriteElementString(elementName, this.DescriptionSentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"FallBackLabel"))
            {
                if(this.FallBackLabel != null) 
                {
                    writer.WriteElementString(elementName, this.FallBackLabel.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ImageSource"))
            {
                if(this.ImageSource != null) 
                {
                    writer.WriteElementString(elementName, this.ImageSource.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"IsProcedureProfileSentenceCode"))
            {
                if(this.IsProcedureProfileSentenceCode != null) 
                {
                    writer.WriteElementString(elementName, this.IsProcedureProfileSentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Name"))
            {
                if(this.Name != null) 
                {
                    writer.WriteElementString(elementName, this.Name.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Order"))
            {
                writer.WriteElementString(elementName, this.Order.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Parameters"))
            {
                if(this.Parameters != null && this.Parameters.Count > 0) 
                {
                    writer.WriteStartElement(elementName);
                    this.Parameters.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                }
                return;
            }
            if (string.Equals(fieldName, @"ReleaseName"))
            {
                if(this.ReleaseName != null) 
                {
                    writer.WriteElementString(elementName, this.ReleaseName.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Scope"))
            {
                if(this.Scope != null) 
                {
                    writer.WriteElementString(elementName, this.Scope.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ScreenCode"))
            {
                if(this.ScreenCode != null) 
                {
                    writer.WriteElementString(elementName, this.ScreenCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"SentenceCode"))
            {
                if(this.SentenceCode != null) 
                {
                    writer.WriteElementString(elementName, this.SentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"SubItems"))
            {
                if(this.SubItems != null && this.SubItems.Count > 0) 
                {
                    writer.WriteStartElement(elementName);
                    this.SubItems.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                }
                return;
            }
            if (string.Equals(fieldName, @"Type"))
            {
                writer.WriteElementString(elementName, this.Type.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Url"))
            {
                if(this.Url != null) 
                {
                    writer.WriteElementString(elementName, this.Url.ToString());
                }
                return;
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, @"ActionName"))
            {
                if(this.ActionName != null) 
                {
                    writer.WriteElementString(elementName, this.ActionName.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Checked"))
            {
                writer.WriteElementString(elementName, this.Checked.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Default"))
            {
                writer.WriteElementString(elementName, this.Default.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Description"))
            {
                if(this.Description != null) 
                {
                    writer.WriteElementString(elementName, this.Description.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"DescriptionSentenceCode"))
            {
                if(this.DescriptionSentenceCode != null) 
                {
                    writer.WriteElementString(elementName, this.DescriptionSentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"FallBackLabel"))
            {
                if(this.FallBackLabel != null) 
                {
                    writer.WriteElementString(elementName, this.FallBackLabel.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ImageSource"))
            {
                if(this.ImageSource != null) 
                {
                    writer.WriteElementString(elementName, this.ImageSource.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"IsProcedureProfileSentenceCode"))
            {
                if(this.IsProcedureProfileSentenceCode != null) 
                {
                    writer.WriteElementString(elementName, this.IsProcedureProfileSentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Name"))
            {
                if(this.Name != null) 
                {
                    writer.WriteElementString(elementName, this.Name.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Order"))
            {
                writer.WriteElementString(elementName, this.Order.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Parameters"))
            {
                if(this.Parameters != null && this.Parameters.Count > 0) 
                {
                    writer.WriteStartElement(elementName);
                    this.Parameters.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                }
                return;
            }
            if (string.Equals(fieldName, @"ReleaseName"))
            {
                if(this.ReleaseName != null) 
                {
                    writer.WriteElementString(elementName, this.ReleaseName.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"Scope"))
            {
                if(this.Scope != null) 
                {
                    writer.WriteElementString(elementName, this.Scope.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"ScreenCode"))
            {
                if(this.ScreenCode != null) 
                {
                    writer.WriteElementString(elementName, this.ScreenCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"SentenceCode"))
            {
                if(this.SentenceCode != null) 
                {
                    writer.WriteElementString(elementName, this.SentenceCode.ToString());
                }
                return;
            }
            if (string.Equals(fieldName, @"SubItems"))
            {
                if(this.SubItems != null && this.SubItems.Count > 0) 
                {
                    writer.WriteStartElement(elementName);
                    this.SubItems.ToXml(writer, elemConfig);
                    writer.WriteEndElement();
                }
                return;
            }
            if (string.Equals(fieldName, @"Type"))
            {
                writer.WriteElementString(elementName, this.Type.ToString());
                return;
            }
            if (string.Equals(fieldName, @"Url"))
            {
                if(this.Url != null) 
                {
                    writer.WriteElementString(elementName, this.Url.ToString());
                }
                return;
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, @"ActionName"))
            {
                reader.Read();
                this.ActionName = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"Checked"))
            {
                reader.Read();
                this.Checked = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"Default"))
            {
                reader.Read();
                this.Default = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"Description"))
            {
                reader.Read();
                this.Description = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"DescriptionSentenceCode"))
            {
                reader.Read();
                this.DescriptionSentenceCode = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"FallBackLabel"))
            {
                reader.Read();
                this.FallBackLabel = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"ImageSource"))
            {
                reader.Read();
                this.ImageSource = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"IsProcedureProfileSentenceCode"))
            {
                reader.Read();
                this.IsProcedureProfileSentenceCode = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"Name"))
            {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"Order"))
            {
                reader.Read();
                this.Order = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"Parameters"))
            {
                this.Parameters = new EntityList<MenuItemParameter>(reader, elemConfig);
                return;
            }
            if (string.Equals(fieldName, @"ReleaseName"))
            {
                reader.Read();
                this.ReleaseName = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"Scope"))
            {
                reader.Read();
                this.Scope = (ProcedureProfileScopeEnum)Enum.Parse(typeof(ProcedureProfileScopeEnum), reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"ScreenCode"))
            {
                reader.Read();
                this.ScreenCode = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"SentenceCode"))
            {
                reader.Read();
                this.SentenceCode = reader.Value;
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"SubItems"))
            {
                this.SubItems = new EntityList<MenuItem>(reader, elemConfig);
                return;
            }
            if (string.Equals(fieldName, @"Type"))
            {
                reader.Read();
                this.Type = (MenuItemTypeEnum)Enum.Parse(typeof(MenuItemTypeEnum), reader.Value);
                reader.Read();
                return;
            }
            if (string.Equals(fieldName, @"Url"))
            {
                reader.Read();
                this.Url = reader.Value;
                reader.Read();
                return;
            }
        }

        public override void SetFieldValue(string fieldName, String fieldValue)
        {
            if(string.Equals(fieldName, @"ActionName"))
            {
                this._ActionName = fieldValue;
                return;
            }
            if(string.Equals(fieldName, @"Checked"))
            {
                this._Checked = Convert.ToBoolean(fieldValue);
                return;
            }
            if(string.Equals(fieldName, @"Default"))
            {
                this._Default = Convert.ToBoolean(fieldValue);
                return;
            }
            if(string.Equals(fieldName, @"Description"))
            {
                this._Description = fieldValue;
                return;
            }
            if(string.Equals(fieldName, @"DescriptionSentenceCode"))
            {
                this._DescriptionSentenceCode = fieldValue;
                return;
            }
            if(string.Equals(fieldName, @"FallBackLabel"))
            {
                this._FallBackLabel = fieldValue;
                return;
            }
            if(string.Equals(fieldName, @"ImageSource"))
            {
                this._ImageSource = fieldValue;
                return;
            }
            if(string.Equals(fieldName, @"IsProcedureProfileSentenceCode"))
            {
                this._IsProcedureProfileSentenceCode = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
                return;
            }
            if(string.Equals(fieldName, @"Name"))
            {
                this._Name = fieldValue;
                return;
            }
            if(string.Equals(fieldName, @"Order"))
            {
                this._Order = Convert.ToInt32(fieldValue);
                return;
            }
            if(string.Equals(fieldName, @"Parameters"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"Parameters\" from a String because its not supported!");
            }
            if(string.Equals(fieldName, @"ReleaseName"))
            {
                this._ReleaseName = fieldValue;
                return;
            }
            if(string.Equals(fieldName, @"Scope"))
            {
                this._Scope = (ProcedureProfileScopeEnum)Enum.Parse(typeof(ProcedureProfileScopeEnum), fieldValue);
                return;
            }
            if(string.Equals(fieldName, @"ScreenCode"))
            {
                this._ScreenCode = fieldValue;
                return;
            }
            if(string.Equals(fieldName, @"SentenceCode"))
            {
                this._SentenceCode = fieldValue;
                return;
            }
            if(string.Equals(fieldName, @"SubItems"))
            {
                throw new NotSupportedException("Cannot set the value of the composition field named \"SubItems\" from a String because its not supported!");
            }
            if(string.Equals(fieldName, @"Type"))
            {
                this._Type = (MenuItemTypeEnum)Enum.Parse(typeof(MenuItemTypeEnum), fieldValue);
                return;
            }
            if(string.Equals(fieldName, @"Url"))
            {
                this._Url = fieldValue;
                return;
            }
        }

        public override void SetAggregationValue(String fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", @fieldName));
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> infoList = new List<AggregationPropertyInformation>();

            return infoList;
        }

        public override void MarkCompositionsNew(bool deep)
        {
            foreach (var item in this.Parameters)
            {
                item.MarkNew(deep);
            }
            foreach (var item in this.SubItems)
            {
                item.MarkNew(deep);
            }
        }

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig ret = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();
                        ret.AddFieldSerialization(@"Id", attrConfig);
                        ret.AddFieldSerialization(@"VersionNumber", attrConfig);
                        ret.AddFieldSerialization(@"ActionName", attrConfig);
                        ret.AddFieldSerialization(@"Checked", attrConfig);
                        ret.AddFieldSerialization(@"Default", attrConfig);
                        ret.AddFieldSerialization(@"Description", attrConfig);
                        ret.AddFieldSerialization(@"DescriptionSentenceCode", attrConfig);
                        ret.AddFieldSerialization(@"FallBackLabel", attrConfig);
                        ret.AddFieldSerialization(@"ImageSource", attrConfig);
                        ret.AddFieldSerialization(@"IsProcedureProfileSentenceCode", attrConfig);
                        ret.AddFieldSerialization(@"Name", attrConfig);
                        ret.AddFieldSerialization(@"Order", attrConfig);
                        ret.AddFieldSerialization(@"Parameters", elemConfig);
                        ret.AddFieldSerialization(@"ReleaseName", attrConfig);
                        ret.AddFieldSerialization(@"Scope", attrConfig);
                        ret.AddFieldSerialization(@"ScreenCode", attrConfig);
                        ret.AddFieldSerialization(@"SentenceCode", attrConfig);
                        ret.AddFieldSerialization(@"SubItems", elemConfig);
                        ret.AddFieldSerialization(@"Type", attrConfig);
                        ret.AddFieldSerialization(@"Url", attrConfig);
                        _defaultXmlConfig = ret;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        public override bool Equals(object other)
        {
            return other is MenuItem && this.Equals((MenuItem)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Deep compare this instance to another MenuItem,
        /// according to specific compare options for the entity.
        /// </summary>
        /// <param name="other">Instance to compare to.</param>
        /// <param name="compareOptionsList">Options for the compare</param>
        /// <returns>True if equals (attributes with same values) false otherwise.</returns>
        public bool Equals(MenuItem other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Deep compare this instance to another MenuItem,
        /// according to specific compare options for the entity allowing use of a delegate
        /// to decide if two sub objects should be compared or considered equal.
        /// </summary>
        /// <param name="other">Instance to compare to.</param>
        /// <param name="compareOptionsList">Options for the compare</param>
        /// <param name="compareHandler"> Handler delegate that will be invoked for the comparison of two objects, in order to test if these should be compared in detail or not.
        /// If this parameter is null or it returns TRUE, the objects will be compared in detail. If it returns FALSE, the two objects will be considered equal
        /// and will not be compared in detail.
        /// </param>
        /// <returns>True if equals (attributes with same values) false otherwise.</returns>
        public bool Equals(MenuItem other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {            
            Boolean equals = true;           
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareAllFields = compareOptions == null || compareOptions.CompareAllValues;

                    if (equals)
                    {
                        // Individual compare of the value for field ActionName
                        if (compareOptions == null || compareOptions.ShouldCompare("ActionName"))
                        {
                            if (other.ActionName == null && this.ActionName == null)
                            {
                                equals = true;
                            }
                            else if (this.ActionName != null && other.ActionName != null)
                            {
                                equals = this.ActionName.Equals(other.ActionName);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field ApplicationUserProfileExcludedMenuItemsId
                        if (compareOptions == null || compareOptions.ShouldCompare("ApplicationUserProfileExcludedMenuItems"))
                        {
                            if ((other.ApplicationUserProfileExcludedMenuItemsId == null && this.ApplicationUserProfileExcludedMenuItemsId == null))
                            {
                                equals = true;
                            }
                            else if (this.ApplicationUserProfileExcludedMenuItemsId != null && other.ApplicationUserProfileExcludedMenuItemsId != null)
                            {
                                equals = this.ApplicationUserProfileExcludedMenuItemsId.Equals(other.ApplicationUserProfileExcludedMenuItemsId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field ApplicationUserProfileIncludedMenuItemsId
                        if (compareOptions == null || compareOptions.ShouldCompare("ApplicationUserProfileIncludedMenuItems"))
                        {
                            if ((other.ApplicationUserProfileIncludedMenuItemsId == null && this.ApplicationUserProfileIncludedMenuItemsId == null))
                            {
                                equals = true;
                            }
                            else if (this.ApplicationUserProfileIncludedMenuItemsId != null && other.ApplicationUserProfileIncludedMenuItemsId != null)
                            {
                                equals = this.ApplicationUserProfileIncludedMenuItemsId.Equals(other.ApplicationUserProfileIncludedMenuItemsId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field ApplicationUserProfileQuickAccessLinksId
                        if (compareOptions == null || compareOptions.ShouldCompare("ApplicationUserProfileQuickAccessLinks"))
                        {
                            if ((other.ApplicationUserProfileQuickAccessLinksId == null && this.ApplicationUserProfileQuickAccessLinksId == null))
                            {
                                equals = true;
                            }
                            else if (this.ApplicationUserProfileQuickAccessLinksId != null && other.ApplicationUserProfileQuickAccessLinksId != null)
                            {
                                equals = this.ApplicationUserProfileQuickAccessLinksId.Equals(other.ApplicationUserProfileQuickAccessLinksId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field ApplicationUserProfileTopMenuItemsId
                        if (compareOptions == null || compareOptions.ShouldCompare("ApplicationUserProfileTopMenuItems"))
                        {
                            if ((other.ApplicationUserProfileTopMenuItemsId == null && this.ApplicationUserProfileTopMenuItemsId == null))
                            {
                                equals = true;
                            }
                            else if (this.ApplicationUserProfileTopMenuItemsId != null && other.ApplicationUserProfileTopMenuItemsId != null)
                            {
                                equals = this.ApplicationUserProfileTopMenuItemsId.Equals(other.ApplicationUserProfileTopMenuItemsId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Checked
                        if (compareOptions == null || compareOptions.ShouldCompare("Checked"))
                        {
                            equals = this.Checked.Equals(other.Checked);
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field ConfigurationId
                        if (compareOptions == null || compareOptions.ShouldCompare("Configuration"))
                        {
                            if ((other.ConfigurationId == null && this.ConfigurationId == null))
                            {
                                equals = true;
                            }
                            else if (this.ConfigurationId != null && other.ConfigurationId != null)
                            {
                                equals = this.ConfigurationId.Equals(other.ConfigurationId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Default
                        if (compareOptions == null || compareOptions.ShouldCompare("Default"))
                        {
                            equals = this.Default.Equals(other.Default);
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Description
                        if (compareOptions == null || compareOptions.ShouldCompare("Description"))
                        {
                            if (other.Description == null && this.Description == null)
                            {
                                equals = true;
                            }
                            else if (this.Description != null && other.Description != null)
                            {
                                equals = this.Description.Equals(other.Description);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field DescriptionSentenceCode
                        if (compareOptions == null || compareOptions.ShouldCompare("DescriptionSentenceCode"))
                        {
                            if (other.DescriptionSentenceCode == null && this.DescriptionSentenceCode == null)
                            {
                                equals = true;
                            }
                            else if (this.DescriptionSentenceCode != null && other.DescriptionSentenceCode != null)
                            {
                                equals = this.DescriptionSentenceCode.Equals(other.DescriptionSentenceCode);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field FallBackLabel
                        if (compareOptions == null || compareOptions.ShouldCompare("FallBackLabel"))
                        {
                            if (other.FallBackLabel == null && this.FallBackLabel == null)
                            {
                                equals = true;
                            }
                            else if (this.FallBackLabel != null && other.FallBackLabel != null)
                            {
                                equals = this.FallBackLabel.Equals(other.FallBackLabel);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Id
                        if (compareAllFields)
                        {
                            if (compareOptions == null || compareOptions.ShouldCompare("Id"))
                            {
                                equals = this.Id.Equals(other.Id);
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field ImageSource
                        if (compareOptions == null || compareOptions.ShouldCompare("ImageSource"))
                        {
                            if (other.ImageSource == null && this.ImageSource == null)
                            {
                                equals = true;
                            }
                            else if (this.ImageSource != null && other.ImageSource != null)
                            {
                                equals = this.ImageSource.Equals(other.ImageSource);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field IsProcedureProfileSentenceCode
                        if (compareOptions == null || compareOptions.ShouldCompare("IsProcedureProfileSentenceCode"))
                        {
                            if ((other.IsProcedureProfileSentenceCode == null && this.IsProcedureProfileSentenceCode == null))
                            {
                                equals = true;
                            }
                            else if (this.IsProcedureProfileSentenceCode != null && other.IsProcedureProfileSentenceCode != null)
                            {
                                equals = this.IsProcedureProfileSentenceCode.Equals(other.IsProcedureProfileSentenceCode);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Name
                        if (compareOptions == null || compareOptions.ShouldCompare("Name"))
                        {
                            if (other.Name == null && this.Name == null)
                            {
                                equals = true;
                            }
                            else if (this.Name != null && other.Name != null)
                            {
                                equals = this.Name.Equals(other.Name);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Order
                        if (compareOptions == null || compareOptions.ShouldCompare("Order"))
                        {
                            equals = this.Order.Equals(other.Order);
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Parameters
                        if (compareOptions == null || compareOptions.ShouldCompare("Parameters"))
                        {
                            if (other.Parameters == null && this.Parameters == null)
                            {
                                equals = true;
                            }
                            else if (this.Parameters != null && other.Parameters != null)
                            {
                                if (this.Parameters.Count == other.Parameters.Count)
                                {
                                    for (int i = 0; equals && i < this.Parameters.Count; i++)
                                    {
                                        if (this.Parameters[i] == null && other.Parameters[i] == null)
                                        {
                                            equals = true;
                                        }
                                        else if (this.Parameters[i] != null && other.Parameters[i] != null)
                                        {
                                            equals = this.Parameters[i].Equals(other.Parameters[i], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            equals = false;
                                        }
                                    }
                                }
                                else
                                {
                                    equals = false;
                                }
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field ParentItemId
                        if (compareOptions == null || compareOptions.ShouldCompare("ParentItem"))
                        {
                            if ((other.ParentItemId == null && this.ParentItemId == null))
                            {
                                equals = true;
                            }
                            else if (this.ParentItemId != null && other.ParentItemId != null)
                            {
                                equals = this.ParentItemId.Equals(other.ParentItemId);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field ReleaseName
                        if (compareOptions == null || compareOptions.ShouldCompare("ReleaseName"))
                        {
                            if (other.ReleaseName == null && this.ReleaseName == null)
                            {
                                equals = true;
                            }
                            else if (this.ReleaseName != null && other.ReleaseName != null)
                            {
                                equals = this.ReleaseName.Equals(other.ReleaseName);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Scope
                        if (compareOptions == null || compareOptions.ShouldCompare("Scope"))
                        {
                            if ((other.Scope == null && this.Scope == null))
                            {
                                equals = true;
                            }
                            else if (this.Scope != null && other.Scope != null)
                            {
                                equals = this.Scope.Equals(other.Scope);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field ScreenCode
                        if (compareOptions == null || compareOptions.ShouldCompare("ScreenCode"))
                        {
                            if (other.ScreenCode == null && this.ScreenCode == null)
                            {
                                equals = true;
                            }
                            else if (this.ScreenCode != null && other.ScreenCode != null)
                            {
                                equals = this.ScreenCode.Equals(other.ScreenCode);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field SentenceCode
                        if (compareOptions == null || compareOptions.ShouldCompare("SentenceCode"))
                        {
                            if (other.SentenceCode == null && this.SentenceCode == null)
                            {
                                equals = true;
                            }
                            else if (this.SentenceCode != null && other.SentenceCode != null)
                            {
                                equals = this.SentenceCode.Equals(other.SentenceCode);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field SubItems
                        if (compareOptions == null || compareOptions.ShouldCompare("SubItems"))
                        {
                            if (other.SubItems == null && this.SubItems == null)
                            {
                                equals = true;
                            }
                            else if (this.SubItems != null && other.SubItems != null)
                            {
                                if (this.SubItems.Count == other.SubItems.Count)
                                {
                                    for (int i = 0; equals && i < this.SubItems.Count; i++)
                                    {
                                        if (this.SubItems[i] == null && other.SubItems[i] == null)
                                        {
                                            equals = true;
                                        }
                                        else if (this.SubItems[i] != null && other.SubItems[i] != null)
                                        {
                                            equals = this.SubItems[i].Equals(other.SubItems[i], compareOptionsList, compareHandler);
                                        }
                                        else
                                        {
                                            equals = false;
                                        }
                                    }
                                }
                                else
                                {
                                    equals = false;
                                }
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Type
                        if (compareOptions == null || compareOptions.ShouldCompare("Type"))
                        {
                            equals = this.Type.Equals(other.Type);
                        }
                    }

                    if (equals)
                    {
                        // Individual compare of the value for field Url
                        if (compareOptions == null || compareOptions.ShouldCompare("Url"))
                        {
                            if (other.Url == null && this.Url == null)
                            {
                                equals = true;
                            }
                            else if (this.Url != null && other.Url != null)
                            {
                                equals = this.Url.Equals(other.Url);
                            }
                            else
                            {
                                equals = false;
                            }
                        }
                    }
                }
                else
                {
                    // "other" is null so the instances are considered different
                    equals = false;
                }
            }

            return equals;
        }

        /// <summary>
        /// Gets the repository for this instance
        /// </summary>
        public override Repository GetRepository()
        {
            return MenuItem.Repository;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            MenuItem updated = (MenuItem)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
            {
                foreach (string propName in this.DirtyProperties.Keys)
                {
                    switch (propName)
                    {
                        case @"ActionName":
                            if (!object.Equals(this.GetPersistenceValue("ActionName"), updated.ActionName))
                                return false;
                            break;
                        case @"Checked":
                            if (!object.Equals(this.GetPersistenceValue("Checked"), updated.Checked))
                                return false;
                            break;
                        case @"Default":
                            if (!object.Equals(this.GetPersistenceValue("Default"), updated.Default))
                                return false;
                            break;
                        case @"Description":
                            if (!object.Equals(this.GetPersistenceValue("Description"), updated.Description))
                                return false;
                            break;
                        case @"DescriptionSentenceCode":
                            if (!object.Equals(this.GetPersistenceValue("DescriptionSentenceCode"), updated.DescriptionSentenceCode))
                                return false;
                            break;
                        case @"FallBackLabel":
                            if (!object.Equals(this.GetPersistenceValue("FallBackLabel"), updated.FallBackLabel))
                                return false;
                            break;
                        case @"ImageSource":
                            if (!object.Equals(this.GetPersistenceValue("ImageSource"), updated.ImageSource))
                                return false;
                            break;
                        case @"IsProcedureProfileSentenceCode":
                            if (!object.Equals(this.GetPersistenceValue("IsProcedureProfileSentenceCode"), updated.IsProcedureProfileSentenceCode))
                                return false;
                            break;
                        case @"Name":
                            if (!object.Equals(this.GetPersistenceValue("Name"), updated.Name))
                                return false;
                            break;
                        case @"Order":
                            if (!object.Equals(this.GetPersistenceValue("Order"), updated.Order))
                                return false;
                            break;
                        case @"ReleaseName":
                            if (!object.Equals(this.GetPersistenceValue("ReleaseName"), updated.ReleaseName))
                                return false;
                            break;
                        case @"Scope":
                            if (!object.Equals(this.GetPersistenceValue("Scope"), updated.Scope))
                                return false;
                            break;
                        case @"ScreenCode":
                            if (!object.Equals(this.GetPersistenceValue("ScreenCode"), updated.ScreenCode))
                                return false;
                            break;
                        case @"SentenceCode":
                            if (!object.Equals(this.GetPersistenceValue("SentenceCode"), updated.SentenceCode))
                                return false;
                            break;
                        case @"Type":
                            if (!object.Equals(this.GetPersistenceValue("Type"), updated.Type))
                                return false;
                            break;
                        case @"Url":
                            if (!object.Equals(this.GetPersistenceValue("Url"), updated.Url))
                                return false;
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            MenuItem updated = (MenuItem)entity;

            if (!IsDirtyProperty("ActionName")) this.ActionName = updated.ActionName;
            if (!IsDirtyProperty("Checked")) this.Checked = updated.Checked;
            if (!IsDirtyProperty("Default")) this.Default = updated.Default;
            if (!IsDirtyProperty("Description")) this.Description = updated.Description;
            if (!IsDirtyProperty("DescriptionSentenceCode")) this.DescriptionSentenceCode = updated.DescriptionSentenceCode;
            if (!IsDirtyProperty("FallBackLabel")) this.FallBackLabel = updated.FallBackLabel;
            if (!IsDirtyProperty("ImageSource")) this.ImageSource = updated.ImageSource;
            if (!IsDirtyProperty("IsProcedureProfileSentenceCode")) this.IsProcedureProfileSentenceCode = updated.IsProcedureProfileSentenceCode;
            if (!IsDirtyProperty("Name")) this.Name = updated.Name;
            if (!IsDirtyProperty("Order")) this.Order = updated.Order;
            if (!IsDirtyProperty("ReleaseName")) this.ReleaseName = updated.ReleaseName;
            if (!IsDirtyProperty("Scope")) this.Scope = updated.Scope;
            if (!IsDirtyProperty("ScreenCode")) this.ScreenCode = updated.ScreenCode;
            if (!IsDirtyProperty("SentenceCode")) this.SentenceCode = updated.SentenceCode;
            if (!IsDirtyProperty("Type")) this.Type = updated.Type;
            if (!IsDirtyProperty("Url")) this.Url = updated.Url;
            this.VersionNumber = updated.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            if (this.SubItemsFilled)
            {
                foreach (MenuItem entity in this.SubItems)
                {
                    entity.IsDirty = false;
                    entity.AfterPersist();
                }
            }
            if (this.SubItemsRemovedIdsFilled && this.SubItems.RemovedIds != null)
            {
                this.SubItems.RemovedIds.Clear();
            }
        }

        /// <summary>
        /// Method responsible for actually filling the entity fields
        /// </summary>
        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);

            // Aggregation
            if (!dr.IsDBNull(dr.GetOrdinal("ApplicationUserProfileExcludedMenuItems")))
            {
                this._ApplicationUserProfileExcludedMenuItemsId = GetInt64(dr, "ApplicationUserProfileExcludedMenuItems");
            }
            // Aggregation
            if (!dr.IsDBNull(dr.GetOrdinal("ApplicationUserProfileIncludedMenuItems")))
            {
                this._ApplicationUserProfileIncludedMenuItemsId = GetInt64(dr, "ApplicationUserProfileIncludedMenuItems");
            }
            // Aggregation
            if (!dr.IsDBNull(dr.GetOrdinal("ApplicationUserProfileQuickAccessLinks")))
            {
                this._ApplicationUserProfileQuickAccessLinksId = GetInt64(dr, "ApplicationUserProfileQuickAccessLinks");
            }
            // Aggregation
            if (!dr.IsDBNull(dr.GetOrdinal("ApplicationUserProfileTopMenuItems")))
            {
                this._ApplicationUserProfileTopMenuItemsId = GetInt64(dr, "ApplicationUserProfileTopMenuItems");
            }
            // Aggregation
            if (!dr.IsDBNull(dr.GetOrdinal("Configuration")))
            {
                this._ConfigurationId = GetInt64(dr, "Configuration");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Description")))
            {
                this._Description = GetString(dr, "Description");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("FallBackLabel")))
            {
                this._FallBackLabel = GetString(dr, "FallBackLabel");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ImageSource")))
            {
                this._ImageSource = GetString(dr, "ImageSource");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
                this._Name = GetString(dr, "Name");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Order")))
            {
                this._Order = GetInt32(dr, "Order");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ParentItem")))
            {
                this._ParentItemId = GetInt64(dr, "ParentItem");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Scope")))
            {
                this._Scope = (ProcedureProfileScopeEnum)GetInt32(dr, "Scope");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ScreenCode")))
            {
                this._ScreenCode = GetString(dr, "ScreenCode");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Type")))
            {
                this._Type = (MenuItemTypeEnum)GetInt32(dr, "Type");
            }
        }

        #endregion
        #region Indexation Methods

        public static bool IsIndexable
        {
			get
			{
				return false;
			}
        }
			
		#endregion

        #region Validation

        public  virtual void Validate()
        {
        }
		
		#endregion
  }

    #endregion
}
