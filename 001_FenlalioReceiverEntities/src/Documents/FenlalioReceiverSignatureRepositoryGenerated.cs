using System;
using System.Data;

using System.Data.Common;
using System.CodeDom.Compiler;using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;



using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Documents
{
	[GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
    public abstract class FenlalioReceiverSignatureRepositoryGenerated: EntityRepository<FenlalioReceiverSignature>
	{
#region "Constants"
        public const string PROC_INSERT = "dbo.FenlalioReceiverSignatureInsert";
        public const string PROC_UPDATE = "dbo.FenlalioReceiverSignatureUpdate";
        public const string PROC_DELETE = "dbo.FenlalioReceiverSignatureDelete";
#endregion

		public FenlalioReceiverSignatureRepositoryGenerated(string databaseName) : base(databaseName) { }

		#region "Internal Methods"
		/// <summary>
		/// Gets insert procedure name.
		/// </summary>
		protected override string InsertProc
		{
			get
			{
				return PROC_INSERT;
			}
		}

		/// <summary>
		/// Gets update procedure name.
		/// </summary>
		protected override string UpdateProc
		{
			get
			{
				return PROC_UPDATE;
			}
		}

		/// <summary>
		/// Gets delete procedure name.
		/// </summary>
		protected override string DeleteProc
		{
			get
			{
				return PROC_DELETE;
			}
		}

        /// <summary>
        /// Adds several insert/update parameters
        /// </summary>
        /// <param name="command">The SQL Command to add parameters to</param>
        /// <param name="entity">The entity to extract parameters from</param>
        private void AddCommonParameters(DbCommand command, FenlalioReceiverSignature entity, int mode)
        {
        }

		/// <summary>
		/// Adds insert parameters.
		/// </summary>
		/// <param name="command">The SQL <see cref="DbCommand"/> to add parameters to.</param>
		/// <param name="entity">The <see cref="FenlalioReceiverSignature"/> to extract parameters from.</param>
		protected override void AddInsertParameters(DbCommand command, FenlalioReceiverSignature entity)
		{
            AddCommonParameters(command, entity, 1);
		}

		/// <summary>
		/// Adds update parameters.
		/// </summary>
		/// <param name="command">The SQL <see cref="DbCommand"/> to add parameters to.</param>
		/// <param name="entity">The <see cref="FenlalioReceiverSignature"/> to extract parameters from.</param>
		protected override void AddUpdateParameters(DbCommand command, FenlalioReceiverSignature entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		#endregion

        #region "Methods"
		/// <summary>
		/// Gets an FenlalioReceiverSignature using its original keys, without the Audit Fields
		/// </summary>
		/// <param name="Id">The Id of the Entity to retrieve</param>
        /// <returns>The found entity or null</returns>
		public override FenlalioReceiverSignature GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}

        /// <summary>
        /// Gets an FenlalioReceiverSignature using its original keys, optionally without the Audit Fields
        /// </summary>
        /// <param name="Id">The Id of the Entity to retrieve</param>
        /// <param name="GetAuditFiels">Set this parameter to false if you do not want to get the audit fields (so that they won't occupy memory)</param>
        /// <returns>The found entity or null</returns>
        public override FenlalioReceiverSignature GetById(Int64 Id, bool? GetAuditFields) 
        {
			return GetById(Id, GetAuditFields, false);
		}

        /// <summary>
        /// Gets one FenlalioReceiverSignature by its keys, optionally with the Audit fields
        /// </summary>
        /// <param name="Id">The Id of the Entity to retrieve</param>
        /// <returns>The found entity or null</returns>
        public override FenlalioReceiverSignature GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            FenlalioReceiverSignature entity;
            RepositoryParameterCollection lProcedureParameters = new RepositoryParameterCollection();
            lProcedureParameters.AddInParameter("Id",DbType.Int64,GetDbValue(Id));
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                entity = GetCustom(lProcedureParameters, "[dbo].[FenlalioReceiverSignatureGetById]", ignoreCaches, true);
            else
                entity = GetCustom(lProcedureParameters, "[dbo].[FenlalioReceiverSignatureGetByIdWithoutAuditFields]", ignoreCaches, false);

            return entity;
        }

        /// <summary>
        /// Gets all FenlalioReceiverSignature elements, without the Audit Fields
        /// </summary>
        /// <returns></returns>
		public virtual EntityList<FenlalioReceiverSignature> GetAll()
		{
            return GetAll(null, false);
		}

        /// <summary>
        /// Gets all FenlalioReceiverSignature elements, and optionally this method can retrieve the Audit Fields
        /// </summary>
        /// <param name="GetAuditFiels">Set this parameter to false if you do not want to get the audit fields (so that they won't occupy memory)</param>
        /// <returns></returns>
        public virtual EntityList<FenlalioReceiverSignature> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        /// <summary>
        /// Gets all FenlalioReceiverSignature elements, and optionally this method can retrieve the Audit Fields
        /// </summary>
        /// <param name="GetAuditFiels">Set this parameter to false if you do not want to get the audit fields (so that they won't occupy memory)</param>
        /// <returns></returns>
        public virtual EntityList<FenlalioReceiverSignature> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FenlalioReceiverSignature> list;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
                list = GetCustomList("[dbo].[FenlalioReceiverSignatureGetAll]", ignoreCaches, true);
            else
                list = GetCustomList("[dbo].[FenlalioReceiverSignatureGetAllWithoutAuditFields]", ignoreCaches, false);

            return list;
        }

		#endregion
	}
}
