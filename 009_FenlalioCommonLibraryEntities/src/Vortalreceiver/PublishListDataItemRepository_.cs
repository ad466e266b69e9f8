using System;
using System.Xml.Schema;
using System.Data;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// PublishListDataItemGenerated Repository Object.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]

    public abstract class PublishListDataItemRepositoryGenerated: EntityRepository<PublishListDataItem>
	{
		/// <summary>
		/// Constructor with database
		/// </summary>
		/// <param name="databaseName">name of the database to be used</param>
	    public PublishListDataItemRepositoryGenerated(string databaseName) : base(databaseName)
	    {
			
	    }

		#region Properties

        public const string PROC_INSERT = "dbo.PublishListDataItemInsert";
        public const string PROC_UPDATE = "dbo.PublishListDataItemUpdate";
        public const string PROC_DELETE = "dbo.PublishListDataItemDelete";

        /// <summary>
        /// Gets the Insert Stored Procedure Name that is used in data operations.
        /// </summary>
        protected override string InsertProc
        {
           get { return PROC_INSERT; }
        }

        /// <summary>
        /// Gets the Update Stored Procedure Name that is used in data operations.
        /// </summary>
        protected override string UpdateProc
        {
          get { return PROC_UPDATE; }
        }

        /// <summary>
        /// Gets the Delete Stored Procedure Name that is used in data operations.
        /// </summary>
        protected override string DeleteProc
        {
          get { return PROC_DELETE; }
        }
       

		#endregion

		#region Methods

        private void AddCommonParameters(DbCommand command, PublishListDataItem entity, int mode)
        {
            
        }

        #region AddInsertParameters

        /// <summary>
        /// Gets the stored procedure input Parameters for the PublishListDataItem entity.
        /// </summary>
        protected override void AddInsertParameters(DbCommand command, PublishListDataItem entity)
        {
     		AddCommonParameters(command, entity, (int)BaseRepository.ParameterReadModesEnum.Insert);
        }
        #endregion

        
        #region AddUpdateParameters

        /// <summary>
        /// Gets the stored procedure input Parameters for the PublishListDataItem entity.
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, PublishListDataItem entity)
        {
     		AddCommonParameters(command, entity, (int)BaseRepository.ParameterReadModesEnum.Update);
        }
        #endregion       



        #region GetById ...

        /// <summary>
        /// Returns a PublishListDataItem entity based on its Key.
        /// </summary>
        /// <param name="Id">Parameter of type long.</param>
        public override PublishListDataItem GetById(long Id)
        {
            return GetById(Id, null);
        }  
        /// <summary>
        /// Returns a PublishListDataItem entity based on its Key.
        /// </summary>
        /// <param name="Id">Parameter of type long.</param>
        /// <param name="GetAuditFields">Specify to use the stored procedure that retrieves the Audit Fields(CreatedByID,CreatedOn,UpdatedByID,UpdatedOn) or not.</param>
        public override PublishListDataItem GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
    
        /// <summary>
        /// Returns a PublishListDataItem entity based on its Key.
        /// </summary>
        /// <param name="Id">Parameter of type long.</param>
        /// <param name="GetAuditFields">Specify to use the stored procedure that retrieves the Audit Fields(CreatedByID,CreatedOn,UpdatedByID,UpdatedOn) or not.</param>
        /// <param name="ignoreCaches">Specify to ignore the cache completely</param>
        public override PublishListDataItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {    PublishListDataItem retVal;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                        
            parameters.AddInParameter("Id", DbType.Int64, Id);
                                                
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
              retVal = GetCustom(parameters, "[dbo].[PublishListDataItemGetById]", ignoreCaches, true);
            }
            else
            {
                retVal = GetCustom(parameters, "[dbo].[PublishListDataItemGetByIdWithoutAuditFields]", ignoreCaches, false);     
            }
            
            return retVal;
        }
        #endregion


        #region GetAll ...        
        public virtual EntityList<PublishListDataItem> GetAll()
        {
            return GetAll(null, false);
        }
        
        public virtual EntityList<PublishListDataItem> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<PublishListDataItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
             EntityList<PublishListDataItem> retVal;
             
             if (GetAuditFields.HasValue && GetAuditFields.Value)
             {   
                retVal = GetCustomList("[dbo].[PublishListDataItemGetAll]", ignoreCaches, true);
             }
             else
             {
                retVal = GetCustomList("[dbo].[PublishListDataItemGetAllWithoutAuditFields]", ignoreCaches, false);
             }
             
            return retVal; 
              
              
        }        
        #endregion
		#endregion
	
	}
	
	/// <summary>
	/// PublishListDataItem Repository Object.
	/// </summary>
	public class PublishListDataItemRepository : PublishListDataItemRepositoryGenerated
	{
		/// <summary>
		/// Constructor with database name
		/// </summary>
		/// <param name="databaseName">name of the database to work with</param>
        public PublishListDataItemRepository(string databaseName) : base(databaseName)
        {
			
		}
	}
}
