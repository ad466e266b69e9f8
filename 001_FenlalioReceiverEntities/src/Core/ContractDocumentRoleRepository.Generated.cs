using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Entities.Core;

namespace Fenlalio.Receiver.Entities.Core
{
    /// <summary>
    /// Class that represents the repository for the ContractDocumentRole entity.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class ContractDocumentRoleRepositoryGenerated : EntityRepository<ContractDocumentRole>
    {
        public const string PROC_INSERT = "dbo.ContractDocumentRoleInsert";
		public const string PROC_UPDATE = "dbo.ContractDocumentRoleUpdate";
		public const string PROC_DELETE = "dbo.ContractDocumentRoleDelete";

        /// <summary>
        /// The constructor for the ContractDocumentRoleRepository class.
        /// </summary>
        /// <param name="databaseName">Database name.</param>
        public ContractDocumentRoleRepositoryGenerated(string databaseName) : base(databaseName) 
        { 
        }

        #region Repository Members
        /// <summary>
        /// Gets the insert stored procedure name.
        /// </summary>
        protected override string InsertProc
        {
			get { return PROC_INSERT; }
        }
	
        /// <summary>
        /// Gets the update stored procedure name.
        /// </summary>
        protected override string UpdateProc
        {
			get { return PROC_UPDATE; }
        }

        /// <summary>
        /// Gets the delete stored procedure name.
        /// </summary>
        protected override string DeleteProc
        {
			get { return PROC_DELETE; }
        }

        private void AddCommonParameters(DbCommand command, ContractDocumentRole entity, int mode)
        {
        }

        /// <summary>
        /// Adds the input parameters for the insert stored procedure of the ContractDocumentRoles repository.
        /// </summary>
        /// <param name="command">The DbCommand instance .</param>
        /// <param name="entity">The ContractDocumentRole instance.</param>
        protected override void AddInsertParameters(DbCommand command, ContractDocumentRole entity)
        {
			AddCommonParameters(command, entity, 1);
        }

		/// <summary>
		/// Adds the input parameters for the update stored procedure of the ContractDocumentRoles repository.
		/// </summary>
		/// <param name="command">The DbCommand instance .</param>
		/// <param name="entity">The ContractDocumentRole instance.</param>
        protected override void AddUpdateParameters(DbCommand command, ContractDocumentRole entity)
        {
			AddCommonParameters(command, entity, 2);
        }


        #endregion
        /// <summary>
        /// Gets a ContractDocumentRole instance by its specified identifier.
        /// </summary>
        /// <param name="Id">The registry identifier.</param>
        /// <returns>If successful, the ContractDocumentRole instance; otherwise a null reference (Nothing in Visual Basic).</returns>
        public override ContractDocumentRole GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets a ContractDocumentRole instance by its specified identifier.
        /// </summary>
        /// <param name="Id">The registry identifier.</param>
		/// <param name="GetAuditFields">Whether to retrieve the audit fields as well.</param>
        /// <returns>If successful, the ContractDocumentRole instance; otherwise a null reference (Nothing in Visual Basic).</returns>
        public override ContractDocumentRole GetById(Int64 Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

		/// <summary>
        /// Gets a ContractDocumentRole instance by its specified identifier.
        /// </summary>
        /// <param name="Id">The registry identifier.</param>
		/// <param name="GetAuditFields">Whether to retrieve the audit fields as well.</param>
        /// <param name="ignoreCaches">Whether to bypass all caches or not.</param>
		/// <returns>If successful, the ContractDocumentRole instance; otherwise a null reference (Nothing in Visual Basic).</returns>
        public override ContractDocumentRole GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            ContractDocumentRole rv;
            RepositoryParameterCollection myParameters = new RepositoryParameterCollection();
            myParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

		    if (GetAuditFields.HasValue && GetAuditFields.Value)
				rv = GetCustom(myParameters, "[dbo].[ContractDocumentRoleGetById]", ignoreCaches, true);
			else
                rv = GetCustom(myParameters, "[dbo].[ContractDocumentRoleGetByIdWithoutAuditFields]", ignoreCaches, false);
            return rv;
        }

        /// <summary>
        /// Gets a list of ContractDocumentRole instances that are related to some ProcedureRules instance by its ProcedureRulesRoles property.
        /// </summary>
        /// <param name="ProcedureRulesId">The registry identifier.</param>
        /// <returns>If successful, a list of related ContractDocumentRole instances; otherwise an empty collection (an instance of the EntityList class with zero elements).</returns>
        public virtual EntityList<ContractDocumentRole> ByProcedureRulesRoles(long ProcedureRulesId)
        {
            return ByProcedureRulesRoles(ProcedureRulesId, null, false);
        }

		/// <summary>
		/// Gets a list of ContractDocumentRole instances that are related to some ProcedureRules instance by its ProcedureRulesRoles property.
		/// </summary>
		/// <param name="ProcedureRulesId">The registry identifier.</param>
		/// <param name="GetAuditFields">Whether to retrieve the audit fields as well.</param>
        /// <returns>If successful, a list of related ContractDocumentRole instances; otherwise an empty collection (an instance of the EntityList class with zero elements).</returns>
        public virtual EntityList<ContractDocumentRole> ByProcedureRulesRoles(long ProcedureRulesId, bool? GetAuditFields)
        {
            return ByProcedureRulesRoles(ProcedureRulesId, GetAuditFields, false);
        }

		/// <summary>
		/// Gets a list of ContractDocumentRole instances that are related to some ProcedureRules instance by its ProcedureRulesRoles property.
		/// </summary>
		/// <param name="ProcedureRulesId">The registry identifier.</param>
		/// <param name="GetAuditFields">Whether to retrieve the audit fields as well.</param>
        /// <param name="ignoreCaches">Whether to bypass all caches or not.</param>
		/// <returns>If successful, a list of related ContractDocumentRole instances; otherwise an empty collection (an instance of the EntityList class with zero elements).</returns>
        public virtual EntityList<ContractDocumentRole> ByProcedureRulesRoles(long ProcedureRulesId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<ContractDocumentRole> rv;
            RepositoryParameterCollection myParameters = new RepositoryParameterCollection();
            myParameters.AddInParameter("ProcedureRulesId", DbType.Int64, GetDbValue(ProcedureRulesId));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
			    rv = GetCustomList(myParameters, "[dbo].[ContractDocumentRoleByProcedureRulesRoles]", ignoreCaches, true);
			else
                rv = GetCustomList(myParameters, "[dbo].[ContractDocumentRoleByProcedureRulesRolesWithoutAuditFields]", ignoreCaches, false);
            return rv;
        }
        public virtual EntityList<ContractDocumentRole> GetAll()
        {
            return GetAll((bool?)null);
        }

		public virtual EntityList<ContractDocumentRole> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<ContractDocumentRole> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<ContractDocumentRole> rv;
			
            if (GetAuditFields.HasValue && GetAuditFields.Value)
			    rv = GetCustomList("[dbo].[ContractDocumentRoleGetAll]", ignoreCaches, true);
			else
                rv = GetCustomList("[dbo].[ContractDocumentRoleGetAllWithoutAuditFields]", ignoreCaches, false);

            return rv;
		}

    }

    /// <summary>
    /// Class that represents the repository for the ContractDocumentRole entity.
    /// </summary>
    public class ContractDocumentRoleRepository : ContractDocumentRoleRepositoryGenerated
    {   
        public ContractDocumentRoleRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
