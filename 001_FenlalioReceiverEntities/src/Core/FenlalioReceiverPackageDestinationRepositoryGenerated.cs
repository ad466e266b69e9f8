using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using System.Data.Common;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace Fenlalio.Receiver.Entities.Core
{
    /// <summary>
    /// The database table mapped base class that represents the  entity repository in the database.<br/> 
    /// WARNING! Please do not change this file. Any needed changes should go in the super class FenlalioReceiverPackageDestinationRepository. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class FenlalioReceiverPackageDestinationRepositoryGenerated : EntityRepository<FenlalioReceiverPackageDestination>
    {
        
		public FenlalioReceiverPackageDestinationRepositoryGenerated(string databaseName) : base(databaseName) { }

        public const string PROC_INSERT = "dbo.FenlalioReceiverPackageDestinationInsert";
        
        public const string PROC_UPDATE = "dbo.FenlalioReceiverPackageDestinationUpdate";
        
        public const string PROC_DELETE = "dbo.FenlalioReceiverPackageDestinationDelete";
        
        protected override string InsertProc { get { return PROC_INSERT; } }
        
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        
        protected override string DeleteProc { get { return PROC_DELETE; } }
        
        #region Save

        /// <summary>
        /// This method adds common parameters to the database command,
        /// taking into consideration the persisted type: Insert/Update
        /// </summary>
        /// <param name="command">Database query to which the parameters should be added</param>
        /// <param name="entity">The persisted entity</param>
        /// <param name="mode">Mode that determines which entity setter methods to invoke</param>
        void AddCommonParameters(DbCommand command, FenlalioReceiverPackageDestination entity, int mode)
        {
            /*
            Mode = 1 -> Insert mode
            Mode = 2 -> Update mode
            */
        }

        protected override void AddInsertParameters(DbCommand command, FenlalioReceiverPackageDestination entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, FenlalioReceiverPackageDestination entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        #endregion //Save        
        
        /// <summary>
        /// Gets an instance of the FenlalioReceiverPackageDestination entity based on the id field.
        /// </summary>
        public override FenlalioReceiverPackageDestination GetById(long Id)
        {
            return this.GetById(Id, null, false);
        }

        /// <summary>
        /// Gets an instance of the FenlalioReceiverPackageDestination entity based on the id field.
        /// </summary>
        public override FenlalioReceiverPackageDestination GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets an instance of the FenlalioReceiverPackageDestination entity based on the id field.
        /// </summary>
        public override FenlalioReceiverPackageDestination GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            FenlalioReceiverPackageDestination entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
                entity = this.GetCustom(parameters, "[dbo].[FenlalioReceiverPackageDestinationGetById]", ignoreCaches, true);
            }
			else
			{
                entity = this.GetCustom(parameters, "[dbo].[FenlalioReceiverPackageDestinationGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }

        /// <summary>
        /// Gets all instances of the FenlalioReceiverPackageDestination entities.
        /// </summary>
        public virtual EntityList<FenlalioReceiverPackageDestination> GetAll()
        {
            return this.GetAll(null, false);
        }

        /// <summary>
        /// Gets all instances of the FenlalioReceiverPackageDestination entities.
        /// </summary>
        public virtual EntityList<FenlalioReceiverPackageDestination> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }
		
        /// <summary>
        /// Gets all instances of the FenlalioReceiverPackageDestination entities.
        /// </summary>
        public virtual EntityList<FenlalioReceiverPackageDestination> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<FenlalioReceiverPackageDestination> entities;
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
                entities = this.GetCustomList("[dbo].[FenlalioReceiverPackageDestinationGetAll]", ignoreCaches, true);
            }
			else
			{
                entities = this.GetCustomList("[dbo].[FenlalioReceiverPackageDestinationGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return entities;
        }
    }
}
