using System;
using System.IO;
using System.Xml;
using System.Data;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Serialization;
using System.CodeDom.Compiler;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;




namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    /// <summary>
    /// The base class that was generated for the entity CustomQuery that represents the table/view CustomQuery.
    /// </summary>
    /// <remarks>
    /// WARNING: THIS CODE WAS GENERATED AUTOMATICALLY AND CHANGES MADE MANUALLY COULD BE REPLACED AT MODELVIEW OR ASSEMBLY REBUILD!
    /// A good practice is to make changes only in the Derived Class and in the Repository Class that can also be found in this Project inside fowlder "Custom"   
    /// </remarks>
    [Serializable]
    [BaseEntityMetaDataAttribute(TypeCode=(int)EntityTypeObjectsCode.CustomQueryCodeType, XmlElementName = CLASS_NAME)]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CustomQueryGenerated : BaseEntity
    {
        #region Constants

        /// <summary>
        /// Auto-generated constant for the Class Name.
        /// </summary>
        /// <remarks>
        /// Generator: BaseEntityClassCSharpHandler
        /// </remarks>
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Querybuilder.CustomQuery";

        /// <summary>
        /// Auto-generated constant for the Entity Name.
        /// </summary>
        /// <remarks>
        /// Generator: BaseEntityClassCSharpHandler
        /// </remarks>
        public const string ENTITY_NAME = @"CustomQuery";

        #endregion // Constants
		        
        #region Constructors

        /// <summary>
        /// Protected empty constructor.
        /// Makes sure that the default values are initialized and the specifities for the first open are called.
        /// </summary>       
		protected CustomQueryGenerated(): base()
		{
		}

        #endregion // Constructors

        #region Public Properties

		/// <summary>
		/// Returns the name of the class for this entity. 
		/// <remarks>
		/// Generator: BaseEntityClassCSharpHandler
		/// </remarks>
		/// </summary>
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}
		
		/// <summary>
		/// Returns the name of the entity that this class models. 
		/// <remarks>
		/// Generator: BaseEntityClassCSharpHandler
		/// </remarks>
		/// </summary>
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}

		/// <summary>
		/// Generated property Name that is propagated to and from the database
		/// <remarks>
		/// Generator: PropertyCSharpHandler
		/// </remarks>
		/// </summary>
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
		private string _Name;

		
		/// <summary>
		/// Generated property Description that is propagated to and from the database
		/// <remarks>
		/// Generator: PropertyCSharpHandler
		/// </remarks>
		/// </summary>
		public virtual string Description		
        {
			get
			{
				return _Description;
				
			}
			
			set
			{
				if (!CompareProperty(_Description, value))
				{
					AddPersistenceValue("Description", _Description);
					_Description = value;
				}
			}
		}
		private string _Description;

		
		/// <summary>
		/// Generated property QueryNQL that is propagated to and from the database
		/// <remarks>
		/// Generator: PropertyCSharpHandler
		/// </remarks>
		/// </summary>
		public virtual string QueryNQL		
        {
			get
			{
				return _QueryNQL;
				
			}
			
			set
			{
				if (!CompareProperty(_QueryNQL, value))
				{
					AddPersistenceValue("QueryNQL", _QueryNQL);
					_QueryNQL = value;
				}
			}
		}
		private string _QueryNQL;

		
		/// <summary>
		/// Generated property QuerySQL that is propagated to and from the database
		/// <remarks>
		/// Generator: PropertyCSharpHandler
		/// </remarks>
		/// </summary>
		public virtual string QuerySQL		
        {
			get
			{
				return _QuerySQL;
				
			}
			
			set
			{
				if (!CompareProperty(_QuerySQL, value))
				{
					AddPersistenceValue("QuerySQL", _QuerySQL);
					_QuerySQL = value;
				}
			}
		}
		private string _QuerySQL;

		
		/// <summary>
		/// Generated property SelectedColumns that is propagated to and from the database. It holds a EntityList of type Fenlalio.CommonLibrary.Entities.Querybuilder.SelectedColumn entities.
		/// <remarks>
		/// Generator: PolymorphicEntityListAggregationCSharpRule
		/// </remarks>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual EntityList<SelectedColumn> SelectedColumns
		{
			get
			{
				if (_SelectedColumns == null)
				{
					// If this is a lazy loaded field
					if(IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Cloned)
					{
						_SelectedColumns = new EntityList<SelectedColumn>(new List<SelectedColumn>(),0,int.MaxValue);
					}
					else
					if (Id > 0)
					{
						_SelectedColumns = SelectedColumnGenerated.Repository.ByCustomQuerySelectedColumns(this.Id);
						foreach(SelectedColumn t in _SelectedColumns)
						{
							t.CustomQuerySelectedColumns = (CustomQuery)this;
						}
					}
					
					this._SelectedColumns.AddedItem += OnSelectedColumnAddedToSelectedColumns;
					this._SelectedColumns.RemovedItem += OnSelectedColumnRemovedFromSelectedColumns;
				}
				return _SelectedColumns;
			}			
			set
			{
				if (this._SelectedColumns != value)
				{
					if (this._SelectedColumns != null)
					{
						this._SelectedColumns.AddedItem -= OnSelectedColumnAddedToSelectedColumns;
						this._SelectedColumns.RemovedItem -= OnSelectedColumnRemovedFromSelectedColumns;
						
						foreach(SelectedColumn t in _SelectedColumns)
						{
							t.CustomQuerySelectedColumns = null;
						}
					}
					
					this._SelectedColumns = value;
					
					if (this._SelectedColumns != null)
					{
						this._SelectedColumns.AddedItem += OnSelectedColumnAddedToSelectedColumns;
						this._SelectedColumns.RemovedItem += OnSelectedColumnRemovedFromSelectedColumns;
						
						foreach(SelectedColumn t in _SelectedColumns)
						{
							t.CustomQuerySelectedColumns = (CustomQuery)this;
						}
					}
				}
			}
		}
		private EntityList<SelectedColumn> _SelectedColumns;

		/// <summary>
		/// This handles when a item is added to SelectedColumns
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnSelectedColumnAddedToSelectedColumns(CustomListEventArgs<SelectedColumn> args)
		{
			args.Item.CustomQuerySelectedColumns = (CustomQuery)this;
		}
		/// <summary>
		/// This handles when a item is removed from SelectedColumns
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnSelectedColumnRemovedFromSelectedColumns(CustomListEventArgs<SelectedColumn> args)
		{
			args.Item.CustomQuerySelectedColumns = null;
		}

		/// <summary>
		/// Returns a boolean indicating whether the list held in the SelectedColumns property was already filled
		/// <remarks>
		/// Generator: PolymorphicEntityListAggregationCSharpRule
		/// </remarks>
		/// </summary>		
		public virtual bool SelectedColumnsFilled
		{
			get
			{
				return ((_SelectedColumns != null) && (_SelectedColumns.Count > 0));
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether the list of removed records has filled or not
		/// <remarks>
		/// Generator: PolymorphicEntityListAggregationCSharpRule
		/// </remarks>
		/// </summary>		
		public virtual bool SelectedColumnsRemovedIdsFilled
		{
			get
			{
				return ((_SelectedColumns != null) && (_SelectedColumns.RemovedIds.Count > 0));
			}
		}

		/// <summary>
		/// Generated property ResultColumns that is propagated to and from the database. It holds a EntityList of type Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn entities.
		/// <remarks>
		/// Generator: PolymorphicEntityListAggregationCSharpRule
		/// </remarks>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual EntityList<QueryResultColumn> ResultColumns
		{
			get
			{
				if (_ResultColumns == null)
				{
					// If this is a lazy loaded field
					if(IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Cloned)
					{
						_ResultColumns = new EntityList<QueryResultColumn>(new List<QueryResultColumn>(),0,int.MaxValue);
					}
					else
					if (Id > 0)
					{
						_ResultColumns = QueryResultColumnGenerated.Repository.ByCustomQueryResultColumns(this.Id);
						foreach(QueryResultColumn t in _ResultColumns)
						{
							t.CustomQueryResultColumns = (CustomQuery)this;
						}
					}
					
					this._ResultColumns.AddedItem += OnQueryResultColumnAddedToResultColumns;
					this._ResultColumns.RemovedItem += OnQueryResultColumnRemovedFromResultColumns;
				}
				return _ResultColumns;
			}			
			set
			{
				if (this._ResultColumns != value)
				{
					if (this._ResultColumns != null)
					{
						this._ResultColumns.AddedItem -= OnQueryResultColumnAddedToResultColumns;
						this._ResultColumns.RemovedItem -= OnQueryResultColumnRemovedFromResultColumns;
						
						foreach(QueryResultColumn t in _ResultColumns)
						{
							t.CustomQueryResultColumns = null;
						}
					}
					
					this._ResultColumns = value;
					
					if (this._ResultColumns != null)
					{
						this._ResultColumns.AddedItem += OnQueryResultColumnAddedToResultColumns;
						this._ResultColumns.RemovedItem += OnQueryResultColumnRemovedFromResultColumns;
						
						foreach(QueryResultColumn t in _ResultColumns)
						{
							t.CustomQueryResultColumns = (CustomQuery)this;
						}
					}
				}
			}
		}
		private EntityList<QueryResultColumn> _ResultColumns;

		/// <summary>
		/// This handles when a item is added to ResultColumns
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnQueryResultColumnAddedToResultColumns(CustomListEventArgs<QueryResultColumn> args)
		{
			args.Item.CustomQueryResultColumns = (CustomQuery)this;
		}
		/// <summary>
		/// This handles when a item is removed from ResultColumns
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnQueryResultColumnRemovedFromResultColumns(CustomListEventArgs<QueryResultColumn> args)
		{
			args.Item.CustomQueryResultColumns = null;
		}

		/// <summary>
		/// Returns a boolean indicating whether the list held in the ResultColumns property was already filled
		/// <remarks>
		/// Generator: PolymorphicEntityListAggregationCSharpRule
		/// </remarks>
		/// </summary>		
		public virtual bool ResultColumnsFilled
		{
			get
			{
				return ((_ResultColumns != null) && (_ResultColumns.Count > 0));
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether the list of removed records has filled or not
		/// <remarks>
		/// Generator: PolymorphicEntityListAggregationCSharpRule
		/// </remarks>
		/// </summary>		
		public virtual bool ResultColumnsRemovedIdsFilled
		{
			get
			{
				return ((_ResultColumns != null) && (_ResultColumns.RemovedIds.Count > 0));
			}
		}

		/// <summary>
		/// Generated property MainBomName that is propagated to and from the database
		/// <remarks>
		/// Generator: PropertyCSharpHandler
		/// </remarks>
		/// </summary>
		public virtual string MainBomName		
        {
			get
			{
				return _MainBomName;
				
			}
			
			set
			{
				if (!CompareProperty(_MainBomName, value))
				{
					AddPersistenceValue("MainBomName", _MainBomName);
					_MainBomName = value;
				}
			}
		}
		private string _MainBomName;

		
		/// <summary>
		/// Generated property Rules that is propagated to and from the database. It holds a EntityList of type Fenlalio.CommonLibrary.Entities.Querybuilder.WhereClause entities.
		/// <remarks>
		/// Generator: PolymorphicEntityListAggregationCSharpRule
		/// </remarks>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual EntityList<WhereClause> Rules
		{
			get
			{
				if (_Rules == null)
				{
					// If this is a lazy loaded field
					if(IsNew || Id <= 0 || RuntimeState == BaseEntityStateEnum.Cloned)
					{
						_Rules = new EntityList<WhereClause>(new List<WhereClause>(),0,int.MaxValue);
					}
					else
					if (Id > 0)
					{
						_Rules = WhereClauseGenerated.Repository.ByCustomQueryRules(this.Id);
						foreach(WhereClause t in _Rules)
						{
							t.CustomQueryRules = (CustomQuery)this;
						}
					}
					
					this._Rules.AddedItem += OnWhereClauseAddedToRules;
					this._Rules.RemovedItem += OnWhereClauseRemovedFromRules;
				}
				return _Rules;
			}			
			set
			{
				if (this._Rules != value)
				{
					if (this._Rules != null)
					{
						this._Rules.AddedItem -= OnWhereClauseAddedToRules;
						this._Rules.RemovedItem -= OnWhereClauseRemovedFromRules;
						
						foreach(WhereClause t in _Rules)
						{
							t.CustomQueryRules = null;
						}
					}
					
					this._Rules = value;
					
					if (this._Rules != null)
					{
						this._Rules.AddedItem += OnWhereClauseAddedToRules;
						this._Rules.RemovedItem += OnWhereClauseRemovedFromRules;
						
						foreach(WhereClause t in _Rules)
						{
							t.CustomQueryRules = (CustomQuery)this;
						}
					}
				}
			}
		}
		private EntityList<WhereClause> _Rules;

		/// <summary>
		/// This handles when a item is added to Rules
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnWhereClauseAddedToRules(CustomListEventArgs<WhereClause> args)
		{
			args.Item.CustomQueryRules = (CustomQuery)this;
		}
		/// <summary>
		/// This handles when a item is removed from Rules
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnWhereClauseRemovedFromRules(CustomListEventArgs<WhereClause> args)
		{
			args.Item.CustomQueryRules = null;
		}

		/// <summary>
		/// Returns a boolean indicating whether the list held in the Rules property was already filled
		/// <remarks>
		/// Generator: PolymorphicEntityListAggregationCSharpRule
		/// </remarks>
		/// </summary>		
		public virtual bool RulesFilled
		{
			get
			{
				return ((_Rules != null) && (_Rules.Count > 0));
			}
		}

		/// <summary>
		/// Returns a boolean indicating whether the list of removed records has filled or not
		/// <remarks>
		/// Generator: PolymorphicEntityListAggregationCSharpRule
		/// </remarks>
		/// </summary>		
		public virtual bool RulesRemovedIdsFilled
		{
			get
			{
				return ((_Rules != null) && (_Rules.RemovedIds.Count > 0));
			}
		}

		/// <summary>
		/// Generated property OrderBy that is propagated to and from the database. Its a composition reference to Fenlalio.CommonLibrary.Entities.Querybuilder.OrderByClause
		/// <remarks>
		/// Generator: CompositionEntityPropertyCSharpHandler
		/// </remarks>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual OrderByClause OrderBy
		{
			get
			{
				if (_OrderBy == null)
				{
					if(Id > 0 && RuntimeState != BaseEntityStateEnum.Cloned)
					{
						// If this is a lazy loaded field
						_OrderBy = OrderByClauseGenerated.Repository.ByCustomQueryOrderBy(this.Id);

						if (_OrderBy != null)
						{
							_OrderBy.CustomQueryOrderBy = (CustomQuery)this;
						}
					}
				}
				
				return _OrderBy;
			}
			
			set
			{
				if (this._OrderBy != value)
				{
					if (this._OrderBy != null)
					{
						_OrderBy.CustomQueryOrderBy = null;
					}
					
					this._OrderBy = value;

					if (this._OrderBy != null)
					{
						_OrderBy.CustomQueryOrderBy = (CustomQuery)this;
					}
				}
			}
		}
		private OrderByClause _OrderBy;

		/// <summary>
		/// Returns a boolean indicating whether the child entity is null or not. It does nor trigger a database query.
		/// <remarks>
		/// Generator: CompositionEntityPropertyCSharpHandler
		/// </remarks>
		/// </summary>		
		public virtual bool OrderByFilled
		{
			get
			{
				return (_OrderBy != null);
			}
		}
		
		/// <summary>
		/// Generated property FolderQuery that is propagated to and from the database. Its a aggregation reference to Fenlalio.CommonLibrary.Entities.Common.Folder
		/// <remarks>
		/// Generator: AggregationEntityPropertyCSharpHandler
		/// </remarks>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual Fenlalio.CommonLibrary.Entities.Common.Folder FolderQuery
		{
			get
			{
				if ((!(RuntimeState == BaseEntityStateEnum.Cloned)) && (_FolderQuery == null) && (_FolderQueryId != null) && (_FolderQueryId > 0))
				{
					// If this is a lazy loaded field
					_FolderQuery = Fenlalio.CommonLibrary.Entities.Common.FolderGenerated.Repository.GetById((long)_FolderQueryId);
				}
				return _FolderQuery;				
			}
			set
			{
				if (this._FolderQuery != value)
				{
					this._FolderQuery = value;
				}
				
				if (value == null)
				{
				    FolderQueryId = null;
				}
				else
				{
				    FolderQueryId = value.Id;
				}
			}
		}
		private Fenlalio.CommonLibrary.Entities.Common.Folder _FolderQuery;
		
		/// <summary>
		/// Generated Nullable Id of the property FolderQuery that is propagated to and from the database
		/// <remarks>
		/// Generator: AggregationEntityPropertyCSharpHandler
		/// </remarks>
		/// </summary>
		public virtual long? FolderQueryId
		{
			get
			{
				if(_FolderQuery != null)
				{
					if(_FolderQuery.Id != _FolderQueryId || _FolderQueryId == null)
					{
						_FolderQueryId = _FolderQuery.Id;
					}
				}
				
				return _FolderQueryId;
			}
			set
			{
				if (!CompareProperty(_FolderQueryId, value))
				{
					if(_FolderQuery != null)
					{
						if(_FolderQuery.Id != value)
						{
							_FolderQuery = null;
						}
					}
						
					AddPersistenceValue("FolderQueryId", _FolderQueryId);
					
					_FolderQueryId = value;
				}
			}
		}
		private System.Nullable<long> _FolderQueryId;
		
		/// <summary>
		/// Returns a boolean indicating whether the child entity is null or not. It does nor trigger a database query.
		/// <remarks>
		/// Generator: AggregationEntityPropertyCSharpHandler
		/// </remarks>
		/// </summary>		
		public virtual bool FolderQueryFilled
		{
			get
			{
				return (_FolderQueryId != null);
			}
		}
		

		/// <summary>
		/// Returns the property whose value is used to make GetEntityUniqueId method call.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get
			{
				return (this).Id.ToString(); 
			}
		}

		
        #endregion // Public Properties

        #region Repository Methods

		private static CustomQueryRepository repository;

		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];
		
		/// <summary>
		/// Make sure that there is only... aaaaa... some sort of singleton like logic...
		/// </summary>
		public static CustomQueryRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(CustomQuery))
					{
						if (repository == null)
						{
							CustomQueryRepository newRepository = new CustomQueryRepository(dataBaseName);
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
		/// Saves the CustomQuery entity inside a transaction.
		/// </summary>
		/// <remarks>
		/// WARNING: 1. Save method is responsible for Persisting all the Compositions also.
		///          2. Save method is responsible for making the self and composite items loose their state IsDirty
		///          3. Save method is responsible to clean the Deleted Enumeration until IsDirty us Ok. 
		/// </remarks>
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((CustomQuery)this);
				
				OnAfterPersist();
				
				scope.Complete();
			}
		}

		/// <summary>
		/// Deletes the CustomQuery entity inside a transaction.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CustomQuery)this);

				OnAfterPersist();

				scope.Complete();
			}
		}
        
        #endregion // Repository      
		
		/// <summary>
		/// Makes a deep copy of the entity
		/// </summary>
		/// <returns>CustomQuery cloned object</returns>
		public override object Clone()
		{			
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Makes a deep copy of the entity
		/// </summary>
		/// <returns>CustomQuery cloned object</returns>
		public virtual CustomQuery Clone(bool markAsNew)
		{
            return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

        /// <summary>
        /// Makes a deep copy of the entity
        /// </summary>
        /// <returns>CustomQuery cloned object</returns>
        public virtual CustomQuery Clone(EntityCloneConfiguration configuration)
        {
            var c = new CustomQuery();
            
            if (configuration.CleanParents) configuration.CleanParents = false; else c.FolderQueryId = this.FolderQueryId;
			c.Description = this.Description; 
            c.Id = this.Id; 
			c.MainBomName = this.MainBomName; 
			c.Name = this.Name; 
            if(this.OrderBy != null && !configuration.WithoutChilds)
            {
                c.OrderBy = this.OrderBy.Clone(configuration);
                c.OrderBy.CustomQueryOrderBy = c;
            } 
			c.QueryNQL = this.QueryNQL; 
			c.QuerySQL = this.QuerySQL; 
            if(this.ResultColumns != null && !configuration.WithoutChilds)
            {
                if(this.ResultColumns.Count > 0)
                {
                    c.ResultColumns = new EntityList<QueryResultColumn>(new List<QueryResultColumn>(),0,int.MaxValue);
                    foreach(QueryResultColumn i in this.ResultColumns)
                    {
                        var newEntity = i.Clone(configuration);
                        newEntity.CustomQueryResultColumns = c;
                        c.ResultColumns.Add(newEntity);
                    }
                }
            } 
            if(this.Rules != null && !configuration.WithoutChilds)
            {
                if(this.Rules.Count > 0)
                {
                    c.Rules = new EntityList<WhereClause>(new List<WhereClause>(),0,int.MaxValue);
                    foreach(WhereClause i in this.Rules)
                    {
                        var newEntity = i.Clone(configuration);
                        newEntity.CustomQueryRules = c;
                        c.Rules.Add(newEntity);
                    }
                }
            } 
            if(this.SelectedColumns != null && !configuration.WithoutChilds)
            {
                if(this.SelectedColumns.Count > 0)
                {
                    c.SelectedColumns = new EntityList<SelectedColumn>(new List<SelectedColumn>(),0,int.MaxValue);
                    foreach(SelectedColumn i in this.SelectedColumns)
                    {
                        var newEntity = i.Clone(configuration);
                        newEntity.CustomQuerySelectedColumns = c;
                        c.SelectedColumns.Add(newEntity);
                    }
                }
            } 
			c.VersionNumber = this.VersionNumber; 

            if (configuration.MarkAsNew)
            {
                c.MarkNew();
                c.Id = BaseEntity.GenerateRandomId();
            }

			return c;
		}

        #region Serialization
        
        /// <summary>
        /// Returns the unique type code for the serialization of this entity
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return (int)EntityTypeObjectsCode.CustomQueryCodeType;
        }
        
        /// <summary>
        /// Returns the element name of this class for the serialization of this entity
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        
        /// <summary>
        /// Serialize the fields from this instance to the serialization stream
        /// </summary>
        /// <param name="bw">The bynary write used to serialize to the serialization stream</param>
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            //Check for null is faster and smaller than default values that do not require the field to be set
            if(this.Description != null) {bw.Write((short)9);bw.Write(this.Description);} 
            if(this.MainBomName != null) {bw.Write((short)12);bw.Write(this.MainBomName);} 
            if(this.Name != null) {bw.Write((short)13);bw.Write(this.Name);} 
            if(this.OrderBy != null){bw.Write((short)14);this.OrderBy.SerializeToBinary(bw);} 
            if(this.QueryNQL != null) {bw.Write((short)16);bw.Write(this.QueryNQL);} 
            if(this.QuerySQL != null) {bw.Write((short)17);bw.Write(this.QuerySQL);} 
            if(this.ResultColumns != null)
            {
                if(this.ResultColumns.Count > 0 || (this.ResultColumns.RemovedIds != null && this.ResultColumns.RemovedIds.Count > 0))
                { 
                    bw.Write((short)18);
                    int count = this.ResultColumns != null?this.ResultColumns.Count:0;
                    int removedCount = this.ResultColumns != null && this.ResultColumns.RemovedIds != null?this.ResultColumns.RemovedIds.Count:0;
                    bw.Write(count);
                    bw.Write(removedCount);
                    for (int i = 0; i < count; i++)
                    {
                       this.ResultColumns[i].SerializeToBinary(bw);
                    }
                    for (int i = 0; i < removedCount; i++)
                    {
                       bw.Write(this.ResultColumns.RemovedIds[i]);
                    }
                }
            }
            if(this.Rules != null)
            {
                if(this.Rules.Count > 0 || (this.Rules.RemovedIds != null && this.Rules.RemovedIds.Count > 0))
                { 
                    bw.Write((short)19);
                    int count = this.Rules != null?this.Rules.Count:0;
                    int removedCount = this.Rules != null && this.Rules.RemovedIds != null?this.Rules.RemovedIds.Count:0;
                    bw.Write(count);
                    bw.Write(removedCount);
                    for (int i = 0; i < count; i++)
                    {
                       this.Rules[i].SerializeToBinary(bw);
                    }
                    for (int i = 0; i < removedCount; i++)
                    {
                       bw.Write(this.Rules.RemovedIds[i]);
                    }
                }
            }
            if(this.SelectedColumns != null)
            {
                if(this.SelectedColumns.Count > 0 || (this.SelectedColumns.RemovedIds != null && this.SelectedColumns.RemovedIds.Count > 0))
                { 
                    bw.Write((short)20);
                    int count = this.SelectedColumns != null?this.SelectedColumns.Count:0;
                    int removedCount = this.SelectedColumns != null && this.SelectedColumns.RemovedIds != null?this.SelectedColumns.RemovedIds.Count:0;
                    bw.Write(count);
                    bw.Write(removedCount);
                    for (int i = 0; i < count; i++)
                    {
                       this.SelectedColumns[i].SerializeToBinary(bw);
                    }
                    for (int i = 0; i < removedCount; i++)
                    {
                       bw.Write(this.SelectedColumns.RemovedIds[i]);
                    }
                }
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        /// <summary>
        /// Deserialize the fields from the stream
        /// </summary>
        /// <param name="br">The reader used to access the serialization binary</param>
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            short fieldNameToken = br.ReadInt16();
            while(fieldNameToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldNameToken != END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if(fieldNameToken == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else
                if(fieldNameToken == 9)
                {
                    
                    this.Description = br.ReadString();
                }
                else
                if(fieldNameToken == 12)
                {
                    
                    this.MainBomName = br.ReadString();
                }
                else
                if(fieldNameToken == 13)
                {
                    
                    this.Name = br.ReadString();
                }
                else
                if(fieldNameToken == 14)
                {
                    
                    this.OrderBy = BaseEntityDeserializer.DeserializeFromBinary<OrderByClause>(br);
                }
                else
                if(fieldNameToken == 16)
                {
                    
                    this.QueryNQL = br.ReadString();
                }
                else
                if(fieldNameToken == 17)
                {
                    
                    this.QuerySQL = br.ReadString();
                }
                else
                if(fieldNameToken == 18)
                {
                    EntityList<QueryResultColumn> ResultColumns = null;
                    int count = br.ReadInt32();
                    int removedCount = br.ReadInt32();
                    
                    ResultColumns = new EntityList<QueryResultColumn>(count);
                    for (int i = 0; i < count; i++)
                    {
                        ResultColumns.Add(BaseEntityDeserializer.DeserializeFromBinary<QueryResultColumn>(br));
                    }
                    for (int i = 0; i < removedCount; i++)
                    {
                        ResultColumns.RemovedIds.Add(br.ReadInt64());
                    }
                    this.ResultColumns = ResultColumns; 
                }
                else
                if(fieldNameToken == 19)
                {
                    EntityList<WhereClause> Rules = null;
                    int count = br.ReadInt32();
                    int removedCount = br.ReadInt32();
                    
                    Rules = new EntityList<WhereClause>(count);
                    for (int i = 0; i < count; i++)
                    {
                        Rules.Add(BaseEntityDeserializer.DeserializeFromBinary<WhereClause>(br));
                    }
                    for (int i = 0; i < removedCount; i++)
                    {
                        Rules.RemovedIds.Add(br.ReadInt64());
                    }
                    this.Rules = Rules; 
                }
                else
                if(fieldNameToken == 20)
                {
                    EntityList<SelectedColumn> SelectedColumns = null;
                    int count = br.ReadInt32();
                    int removedCount = br.ReadInt32();
                    
                    SelectedColumns = new EntityList<SelectedColumn>(count);
                    for (int i = 0; i < count; i++)
                    {
                        SelectedColumns.Add(BaseEntityDeserializer.DeserializeFromBinary<SelectedColumn>(br));
                    }
                    for (int i = 0; i < removedCount; i++)
                    {
                        SelectedColumns.RemovedIds.Add(br.ReadInt64());
                    }
                    this.SelectedColumns = SelectedColumns; 
                }
                fieldNameToken = br.ReadInt16();
            }
        }

        /// <summary>
        /// Serialize the field into xml attribute format
        /// </summary>
        /// <param name="writer">The xml serialization writer</param>
        /// <param name="config">Xml serialization config</param>
        /// <param name="fieldName">Field name to serialize</param>
        /// <param name="attributeName">Attribute name to use when serializing</param>
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            //check for null is faster and smaller than default values that do not require the field to be set
            if(string.Equals(fieldName, "Description") && this.Description != null)
            {
                writer.WriteAttributeString(attributeName, this.Description.ToString());
            }
            else
            if(string.Equals(fieldName, "MainBomName") && this.MainBomName != null)
            {
                writer.WriteAttributeString(attributeName, this.MainBomName.ToString());
            }
            else
            if(string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
            else
            if(string.Equals(fieldName, "OrderBy") && this.OrderBy != null)
            {
                writer.WriteAttributeString(attributeName, this.OrderBy.ToString());
            }
            else
            if(string.Equals(fieldName, "QueryNQL") && this.QueryNQL != null)
            {
                writer.WriteAttributeString(attributeName, this.QueryNQL.ToString());
            }
            else
            if(string.Equals(fieldName, "QuerySQL") && this.QuerySQL != null)
            {
                writer.WriteAttributeString(attributeName, this.QuerySQL.ToString());
            }
            else
            if(string.Equals(fieldName, "ResultColumns") && this.ResultColumns != null && this.ResultColumns.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.ResultColumns.ToString());
            }
            else
            if(string.Equals(fieldName, "Rules") && this.Rules != null && this.Rules.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.Rules.ToString());
            }
            else
            if(string.Equals(fieldName, "SelectedColumns") && this.SelectedColumns != null && this.SelectedColumns.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.SelectedColumns.ToString());
            }
        }

        /// <summary>
        /// Serialize the field into xml attribute format
        /// </summary>
        /// <param name="writer">The xml serialization writer</param>
        /// <param name="config">Xml serialization config</param>
        /// <param name="fieldName">Field name to serialize</param>
        /// <param name="attributeName">Attribute name to use when serializing</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            //check for null is faster and smaller than default values that do not require the field to be set
            if(string.Equals(fieldName, "Description") && this.Description != null)
            {
                writer.WriteAttributeString(attributeName, this.Description.ToString());
            }
            else
            if(string.Equals(fieldName, "MainBomName") && this.MainBomName != null)
            {
                writer.WriteAttributeString(attributeName, this.MainBomName.ToString());
            }
            else
            if(string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteAttributeString(attributeName, this.Name.ToString());
            }
            else
            if(string.Equals(fieldName, "OrderBy") && this.OrderBy != null)
            {
                writer.WriteAttributeString(attributeName, this.OrderBy.ToString());
            }
            else
            if(string.Equals(fieldName, "QueryNQL") && this.QueryNQL != null)
            {
                writer.WriteAttributeString(attributeName, this.QueryNQL.ToString());
            }
            else
            if(string.Equals(fieldName, "QuerySQL") && this.QuerySQL != null)
            {
                writer.WriteAttributeString(attributeName, this.QuerySQL.ToString());
            }
            else
            if(string.Equals(fieldName, "ResultColumns") && this.ResultColumns != null && this.ResultColumns.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.ResultColumns.ToString());
            }
            else
            if(string.Equals(fieldName, "Rules") && this.Rules != null && this.Rules.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.Rules.ToString());
            }
            else
            if(string.Equals(fieldName, "SelectedColumns") && this.SelectedColumns != null && this.SelectedColumns.Count > 0)
            {
                writer.WriteAttributeString(attributeName, this.SelectedColumns.ToString());
            }
        }

        /// <summary>
        /// Serialize the field into xml element format
        /// </summary>
        /// <param name="writer">The xml serialization writer</param>
        /// <param name="elemConfig">Xml serialization config</param>
        /// <param name="fieldName">Field name to serialize</param>
        /// <param name="elementName">Element name to use when serializing</param>
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            //check for null is faster and smaller than default values that do not require the field to be set
            if(string.Equals(fieldName, "Description") && this.Description != null)
            {
                writer.WriteElementString(elementName, this.Description.ToString());
            }
            else
            if(string.Equals(fieldName, "MainBomName") && this.MainBomName != null)
            {
                writer.WriteElementString(elementName, this.MainBomName.ToString());
            }
            else
            if(string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteElementString(elementName, this.Name.ToString());
            }
            else
            if(string.Equals(fieldName, "OrderBy") && this.OrderBy != null)
            {
                writer.WriteStartElement(elementName);
                
                XmlSerializationConfig c = null;
                elemConfig.GetConfig(this.OrderBy.GetSerializationTypeCode(), out c);
                this.OrderBy.SerializeToXml(writer, c);
                
                writer.WriteEndElement();
            }
            else
            if(string.Equals(fieldName, "QueryNQL") && this.QueryNQL != null)
            {
                writer.WriteElementString(elementName, this.QueryNQL.ToString());
            }
            else
            if(string.Equals(fieldName, "QuerySQL") && this.QuerySQL != null)
            {
                writer.WriteElementString(elementName, this.QuerySQL.ToString());
            }
            else
            if(string.Equals(fieldName, "ResultColumns") && this.ResultColumns != null && this.ResultColumns.Count > 0)
            {
                writer.WriteStartElement(elementName);

                this.ResultColumns.ToXml(writer, elemConfig);

                writer.WriteEndElement();
            }
            else
            if(string.Equals(fieldName, "Rules") && this.Rules != null && this.Rules.Count > 0)
            {
                writer.WriteStartElement(elementName);

                this.Rules.ToXml(writer, elemConfig);

                writer.WriteEndElement();
            }
            else
            if(string.Equals(fieldName, "SelectedColumns") && this.SelectedColumns != null && this.SelectedColumns.Count > 0)
            {
                writer.WriteStartElement(elementName);

                this.SelectedColumns.ToXml(writer, elemConfig);

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Serialize the field into xml element format
        /// </summary>
        /// <param name="writer">The xml serialization writer</param>
        /// <param name="elemConfig">Xml serialization config</param>
        /// <param name="fieldName">Field name to serialize</param>
        /// <param name="elementName">Element name to use when serializing</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            //check for null is faster and smaller than default values that do not require the field to be set
            if(string.Equals(fieldName, "Description") && this.Description != null)
            {
                writer.WriteElementString(elementName, this.Description.ToString());
            }
            else
            if(string.Equals(fieldName, "MainBomName") && this.MainBomName != null)
            {
                writer.WriteElementString(elementName, this.MainBomName.ToString());
            }
            else
            if(string.Equals(fieldName, "Name") && this.Name != null)
            {
                writer.WriteElementString(elementName, this.Name.ToString());
            }
            else
            if(string.Equals(fieldName, "OrderBy") && this.OrderBy != null)
            {
                writer.WriteStartElement(elementName);
                
                XmlSerializationConfig c = null;
                elemConfig.GetConfig(this.OrderBy.GetSerializationTypeCode(), out c);
                this.OrderBy.SerializeToXml(writer, c);
                
                writer.WriteEndElement();
            }
            else
            if(string.Equals(fieldName, "QueryNQL") && this.QueryNQL != null)
            {
                writer.WriteElementString(elementName, this.QueryNQL.ToString());
            }
            else
            if(string.Equals(fieldName, "QuerySQL") && this.QuerySQL != null)
            {
                writer.WriteElementString(elementName, this.QuerySQL.ToString());
            }
            else
            if(string.Equals(fieldName, "ResultColumns") && this.ResultColumns != null && this.ResultColumns.Count > 0)
            {
                writer.WriteStartElement(elementName);

                this.ResultColumns.ToXml(writer, elemConfig);

                writer.WriteEndElement();
            }
            else
            if(string.Equals(fieldName, "Rules") && this.Rules != null && this.Rules.Count > 0)
            {
                writer.WriteStartElement(elementName);

                this.Rules.ToXml(writer, elemConfig);

                writer.WriteEndElement();
            }
            else
            if(string.Equals(fieldName, "SelectedColumns") && this.SelectedColumns != null && this.SelectedColumns.Count > 0)
            {
                writer.WriteStartElement(elementName);

                this.SelectedColumns.ToXml(writer, elemConfig);

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserialize the field from xml format
        /// </summary>
        /// <param name="reader">The xml reader used to access the serialization data</param>
        /// <param name="fieldName">Field name to deserialize to</param>
        /// <param name="elemConfig">Xml serialization config</param>
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if(string.Equals(fieldName, "Description"))
            {
                reader.Read(); //read to value
                
                this.Description = reader.Value;
                
                reader.Read();
            }
            else
            if(string.Equals(fieldName, "MainBomName"))
            {
                reader.Read(); //read to value
                
                this.MainBomName = reader.Value;
                
                reader.Read();
            }
            else
            if(string.Equals(fieldName, "Name"))
            {
                reader.Read(); //read to value
                
                this.Name = reader.Value;
                
                reader.Read();
            }
            else
            if(string.Equals(fieldName, "OrderBy"))
            {
                reader.Read(); //read to element
                XmlSerializationConfig c = null;
                elemConfig.GetConfig(reader.Name, out c);
                
                this.OrderBy = BaseEntityDeserializer.DeserializeFromXml<OrderByClause>(reader, c);
                
                reader.Read();
            }
            else
            if(string.Equals(fieldName, "QueryNQL"))
            {
                reader.Read(); //read to value
                
                this.QueryNQL = reader.Value;
                
                reader.Read();
            }
            else
            if(string.Equals(fieldName, "QuerySQL"))
            {
                reader.Read(); //read to value
                
                this.QuerySQL = reader.Value;
                
                reader.Read();
            }
            else
            if(string.Equals(fieldName, "ResultColumns"))
            {
                this.ResultColumns = new EntityList<QueryResultColumn>(reader, elemConfig);
            }
            else
            if(string.Equals(fieldName, "Rules"))
            {
                this.Rules = new EntityList<WhereClause>(reader, elemConfig);
            }
            else
            if(string.Equals(fieldName, "SelectedColumns"))
            {
                this.SelectedColumns = new EntityList<SelectedColumn>(reader, elemConfig);
            }
        }
        #endregion // Serialization
        
        #region Base Entity Abstract Members Implementation

        private static object _xmlConfigLockObj = new object();

        private static XmlSerializationConfig _defaultXmlConfig = null;

        /// <summary>
        /// Sets the value of the field in parameter to from a string
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if(string.Equals(fieldName, "Description"))
            {
                this._Description = fieldValue;
                return;
            }
			if(string.Equals(fieldName, "MainBomName"))
            {
                this._MainBomName = fieldValue;
                return;
            }
			if(string.Equals(fieldName, "Name"))
            {
                this._Name = fieldValue;
                return;
            }
			if(string.Equals(fieldName, "OrderBy"))
            {
                throw new System.NotSupportedException("Cannot set the value of the composition field named \"OrderBy\" from a String because its not supported!");
            }
			if(string.Equals(fieldName, "QueryNQL"))
            {
                this._QueryNQL = fieldValue;
                return;
            }
			if(string.Equals(fieldName, "QuerySQL"))
            {
                this._QuerySQL = fieldValue;
                return;
            }
			if(string.Equals(fieldName, "ResultColumns"))
            {
                throw new System.NotSupportedException("Cannot set the value of the composition field named \"ResultColumns\" from a String because its not supported!");
            }
			if(string.Equals(fieldName, "Rules"))
            {
                throw new System.NotSupportedException("Cannot set the value of the composition field named \"Rules\" from a String because its not supported!");
            }
			if(string.Equals(fieldName, "SelectedColumns"))
            {
                throw new System.NotSupportedException("Cannot set the value of the composition field named \"SelectedColumns\" from a String because its not supported!");
            }
        }

        /// <summary>
        /// Sets the value of the aggregation field in parameter to from a entity
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
			{
                throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
			}
        }
        
        /// <summary>
        /// Returns the metadata information required to process Aggregations.
        /// </summary>
        /// <returns></returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
            return list;
        }
        
        /// <summary>
        /// Call MarkNew() in all compositions untill a given depth. depth = 0 will not recurse into sub entities. depth = 1 will procees only sub entities. depth = N will process N-level depth of sub entities...
        /// </summary>
        /// <param name="deep">depth = 0 will not recurse into sub entities. depth = 1 will procees only sub entities. depth = N will process N-level depth of sub entities...</param>
        public override void MarkCompositionsNew(bool deep)
        {
            {
                if(this.OrderBy != null)
                {
                    this.OrderBy.MarkNew(deep);
                }
            }
            
            {
                foreach (QueryResultColumn target in this.ResultColumns)
                {
                    target.MarkNew(deep);
                }
            }
            
            {
                foreach (WhereClause target in this.Rules)
                {
                    target.MarkNew(deep);
                }
            }
            
            {
                foreach (SelectedColumn target in this.SelectedColumns)
                {
                    target.MarkNew(deep);
                }
            }
        }
        
        /// <summary>
        /// Returns the default XmlSerializationConfig for the entity CustomQuery.
        /// </summary>
        /// <returns></returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if(_defaultXmlConfig == null)
            {
                lock(_xmlConfigLockObj)
                {
                    if(_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attr = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elem = new ElementXmlSerializationConfig();
						
                        config.AddFieldSerialization("Id", attr);
                        config.AddFieldSerialization("VersionNumber", attr);
						config.AddFieldSerialization("Description", attr);
						config.AddFieldSerialization("MainBomName", attr);
						config.AddFieldSerialization("Name", attr);
						config.AddFieldSerialization("OrderBy", elem);
						config.AddFieldSerialization("QueryNQL", attr);
						config.AddFieldSerialization("QuerySQL", attr);
						config.AddFieldSerialization("ResultColumns", elem);
						config.AddFieldSerialization("Rules", elem);
						config.AddFieldSerialization("SelectedColumns", elem);

                        _defaultXmlConfig = config;
                    }
                }
            }
            
            return _defaultXmlConfig;
            
        }
        
        #endregion // Base Entity Abstract Members Implementation

        #region Equals

        /// <summary>
        /// Returns true if the other is deeply equal to this instance.
        /// </summary>
        /// <param name="other">Instance to compare</param>
        /// <returns>true if equal</returns>
        public override bool Equals(object other)
        {
            return other is CustomQuery ? Equals((CustomQuery)other, null) : false;
        }
        
        /// <summary>
        /// Returns the hash code of the base entity.
        /// </summary>
        /// <returns>The hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Returns true if the other is deeply equal to this instance.
        /// </summary>
        /// <param name="other">Instance to compare</param>
        /// <param name="compareOptionsList">Instance to compare</param>
        /// <returns>true if equal</returns>
        public bool Equals(global::Fenlalio.CommonLibrary.Entities.Querybuilder.CustomQuery other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Returns true if the other is deeply equal to this instance.
        /// </summary>
        /// <param name="other">Instance to compare</param>
        /// <param name="compareOptionsList">Instance to compare</param>
        /// <param name="compareHandler">Delegate to run whenever the comparison engine is decending further on the TreeStructure</param>
        /// <returns>true if equal</returns>
        // ReSharper disable once CSharpWarnings::CS3001
        public bool Equals(global::Fenlalio.CommonLibrary.Entities.Querybuilder.CustomQuery other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool compare = true;

            //In this method, not only we need to check the 'shoulCompare' attributes, but also the 'CompareAllObjects' attributes so that we follow the rule in that switch
            if (compareHandler == null || compareHandler(this,other))
            {
                if (other != null)
                {
                    var options = compareOptionsList?.GetOptionsForType(this.GetType());
                    bool tempShouldCompareAllValues = options == null || options.CompareAllValues;

            
                    if(compare)
                    {
						if(options == null || options.ShouldCompare("Description"))
						{
							if(other.Description == null && this.Description == null)
							{
								compare = true;
							}
							else
							if(this.Description != null && other.Description != null)
							{
								compare = this.Description.Equals(other.Description);
							}
							else
							{
								compare = false;
							}
						}
					}
					if(compare)
					{
						if(options == null || options.ShouldCompare("FolderQuery"))
						{
							if(other.FolderQueryId == null && this.FolderQueryId == null)
							{
								compare = true;
							}
							else
							if(this.FolderQueryId != null && other.FolderQueryId != null)
							{
								compare = this.FolderQueryId.Equals(other.FolderQueryId);
							}
							else
							{
								compare = false;
							}
						}
					}
					if (compare && tempShouldCompareAllValues)
					{
						if (options == null || options.ShouldCompare("Id"))
						{
							compare = this.Id.Equals(other.Id);
						}
					}

					if(compare)
					{
						if(options == null || options.ShouldCompare("MainBomName"))
						{
							if(other.MainBomName == null && this.MainBomName == null)
							{
								compare = true;
							}
							else
							if(this.MainBomName != null && other.MainBomName != null)
							{
								compare = this.MainBomName.Equals(other.MainBomName);
							}
							else
							{
								compare = false;
							}
						}
					}
					if(compare)
					{
						if(options == null || options.ShouldCompare("Name"))
						{
							if(other.Name == null && this.Name == null)
							{
								compare = true;
							}
							else
							if(this.Name != null && other.Name != null)
							{
								compare = this.Name.Equals(other.Name);
							}
							else
							{
								compare = false;
							}
						}
					}
					if(compare)
					{
						if(options == null || options.ShouldCompare("OrderBy"))
						{
							if(other.OrderBy == null && this.OrderBy == null)
							{
								compare = true;
							}
							else
							if(this.OrderBy != null && other.OrderBy != null)
							{
								compare = this.OrderBy.Equals(other.OrderBy, compareOptionsList, compareHandler);
							}
							else
							{
								compare = false;
							}
						}
					}
					if(compare)
					{
						if(options == null || options.ShouldCompare("QueryNQL"))
						{
							if(other.QueryNQL == null && this.QueryNQL == null)
							{
								compare = true;
							}
							else
							if(this.QueryNQL != null && other.QueryNQL != null)
							{
								compare = this.QueryNQL.Equals(other.QueryNQL);
							}
							else
							{
								compare = false;
							}
						}
					}
					if(compare)
					{
						if(options == null || options.ShouldCompare("QuerySQL"))
						{
							if(other.QuerySQL == null && this.QuerySQL == null)
							{
								compare = true;
							}
							else
							if(this.QuerySQL != null && other.QuerySQL != null)
							{
								compare = this.QuerySQL.Equals(other.QuerySQL);
							}
							else
							{
								compare = false;
							}
						}
					}
					if(compare)
					{
						if(options == null || options.ShouldCompare("ResultColumns"))
						{
							if(other.ResultColumns == null && this.ResultColumns == null)
							{
								compare = true;
							}
							else
							if(this.ResultColumns != null && other.ResultColumns != null)
							{
								if(this.ResultColumns.Count == other.ResultColumns.Count)
								{
									for(int i = 0; compare && i < this.ResultColumns.Count; i++)
									{
								        if(this.ResultColumns[i] == null && other.ResultColumns[i] == null)
								        {
								        	compare = true;
								        }
								        else
								        if(this.ResultColumns[i] != null && other.ResultColumns[i] != null)
								        {
								        	compare = this.ResultColumns[i].Equals(other.ResultColumns[i], compareOptionsList, compareHandler);
								        }
								        else
								        {
											compare = false;
										}
									}
								}
								else
								{
									compare = false;
								}
							}
							else
							{
								compare = false;
							}
						}
					}
					if(compare)
					{
						if(options == null || options.ShouldCompare("Rules"))
						{
							if(other.Rules == null && this.Rules == null)
							{
								compare = true;
							}
							else
							if(this.Rules != null && other.Rules != null)
							{
								if(this.Rules.Count == other.Rules.Count)
								{
									for(int i = 0; compare && i < this.Rules.Count; i++)
									{
								        if(this.Rules[i] == null && other.Rules[i] == null)
								        {
								        	compare = true;
								        }
								        else
								        if(this.Rules[i] != null && other.Rules[i] != null)
								        {
								        	compare = this.Rules[i].Equals(other.Rules[i], compareOptionsList, compareHandler);
								        }
								        else
								        {
											compare = false;
										}
									}
								}
								else
								{
									compare = false;
								}
							}
							else
							{
								compare = false;
							}
						}
					}
					if(compare)
					{
						if(options == null || options.ShouldCompare("SelectedColumns"))
						{
							if(other.SelectedColumns == null && this.SelectedColumns == null)
							{
								compare = true;
							}
							else
							if(this.SelectedColumns != null && other.SelectedColumns != null)
							{
								if(this.SelectedColumns.Count == other.SelectedColumns.Count)
								{
									for(int i = 0; compare && i < this.SelectedColumns.Count; i++)
									{
								        if(this.SelectedColumns[i] == null && other.SelectedColumns[i] == null)
								        {
								        	compare = true;
								        }
								        else
								        if(this.SelectedColumns[i] != null && other.SelectedColumns[i] != null)
								        {
								        	compare = this.SelectedColumns[i].Equals(other.SelectedColumns[i], compareOptionsList, compareHandler);
								        }
								        else
								        {
											compare = false;
										}
									}
								}
								else
								{
									compare = false;
								}
							}
							else
							{
								compare = false;
							}
						}
					}
                }
                else
                {
                    //The other is null
                    compare = false;
                }
            }
            
            //The two objects are the same, or I do not need to compare them, so its True
            return compare;
        }

        #endregion


        /// <summary>
        /// Returns the default repository for the current instance
        /// </summary>
        /// <returns></returns>
        public override Repository GetRepository()
        {
            return Repository;
        }

		#region Auto Merge
		/// <summary>
        /// Returns true if it is possible to automatically Merge another version of this same entity with its current one. To do that, the second version must be clean versus the first one
        /// </summary>
		/// <param name="entity">Another version of the same entity for comparison</param>
		/// <returns>True if entities are automerged</returns>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            CustomQuery otherLoadedVersion = (CustomQuery)entity; 

			if(this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
			{
				foreach(string key in this.DirtyProperties.Keys)
				{
					switch(key)
					{
						case "Description":
						if (!object.Equals(this.GetPersistenceValue("Description"), otherLoadedVersion.Description))
						{
							return false;
						}
						break;
						case "MainBomName":
						if (!object.Equals(this.GetPersistenceValue("MainBomName"), otherLoadedVersion.MainBomName))
						{
							return false;
						}
						break;
						case "Name":
						if (!object.Equals(this.GetPersistenceValue("Name"), otherLoadedVersion.Name))
						{
							return false;
						}
						break;
						case "QueryNQL":
						if (!object.Equals(this.GetPersistenceValue("QueryNQL"), otherLoadedVersion.QueryNQL))
						{
							return false;
						}
						break;
						case "QuerySQL":
						if (!object.Equals(this.GetPersistenceValue("QuerySQL"), otherLoadedVersion.QuerySQL))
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
		/// Merges another version of the same entity in this instance using an automerge algorithm
		/// </summary>
		/// <param name="entity"></param>
		public override void MergeVersions(BaseEntity entity)
        {			
            CustomQuery otherLastestVersionof = (CustomQuery) entity;
			if (!IsDirtyProperty("Description")) this.Description = otherLastestVersionof.Description; 
			if (!IsDirtyProperty("MainBomName")) this.MainBomName = otherLastestVersionof.MainBomName; 
			if (!IsDirtyProperty("Name")) this.Name = otherLastestVersionof.Name; 
			if (!IsDirtyProperty("QueryNQL")) this.QueryNQL = otherLastestVersionof.QueryNQL; 
			if (!IsDirtyProperty("QuerySQL")) this.QuerySQL = otherLastestVersionof.QuerySQL; 
			this.VersionNumber = otherLastestVersionof.VersionNumber; 			
        }

		#endregion // Auto Merge

		#region Internal Methods (Fill Related)

		/// <summary>
		/// Extend the base event to call other reset methods
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			
			if(ResultColumnsFilled)
			{
				foreach (QueryResultColumn entity in this.ResultColumns)
				{
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
			
			if(ResultColumnsRemovedIdsFilled && this.ResultColumns.RemovedIds != null)
            {
				this.ResultColumns.RemovedIds.Clear();
            }
			
			if(RulesFilled)
			{
				foreach (WhereClause entity in this.Rules)
				{
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
			
			if(RulesRemovedIdsFilled && this.Rules.RemovedIds != null)
            {
				this.Rules.RemovedIds.Clear();
            }
			
			if(SelectedColumnsFilled)
			{
				foreach (SelectedColumn entity in this.SelectedColumns)
				{
					entity.IsDirty = false;
					entity.AfterPersist();
				}
			}
			
			if(SelectedColumnsRemovedIdsFilled && this.SelectedColumns.RemovedIds != null)
            {
				this.SelectedColumns.RemovedIds.Clear();
            }
						
		}
		
		/// <summary>
		/// Populates the parameters fields from the databse for the given obj reference
		/// </summary>
		/// <param name="dr">Data reader to fill from</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			 
			if(!dr.IsDBNull(dr.GetOrdinal("Description")))
            {
				this._Description = GetString(dr, "Description");
            }			
			if(!dr.IsDBNull(dr.GetOrdinal("FolderQuery")))
            {
				this._FolderQueryId = GetInt64(dr, "FolderQuery");
            }			
			if(!dr.IsDBNull(dr.GetOrdinal("MainBomName")))
            {
				this._MainBomName = GetString(dr, "MainBomName");
            }			
			if(!dr.IsDBNull(dr.GetOrdinal("Name")))
            {
				this._Name = GetString(dr, "Name");
            }			
			if(!dr.IsDBNull(dr.GetOrdinal("QueryNQL")))
            {
				this._QueryNQL = GetString(dr, "QueryNQL");
            }			
			if(!dr.IsDBNull(dr.GetOrdinal("QuerySQL")))
            {
				this._QuerySQL = GetString(dr, "QuerySQL");
            }			
		}
		
		#endregion
		
        // Auto-generated constants and properties for property information
        
        #region Metadata
        
        /// <summary>
        /// Returns whether this entity has indexing information in the model
        /// </summary>
        public static bool IsIndexable
        {
            get { return false; }
        }
        
        #endregion // Metadata
		
		
		
                
        #region Validate
        /// <summary>
        /// Verifies that the persibility of the customQuery is valid 
        /// </summary>
        public virtual void Validate()
        {
		}
		#endregion		
    }
}	
