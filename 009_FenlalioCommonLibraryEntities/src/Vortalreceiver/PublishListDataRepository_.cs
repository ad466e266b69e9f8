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
	/// PublishListDataGenerated Repository Object.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]

    public abstract class PublishListDataRepositoryGenerated: EntityRepository<PublishListData>
	{
		/// <summary>
		/// Constructor with database
		/// </summary>
		/// <param name="databaseName">name of the database to be used</param>
	    public PublishListDataRepositoryGenerated(string databaseName) : base(databaseName)
	    {
			
	    }

		#region Properties

        public const string PROC_INSERT = "dbo.PublishListDataInsert";
        public const string PROC_UPDATE = "dbo.PublishListDataUpdate";
        public const string PROC_DELETE = "dbo.PublishListDataDelete";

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

        private void AddCommonParameters(DbCommand command, PublishListData entity, int mode)
        {
            
        }

        #region AddInsertParameters

        /// <summary>
        /// Gets the stored procedure input Parameters for the PublishListData entity.
        /// </summary>
        protected override void AddInsertParameters(DbCommand command, PublishListData entity)
        {
     		AddCommonParameters(command, entity, (int)BaseRepository.ParameterReadModesEnum.Insert);
        }
        #endregion

        
        #region AddUpdateParameters

        /// <summary>
        /// Gets the stored procedure input Parameters for the PublishListData entity.
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, PublishListData entity)
        {
     		AddCommonParameters(command, entity, (int)BaseRepository.ParameterReadModesEnum.Update);
        }
        #endregion       



        #region GetById ...

        /// <summary>
        /// Returns a PublishListData entity based on its Key.
        /// </summary>
        /// <param name="Id">Parameter of type long.</param>
        public override PublishListData GetById(long Id)
        {
            return GetById(Id, null);
        }  
        /// <summary>
        /// Returns a PublishListData entity based on its Key.
        /// </summary>
        /// <param name="Id">Parameter of type long.</param>
        /// <param name="GetAuditFields">Specify to use the stored procedure that retrieves the Audit Fields(CreatedByID,CreatedOn,UpdatedByID,UpdatedOn) or not.</param>
        public override PublishListData GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
    
        /// <summary>
        /// Returns a PublishListData entity based on its Key.
        /// </summary>
        /// <param name="Id">Parameter of type long.</param>
        /// <param name="GetAuditFields">Specify to use the stored procedure that retrieves the Audit Fields(CreatedByID,CreatedOn,UpdatedByID,UpdatedOn) or not.</param>
        /// <param name="ignoreCaches">Specify to ignore the cache completely</param>
        public override PublishListData GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {    PublishListData retVal;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
                        
            parameters.AddInParameter("Id", DbType.Int64, Id);
                                                
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
              retVal = GetCustom(parameters, "[dbo].[PublishListDataGetById]", ignoreCaches, true);
            }
            else
            {
                retVal = GetCustom(parameters, "[dbo].[PublishListDataGetByIdWithoutAuditFields]", ignoreCaches, false);     
            }
            
            return retVal;
        }
        #endregion


        #region GetAll ...        
        public virtual EntityList<PublishListData> GetAll()
        {
            return GetAll(null, false);
        }
        
        public virtual EntityList<PublishListData> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<PublishListData> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
             EntityList<PublishListData> retVal;
             
             if (GetAuditFields.HasValue && GetAuditFields.Value)
             {   
                retVal = GetCustomList("[dbo].[PublishListDataGetAll]", ignoreCaches, true);
             }
             else
             {
                retVal = GetCustomList("[dbo].[PublishListDataGetAllWithoutAuditFields]", ignoreCaches, false);
             }
             
            return retVal; 
              
              
        }        
        #endregion
		#endregion
	
	}
	
	/// <summary>
	/// PublishListData Repository Object.
	/// </summary>
	public class PublishListDataRepository : PublishListDataRepositoryGenerated
	{
		/// <summary>
		/// Constructor with database name
		/// </summary>
		/// <param name="databaseName">name of the database to work with</param>
        public PublishListDataRepository(string databaseName) : base(databaseName)
        {
			
		}
	}
}
