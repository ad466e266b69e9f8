using System;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Generated class for basic procedures for working with ResumeDigest
    ///     In order to extend functionallity of this class,
    ///     you have to extend ResumeDigestRepository
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ResumeDigestRepositoryGenerated : EntityRepository<ResumeDigest>
    {

        #region stored procedure
        public const string PROC_INSERT = "dbo.ResumeDigestInsert";
        public const string PROC_UPDATE = "dbo.ResumeDigestUpdate";
        public const string PROC_DELETE = "dbo.ResumeDigestDelete";
        #endregion


        #region Constructors
        /// <summary>
        /// Will call default dataBaseName constructor that is defined in configuration
        /// </summary>
        public ResumeDigestRepositoryGenerated(string databaseName) : base(databaseName) { }

        #endregion

        #region EntityRepository overrides

        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }
        #endregion

        #region Parameter processing
        private void AddCommonParameters(System.Data.Common.DbCommand command, ResumeDigest entity, int mode)
        {
        }

        protected override void AddInsertParameters(System.Data.Common.DbCommand command, ResumeDigest entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, ResumeDigest entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion

        #region GetById Generated Methods

        public override ResumeDigest GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override ResumeDigest GetById(long Id, Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override ResumeDigest GetById(long Id, Nullable<bool> GetAuditFields, Boolean ignoreCaches)
        {
            ResumeDigest entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue( Id ));
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                entity = GetCustom(parameters, "[dbo].[ResumeDigestGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[ResumeDigestGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

        #endregion


        #region GetAll Generated Methods

        public virtual EntityList<ResumeDigest> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<ResumeDigest> GetAll(Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<ResumeDigest> GetAll( Nullable<bool> GetAuditFields, Boolean ignoreCaches)
        {
            EntityList<ResumeDigest> resultCollection;
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                resultCollection = GetCustomList("[dbo].[ResumeDigestGetAll]", ignoreCaches, true);
            }
            else
            {
                resultCollection = GetCustomList("[dbo].[ResumeDigestGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return resultCollection;
        }

        #endregion
    }
}
