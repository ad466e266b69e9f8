using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Data.Common;
using Fenlalio.CommonLibrary;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class InterestNoticeRepositoryGenerated : EntityRepository<InterestNotice>
    {
        #region Public Constants

        /// <summary>
        /// Stored Procedure used to Insert a record into the InterestNotice
        /// </summary>
        public const string PROC_INSERT = "dbo.InterestNoticeInsert";

        /// <summary>
        /// Stored Procedure used to Update a record in the InterestNotice
        /// </summary>
        public const string PROC_UPDATE = "dbo.InterestNoticeUpdate";

        /// <summary>
        /// Stored Procedure used to Delete a record in the InterestNotice
        /// </summary>
	    public const string PROC_DELETE = "dbo.InterestNoticeDelete";

        #endregion Public Constants
        #region Constructors
        /// <summary>
        /// Default cObstructor	
        /// </summary>        
        public InterestNoticeRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        #endregion Constructors

        #region Overridden Methods
        /// <summary>
        /// Gets the Name of the PROC_INSERT
        /// </summary>
        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

        /// <summary>
        /// Gets the Name of the PROC_UPDATE
        /// </summary>
        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        /// <summary>
        /// Gets the Name of the PROC_DELETE
        /// </summary>
        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }


        private void AddCommonParameters(DbCommand command, InterestNotice entity, int mode)
        {
        }
        /// <summary>        
        /// This method is used to add Parameters to the InsertProc
        /// </summary>        
        /// <param name="command">Command Object to be populated</param>
        /// <param name="entity">InterestNotice Entity</param>        
        protected override void AddInsertParameters(DbCommand command, InterestNotice entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// This method is used to add Parameters to the UpdateProc
        /// </summary>        
        /// <param name="command">Command Object to be populated</param>
        /// <param name="entity">InterestNotice Entity</param>        
        protected override void AddUpdateParameters(DbCommand command, InterestNotice entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion Overridden Methods
        #region GetCustom Methods
        #region GetById

        /// <summary>
        /// This Method is used To Get the have the Entity .
        /// </summary>        
        /// <param name="Id">Value for Id </param>
        /// <returns>InterestNotice Entity</returns>
        public override InterestNotice GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// This Method is used To Get the have the Entity .
        /// </summary>        
        /// <param name="Id">Value for Id </param>
        /// <param name="GetAuditFields">Value for GetAuditFields </param>
        /// <returns>InterestNotice Entity</returns>
        public override InterestNotice GetById(Int64 Id, Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        /// <summary>
        /// This Method is used To Get the have the Entity .
        /// </summary>        
        /// <param name="Id">Value for Id </param>
        /// <param name="GetAuditFields">Value for GetAuditFields </param>
        /// <param name="ignoreCaches">Do not use caching (if caching is enabled)</param>
        /// <returns>InterestNotice Entity</returns>
        public override InterestNotice GetById(Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            InterestNotice results;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));








            if ((GetAuditFields.HasValue) && (GetAuditFields.Value == true))
            {
                results = GetCustom(parameters, "[dbo].[InterestNoticeGetById]", ignoreCaches, true);
            }
            else
            {
                results = GetCustom(parameters, "[dbo].[InterestNoticeGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return results;
        }
        #endregion
        #region GetAll
        /// <summary>
        /// This Method is used To Get the have the Entity .
        /// </summary>        
        /// <returns>InterestNotice Entity</returns>
        public virtual EntityList<InterestNotice> GetAll()
        {
            return GetAll(null, false);
        }
        /// <summary>
        /// This Method is used To Get the have the Entity .
        /// </summary>        
        /// <param name="GetAuditFields">Value for GetAuditFields </param>
        /// <returns>InterestNotice Entity</returns>
        public virtual EntityList<InterestNotice> GetAll(Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        /// <summary>
        /// This Method is used To Get the have the Entity .
        /// </summary>        
        /// <param name="GetAuditFields">Value for GetAuditFields </param>
        /// <param name="ignoreCaches">Do not use caching (if caching is enabled)</param>
        /// <returns>InterestNotice Entity</returns>
        public virtual EntityList<InterestNotice> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<InterestNotice> results;

            if ((GetAuditFields.HasValue) && (GetAuditFields.Value == true))
            {
                results = GetCustomList("[dbo].[InterestNoticeGetAll]", ignoreCaches, true);
            }
            else
            {
                results = GetCustomList("[dbo].[InterestNoticeGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            
            return results;
        }
        #endregion
        
        
        #endregion
        #region GetAutoComplete Methods
        #endregion
        #region GetPaginated Methods
        #endregion
    }
}
