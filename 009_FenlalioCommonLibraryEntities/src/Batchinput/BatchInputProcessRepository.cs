/*
 * Holds the concrete batch input process repository and the parameter and row types used by its
 * search and id-listing queries. Callers fill a parameter object and pass it to a search method,
 * which turns its fields into stored-procedure parameters. Each returned row is read into a
 * result-set object through its Fill method. The generated result-set bases hold the column
 * mapping, and their empty subclasses are the types the repository returns.
 */
namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
    using System.Text;
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// This is the extensibility class for the BatchInputProcessRepository
    /// </summary>
    public class BatchInputProcessRepository : BatchInputProcessRepositoryGenerated
    {
        #region Constructors ***********************************************
        /// <summary>
        /// Passes the database name unchanged to the generated base; no other setup happens here.
        /// </summary>
        public BatchInputProcessRepository(string databaseName)
            : base(databaseName)
        { }
        #endregion
    }
	
	/// <summary>
	/// Parameter Collection for BatchInputProcessIndexedSearch
	/// </summary>
    public class BatchInputProcessIndexedSearchQueryParameters : BaseEntity4Search
    {
   
        /// <summary>
        /// Sent along with the inherited AddJokerCharToTextFields flag, which the base uses when it
        /// builds the database value.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
   
        public string Description
        {
            get;
            set;
        }
   
        /// <summary>
        /// When left null, the search sends VersionDateDESC. When the current business
        /// transaction's language code is CS, Name and Description orderings are replaced by their
        /// _CZ variants before sending.
        /// </summary>
        public BatchInputProcessIndexedSearchOrderParamEnum? OrderParam
        {
            get;
            set;
        }
   
        /// <summary>
        /// A null value makes the search call the _1 procedure. Any other value, even an empty
        /// string, selects the _2 procedure and is prepared for full-text search.
        /// </summary>
        public string AllWords2Search
        {
            get;
            set;
        }
    }
	/// <summary>
	/// Parameter Collection for BatchInputProcessSearch
	/// </summary>
    public class BatchInputProcessSearchQueryParameters : BaseEntity4Search
    {
   
        /// <summary>
        /// Maps the same way as the indexed parameters, but the search sends them to the
        /// BatchInputProcessSearch _1 or _2 procedure.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
   
        public string Description
        {
            get;
            set;
        }
   
        public BatchInputProcessSearchOrderParamEnum? OrderParam
        {
            get;
            set;
        }
   
        public string AllWords2Search
        {
            get;
            set;
        }
    }
	public class BatchInputProcessIndexedSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual long Id
        {
            get;
            set;
        }
        public virtual string Name
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
        public virtual int RunCount
        {
            get;
            set;
        }

        /// <summary>
        /// Copies each non-null column by name into its property. A DBNull column leaves the
        /// property untouched, so a new object keeps 0 for Id and RunCount and null for the
        /// strings.
        /// </summary>
        public void Fill(IDataReader dr)
        {
		    // GetOrdinal finds the column by name, so the procedure's result must include an Id
		    // column.
		    if (!dr.IsDBNull(dr.GetOrdinal("Id"))) {
                this.Id = BaseEntity.GetInt64(dr, "Id"); 
            }
            
		    if (!dr.IsDBNull(dr.GetOrdinal("Name"))) {
                this.Name = BaseEntity.GetString(dr, "Name"); 
            }
            
		    if (!dr.IsDBNull(dr.GetOrdinal("Description"))) {
                this.Description = BaseEntity.GetString(dr, "Description"); 
            }
            
		    if (!dr.IsDBNull(dr.GetOrdinal("RunCount"))) {
                this.RunCount = BaseEntity.GetInt32(dr, "RunCount"); 
            }
        }
    }
        

    /// <summary>
    /// This is the row type the repository's indexed search returns, so members added here appear
    /// on its results.
    /// </summary>
    public class BatchInputProcessIndexedSearchQueryResultSet : BatchInputProcessIndexedSearchQueryResultSetGenerated
    {
    }
	public class BatchInputProcessSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual long Id
        {
            get;
            set;
        }
        public virtual string Name
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
        public virtual int RunCount
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same column mapping and null handling as the indexed result set.
        /// </summary>
        public void Fill(IDataReader dr)
        {
		    if (!dr.IsDBNull(dr.GetOrdinal("Id"))) {
                this.Id = BaseEntity.GetInt64(dr, "Id"); 
            }
            
		    if (!dr.IsDBNull(dr.GetOrdinal("Name"))) {
                this.Name = BaseEntity.GetString(dr, "Name"); 
            }
            
		    if (!dr.IsDBNull(dr.GetOrdinal("Description"))) {
                this.Description = BaseEntity.GetString(dr, "Description"); 
            }
            
		    if (!dr.IsDBNull(dr.GetOrdinal("RunCount"))) {
                this.RunCount = BaseEntity.GetInt32(dr, "RunCount"); 
            }
        }
    }
        

    public class BatchInputProcessSearchQueryResultSet : BatchInputProcessSearchQueryResultSetGenerated
    {
    }
	public class GetAllBatchInputProcessIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Only Id is read. Rows come from GetAllBatchInputProcessIds, whose StartIdx and EndIdx
        /// default to 1 and Int64.MaxValue.
        /// </summary>
        public void Fill(IDataReader dr)
        {
		    if (!dr.IsDBNull(dr.GetOrdinal("Id"))) {
                this.Id = BaseEntity.GetInt64(dr, "Id"); 
            }
        }
    }
        

    public class GetAllBatchInputProcessIdsQueryResultSet : GetAllBatchInputProcessIdsQueryResultSetGenerated
    {
    }
}
