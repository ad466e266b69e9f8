namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// An additional custom methods/ params placeholder for the <see cref="CompanyPlatformResource"/> entity class.
	/// Override the class in case you need to use customized parameters from modules and portals
    /// </summary>
	/// <remarks>
	/// This code has been generated automatically with the meta editing tool. <br/>
	/// WARNING: any changes done to this file will be overwritten.
	/// </remarks>
   	public class CompanyPlatformResourceRepository : CompanyPlatformResourceRepositoryGenerated
	{
        /// <summary>
	    /// Class constructor
	    /// </summary>
		/// <param name="databaseName">Database name where you want to execute the queries.</param>
		public CompanyPlatformResourceRepository(string databaseName) : base(databaseName) { }

        /// <summary>
        /// Saves the collection of <see cref="CompanyPlatformResource"/> objects
        /// </summary>
        /// <param name="entities">List of <see cref="CompanyPlatformResource"/> objects to save</param>
        public void CompanyPlatformResourceSave(System.Collections.Generic.IEnumerable<CompanyPlatformResource> entities)
        {
            // don't send empty batches to the database
            if (entities != null && System.Linq.Enumerable.Count(entities) > 0)
            {
                // get the parameters for the repository method. 
                RepositoryParameterCollection parameters = new RepositoryParameterCollection();

                // pass the explicit insert table as a parameter
                parameters.AddInParameter("ValuesSave", System.Data.DbType.Object, new CompanyPlatformResource_SaveTable(entities));
                // All audit values are taken from the current business transaction context, so
                // this method must run inside a transaction that has a context.
                parameters.AddInParameter("AuditIsVisible", System.Data.DbType.Boolean, true);

                // The same author is recorded for every row in the batch.
                parameters.AddInParameter("CreateAuthor", System.Data.DbType.String, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser);
                // The date recorded is the client application's date and time, not the database
                // server's clock.
                parameters.AddInParameter("CreateDate", System.Data.DbType.DateTime2, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationDateTime);
                parameters.AddInParameter("CreateSubstitute", System.Data.DbType.String, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.RepresentativeUser);
                if (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole != null)
                {
                    // The login role is sent as a 16-bit value, so the enum's underlying values
                    // must fit within the range of a short.
                    parameters.AddInParameter("CreateSubstituteRole", System.Data.DbType.Int16, (short)Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginUserRole);
                }
                else
                {
                    // A missing role is sent as a database NULL, not as 0, so the stored procedure
                    // can tell "no role" apart from a real role value.
                    parameters.AddInParameter("CreateSubstituteRole", System.Data.DbType.Int16, System.DBNull.Value);
                }
                parameters.AddInParameter("CreateAppName", System.Data.DbType.String, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ClientApplicationName);
                // All rows in the batch share one transaction id and one create date, so the audit
                // trail ties every row of the batch together.
                parameters.AddInParameter("CreateTransactionId", System.Data.DbType.Guid, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.UniqueId);

                // call the repository method
                ExecuteNonQuery(parameters, "[dbo].[CompanyPlatformResourceBulkSave]");
            }
        }
		
        /// <summary>
        /// Returns the collection of <see cref="CompanyPlatformResource"/> for the company code. If no resources are found, then the default services resources are returned.
        /// </summary>
        /// <param name="OnlyActive">True - only active resources will be returned. False - active and inactive resources will be returned. </param>
	    public override EntityList<CompanyPlatformResource> GetByCompanyCode(string CompanyCode, string Marketplace, bool OnlyActive, bool? GetAuditFields, bool ignoreCaches)
        {
            // The base query takes the cache flag, so a cached empty result also leads to the
            // default resources.
            EntityList<CompanyPlatformResource> entityList = base.GetByCompanyCode(CompanyCode, Marketplace, OnlyActive, GetAuditFields, ignoreCaches);

            // A null result from the base query is treated the same as an empty one, so callers
            // always receive a list and never null.
            if (entityList == null || entityList.Count == 0)
            {
                if (entityList == null)
                {
                    // A new list is created so that the defaults can be added to it.
                    entityList = new EntityList<CompanyPlatformResource>(); 
                }

                // When the company has no stored resources, the defaults come from the cached
                // supplier resource mapping for the current portal. The added entities carry only
                // ResourceName; CompanyCode, Marketplace and dates keep their defaults, and the
                // OnlyActive flag is not applied to them.
                ServiceMappings.ServiceMapping servMapping = MetaModels.Caching.ServiceMappingCacheManager.Instance.Get(MetaModels.Caching.ServiceMappingType.ResourcesForSuppliers);
                var defaultResources = servMapping.GetDefaultResourceNames(true, Fenlalio.CommonLibrary.Common.CommonSettings.PortalCode);

                foreach (var defaultResource in defaultResources)
                {
                    entityList.Add(new CompanyPlatformResource()
                    {
                        ResourceName = defaultResource
                    });
                }
            }

            // The returned list holds either only stored rows or only default rows, never a mix of
            // both.
            return entityList;
        }
    }

	/// <summary>
    /// An additional custom search parameters placeholder for the <see cref="CompanyPlatformResource"/> entity class.
	/// </summary>
	/// <remarks>
	/// This code has been generated automatically with the meta editing tool. <br/>
	/// WARNING: any changes done to this file will be overwritten.
	/// </remarks>
    [System.Serializable]
    public class CompanyPlatformResourceSearchQueryParameters : BaseEntity4Search
	{
		/// <summary>
        /// The CompanyCode search parameter
		/// </summary>
		public string CompanyCode { get; set; }
		/// <summary>
        /// The ResourceName search parameter
		/// </summary>
		public string ResourceName { get; set; }
		/// <summary>
        /// The Marketplace search parameter
		/// </summary>
		public string Marketplace { get; set; }
		/// <summary>
        /// The IsActive search parameter
		/// </summary>
		public bool? IsActive { get; set; }
		/// <summary>
        /// The order parameter of the search
		/// </summary>
		public CompanyPlatformResourceSearchOrderParamEnum? OrderParam { get; set; }
		/// <summary>
        /// The AllWords2Search search parameter
		/// </summary>
		public string AllWords2Search { get; set; }
	}
	/// <summary>
    /// An additional custom search parameters placeholder for the <see cref="GetCompanyResourcesQuery"/> query to be executed against the database.
	/// </summary>
    /// <remarks>
	/// This code has been generated automatically with the meta editing tool. <br/>
	/// WARNING: any changes done to this file will be overwritten.
	/// </remarks>
    [System.Serializable]
    public class GetCompanyResourcesQueryParameters : BaseEntity4Search
	{
		/// <summary>
        /// The CompanyCode search parameter
		/// </summary>
		public string CompanyCode { get; set; }
		/// <summary>
        /// The order parameter of the search
		/// </summary>
		public GetCompanyResourcesOrderParamEnum? OrderParam { get; set; }
	}
	/// <summary>
    /// An additional custom search parameters placeholder for the <see cref="VSAGetCompanyServicesQuery"/> query to be executed against the database.
	/// </summary>
    /// <remarks>
	/// This code has been generated automatically with the meta editing tool. <br/>
	/// WARNING: any changes done to this file will be overwritten.
	/// </remarks>
    [System.Serializable]
    public class VSAGetCompanyServicesQueryParameters : BaseEntity4Search
	{
		/// <summary>
        /// The CompanyCode search parameter
		/// </summary>
		public string CompanyCode { get; set; }
		/// <summary>
        /// The FromDate search parameter
		/// </summary>
		public System.DateTime? FromDate { get; set; }
		/// <summary>
        /// The ToDate search parameter
		/// </summary>
		public System.DateTime? ToDate { get; set; }
		/// <summary>
        /// The maximum number of results to return
		/// </summary>
		public int MaxResults { get; set; }
	}

	/// <summary>
	/// Classes resulting from "GetCompanyCodesByResourceName" query.
	/// </summary>
    [System.Serializable]
    public class GetCompanyCodesByResourceNameQueryResultSetGenerated : BaseEntity4Search, Fenlalio.CommonLibrary.Entities.IFillable
    {
		/// <summary>
        /// Returns the CompanyCode <see cref="GetCompanyCodesByResourceNameQueryResultSet"/> entity property
		/// </summary>
		public virtual string CompanyCode { get; set; }
        /// <summary>
        /// Sets all default properties of the current instance.
        /// </summary>
        /// <param name="dr">The reader containing the data to map to the current instance.</param>
        public void Fill(System.Data.IDataReader dr)
        {
		    // The column is looked up by name, so the query must return a column named CompanyCode
		    // or GetOrdinal throws. A NULL leaves the property at its default value.
		    if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
            }
		}
    }

	/// <summary>
	/// A concretization class of the BaseEntity4Search class.
    /// Add your custom properties in this class, not in the base class.
	/// </summary>
	[System.Serializable]
	public class GetCompanyCodesByResourceNameQueryResultSet : GetCompanyCodesByResourceNameQueryResultSetGenerated
	{
	}

	/// <summary>
    /// Classes resulting from "CompanyPlatformResourceSearchQuery" query.
	/// </summary>
    [System.Serializable]
    public class CompanyPlatformResourceSearchQueryResultSetGenerated : BaseEntity4Search, Fenlalio.CommonLibrary.Entities.IFillable
    {
		/// <summary>
        /// Returns the CompanyCode <see cref="CompanyPlatformResourceSearchQueryResultSet"/> entity property
		/// </summary>
		public virtual string CompanyCode { get; set; }
		/// <summary>
        /// Returns the ResourceName <see cref="CompanyPlatformResourceSearchQueryResultSet"/> entity property
		/// </summary>
		public virtual string ResourceName { get; set; }
		/// <summary>
        /// Returns the Marketplace <see cref="CompanyPlatformResourceSearchQueryResultSet"/> entity property
		/// </summary>
		public virtual string Marketplace { get; set; }
		/// <summary>
        /// Returns the IsActive <see cref="CompanyPlatformResourceSearchQueryResultSet"/> entity property
		/// </summary>
		public virtual bool IsActive { get; set; }
		/// <summary>
        /// Returns the Id <see cref="CompanyPlatformResourceSearchQueryResultSet"/> entity property
		/// </summary>
		public virtual long Id { get; set; }
        /// <summary>
        /// Sets all default properties of the current instance.
        /// </summary>
        /// <param name="dr">The reader containing the data to map to the current instance.</param>
        public void Fill(System.Data.IDataReader dr)
        {
		    // Each column is looked up by name, so the query must return all five columns. NULL
		    // values leave the properties at their defaults, for example false for IsActive and 0
		    // for Id.
		    if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
            }
		    if (!dr.IsDBNull(dr.GetOrdinal("ResourceName")))
            {
                ResourceName = BaseEntity.GetString(dr, "ResourceName");
            }
		    if (!dr.IsDBNull(dr.GetOrdinal("Marketplace")))
            {
                Marketplace = BaseEntity.GetString(dr, "Marketplace");
            }
		    if (!dr.IsDBNull(dr.GetOrdinal("IsActive")))
            {
                // Some queries return IsActive as an Int32 rather than a bit, so the field type is
                // checked first; with an Int32 column, GetBoolean would throw. Any non-zero
                // integer maps to true.
                IsActive = dr.GetFieldType(dr.GetOrdinal("IsActive")).Name.Equals("Int32") ? System.Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsActive"))) : dr.GetBoolean(dr.GetOrdinal("IsActive"));
            }
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
                Id = BaseEntity.GetInt64(dr, "Id");
            }
		}
    }

	/// <summary>
	/// A concretization class of the BaseEntity4Search class.
    /// Add your custom properties in this class, not in the base class.
	/// </summary>
	[System.Serializable]
	public class CompanyPlatformResourceSearchQueryResultSet : CompanyPlatformResourceSearchQueryResultSetGenerated
	{
	}

	/// <summary>
    /// Classes resulting from "GetCompanyResourcesQuery" query.
	/// </summary>
    [System.Serializable]
    public class GetCompanyResourcesQueryResultSetGenerated : BaseEntity4Search, Fenlalio.CommonLibrary.Entities.IFillable
    {
		/// <summary>
        /// Returns the ResourceName <see cref="GetCompanyResourcesQueryResultSet"/> entity property
		/// </summary>
		public virtual string ResourceName { get; set; }
        /// <summary>
        /// Sets all default properties of the current instance.
        /// </summary>
        /// <param name="dr">The reader containing the data to map to the current instance.</param>
        public void Fill(System.Data.IDataReader dr)
        {
		    // A NULL ResourceName leaves the property null.
		    if (!dr.IsDBNull(dr.GetOrdinal("ResourceName")))
            {
                ResourceName = BaseEntity.GetString(dr, "ResourceName");
            }
		}
    }

	/// <summary>
	/// A concretization class of the BaseEntity4Search class.
    /// Add your custom properties in this class, not in the base class.
	/// </summary>
	[System.Serializable]
	public class GetCompanyResourcesQueryResultSet : GetCompanyResourcesQueryResultSetGenerated
	{
	}

	/// <summary>
    /// Classes resulting from "VSAGetCompanyServicesQuery" query.
	/// </summary>
    [System.Serializable]
    public class VSAGetCompanyServicesQueryResultSetGenerated : BaseEntity4Search, Fenlalio.CommonLibrary.Entities.IFillable
    {
		/// <summary>
        /// Returns the CompanyCode <see cref="VSAGetCompanyServicesQueryResultSet"/> entity property
		/// </summary>
		public virtual string CompanyCode { get; set; }
		/// <summary>
        /// Returns the Marketplace <see cref="VSAGetCompanyServicesQueryResultSet"/> entity property
		/// </summary>
		public virtual string Marketplace { get; set; }
		/// <summary>
        /// Returns the ResourceName <see cref="VSAGetCompanyServicesQueryResultSet"/> entity property
		/// </summary>
		public virtual string ResourceName { get; set; }
		/// <summary>
        /// Returns the IsActive <see cref="VSAGetCompanyServicesQueryResultSet"/> entity property
		/// </summary>
		public virtual bool IsActive { get; set; }
		/// <summary>
        /// Returns the StartDate <see cref="VSAGetCompanyServicesQueryResultSet"/> entity property
		/// </summary>
		public virtual System.DateTime StartDate { get; set; }
		/// <summary>
        /// Returns the EndDate <see cref="VSAGetCompanyServicesQueryResultSet"/> entity property
		/// </summary>
		public virtual System.DateTime EndDate { get; set; }
        /// <summary>
        /// Sets all default properties of the current instance.
        /// </summary>
        /// <param name="dr">The reader containing the data to map to the current instance.</param>
        public void Fill(System.Data.IDataReader dr)
        {
		    // Each column is looked up by name, so the query must return all six columns. A NULL
		    // date leaves the property at DateTime.MinValue.
		    if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            {
                CompanyCode = BaseEntity.GetString(dr, "CompanyCode");
            }
		    if (!dr.IsDBNull(dr.GetOrdinal("Marketplace")))
            {
                Marketplace = BaseEntity.GetString(dr, "Marketplace");
            }
		    if (!dr.IsDBNull(dr.GetOrdinal("ResourceName")))
            {
                ResourceName = BaseEntity.GetString(dr, "ResourceName");
            }
		    if (!dr.IsDBNull(dr.GetOrdinal("IsActive")))
            {
                // Some queries return IsActive as an Int32 rather than a bit, so the field type is
                // checked first; with an Int32 column, GetBoolean would throw. Any non-zero
                // integer maps to true.
                IsActive = dr.GetFieldType(dr.GetOrdinal("IsActive")).Name.Equals("Int32") ? System.Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("IsActive"))) : dr.GetBoolean(dr.GetOrdinal("IsActive"));
            }
		    if (!dr.IsDBNull(dr.GetOrdinal("StartDate")))
            {
                StartDate = BaseEntity.GetDateTime(dr, "StartDate");
            }
		    if (!dr.IsDBNull(dr.GetOrdinal("EndDate")))
            {
                EndDate = BaseEntity.GetDateTime(dr, "EndDate");
            }
		}
    }

	/// <summary>
	/// A concretization class of the BaseEntity4Search class.
    /// Add your custom properties in this class, not in the base class.
	/// </summary>
	[System.Serializable]
	public class VSAGetCompanyServicesQueryResultSet : VSAGetCompanyServicesQueryResultSetGenerated
	{
	}

	/// <summary>
    /// Classes resulting from "GetAllCompanyPlatformResourceIdsQuery" query.
	/// </summary>
    [System.Serializable]
    public class GetAllCompanyPlatformResourceIdsQueryResultSetGenerated : BaseEntity4Search, Fenlalio.CommonLibrary.Entities.IFillable
    {
		/// <summary>
        /// Returns the Id <see cref="GetAllCompanyPlatformResourceIdsQueryResultSet"/> entity property
		/// </summary>
		public virtual long Id { get; set; }
        /// <summary>
        /// Sets all default properties of the current instance.
        /// </summary>
        /// <param name="dr">The reader containing the data to map to the current instance.</param>
        public void Fill(System.Data.IDataReader dr)
        {
		    // A NULL Id leaves the property at 0.
		    if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
                Id = BaseEntity.GetInt64(dr, "Id");
            }
		}
    }

	/// <summary>
	/// A concretization class of the BaseEntity4Search class.
    /// Add your custom properties in this class, not in the base class.
	/// </summary>
	[System.Serializable]
	public class GetAllCompanyPlatformResourceIdsQueryResultSet : GetAllCompanyPlatformResourceIdsQueryResultSetGenerated
	{
	}

    /// <summary>
    /// Represents an implicit table type (used for inserting multiple <see cref="CompanyPlatformResource"/> rows with one call)
    /// </summary>
    [System.Serializable]
	public class CompanyPlatformResourceInsertTable : InsertTable<CompanyPlatformResource>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
	{
        /// <summary>
        /// An empty constructor to support for the XMLSerializer
        /// </summary>
        public CompanyPlatformResourceInsertTable() { }

        /// <summary>
        /// A constructor that builds the collection out of an existing enumeration
        /// </summary>
        /// <param name="list">The enumerable that do define the initial list item to add to the ImplicitTable</param>
        public CompanyPlatformResourceInsertTable(System.Collections.Generic.IEnumerable<CompanyPlatformResource> list) : base(list) { }
       
	    /// <summary>
        /// Prepares the enumerator
        /// </summary>
        /// <returns>Enumerator; once this is called, the List items are enumerated and returned as SqlDataRecords</returns>
        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
           // create a record using the ImplicitRecord static table
           Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("Marketplace", System.Data.SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("ResourceName", System.Data.SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("IsActive", System.Data.SqlDbType.Bit),
                new Microsoft.SqlServer.Server.SqlMetaData("StartDate", System.Data.SqlDbType.DateTime2),
                new Microsoft.SqlServer.Server.SqlMetaData("EndDate", System.Data.SqlDbType.DateTime2),
                new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
            );


           // iterate through the list
           foreach (CompanyPlatformResource element in this)
           {
                // The column indexes here must match the order of the SqlMetaData list above: 0 is
                // CompanyCode through 6 is PersistOrder.
                record.SetString(0, element.CompanyCode);
                // Only Marketplace is null-checked. In the other string columns a null is passed
                // to SetString as it stands.
                if (element.Marketplace != null )
                {
                    record.SetString(1, element.Marketplace);
                }
                else
                {
                    record.SetDBNull(1);
                }
                record.SetString(2, element.ResourceName);
                record.SetBoolean(3, element.IsActive);
                record.SetDateTime(4, element.StartDate);
                record.SetDateTime(5, element.EndDate);
                // PersistOrder is sent with each row, so the stored procedure receives the
                // element's own ordering value.
                record.SetInt32(6, element.PersistOrder);

                // The element gets the record after the fixed columns are filled, so anything it
                // writes here overrides those values. The same record instance is reused and
                // yielded for every element, so a consumer must read each row before advancing.
                element.PrepareDataRecord(record);
		        // yield it!
                yield return record; 
           }
           
           yield break; 
        }
	}

    /// <summary>
    /// Represents an implicit table type (used for updating multiple <see cref="CompanyPlatformResource"/> rows with one call)
    /// </summary>
    [System.Serializable]
	public class CompanyPlatformResourceUpdateTable : UpdateTable<CompanyPlatformResource>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
	{
        private int counter;
        /// <summary>
        /// An empty constructor to support for the XMLSerializer
        /// </summary>
        public CompanyPlatformResourceUpdateTable() { }

        /// <summary>
        /// A constructor that builds the collection out of an existing enumeration
        /// </summary>
        /// <param name="list">The enumerable that do define the initial list item to add to the ImplicitTable</param>
        public CompanyPlatformResourceUpdateTable(System.Collections.Generic.IEnumerable<CompanyPlatformResource> list) : base(list) { }
       
	    /// <summary>
        /// Prepares the enumerator
        /// </summary>
        /// <returns>Enumerator; once this is called, the List items are enumerated and returned as SqlDataRecords</returns>
        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
           // create a record using the ImplicitRecord static table
           Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(
                new Microsoft.SqlServer.Server.SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("Marketplace", System.Data.SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("ResourceName", System.Data.SqlDbType.NVarChar, 50),
                new Microsoft.SqlServer.Server.SqlMetaData("IsActive", System.Data.SqlDbType.Bit),
                new Microsoft.SqlServer.Server.SqlMetaData("StartDate", System.Data.SqlDbType.DateTime2),
                new Microsoft.SqlServer.Server.SqlMetaData("EndDate", System.Data.SqlDbType.DateTime2),
                new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt),
                new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
            );


           // iterate through the list
           this.counter = 0;
           foreach (CompanyPlatformResource element in this)
           {
                // The column indexes here must match the order of the SqlMetaData list above: 0 is
                // CompanyCode through 8 is RowIdx.
                record.SetString(0, element.CompanyCode);
                // Only Marketplace is null-checked. In the other string columns a null is passed
                // to SetString as it stands.
                if (element.Marketplace != null )
                {
                    record.SetString(1, element.Marketplace);
                }
                else
                {
                    record.SetDBNull(1);
                }
                record.SetString(2, element.ResourceName);
                record.SetBoolean(3, element.IsActive);
                record.SetDateTime(4, element.StartDate);
                record.SetDateTime(5, element.EndDate);
                // Id and VersionNumber identify the row to update and the version the caller last
                // read.
                record.SetInt64(6, element.Id);
                record.SetInt32(7, element.VersionNumber);
                // RowIdx is zero-based and follows the enumeration order; the counter is reset at
                // the start of each enumeration.
                record.SetInt32(8, this.counter++);

                // The element gets the record after the fixed columns are filled, so anything it
                // writes here overrides those values. The same record instance is reused and
                // yielded for every element, so a consumer must read each row before advancing.
                element.PrepareDataRecord(record);
		        // yield it!
                yield return record; 
           }
           
           yield break; 
        }
	}

    /// <summary>
    /// Represents an implicit table type (used for delete multiple <see cref="CompanyPlatformResource"/> rows with one call)
    /// </summary>
    [System.Serializable]
	public class CompanyPlatformResourceDeleteTable : DeleteTable
	{
        /// <summary>
        /// A constructor that builds the collection out of an existing enumeration
        /// </summary>
        /// <param name="items">The enumerable that do define the initial list item to add to the DeleteTable</param>
        public CompanyPlatformResourceDeleteTable(System.Collections.Generic.IEnumerable<long> items)
            : base(items)
        { }
	}
}
