namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    using System;
    using System.Data;
    using System.Data.Common;

    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class NieLovItemRepositoryGenerated : EntityRepository<NieLovItem>
    {
        #region Fields

        #endregion

        #region Constructor

        public NieLovItemRepositoryGenerated(string databaseName) : base(databaseName) { }

        #endregion

        #region Procedures

        public const string PROC_INSERT = "dbo.NieLovItemInsert";
        public const string PROC_UPDATE = "dbo.NieLovItemUpdate";
        public const string PROC_DELETE = "dbo.NieLovItemDelete";

        protected override string InsertProc => PROC_INSERT;

        protected override string UpdateProc => PROC_UPDATE;

        protected override string DeleteProc => PROC_DELETE;

        #endregion

        #region Abstract implementation

        private void AddCommonParameters(DbCommand command, NieLovItem entity, int mode)
        {

        }

        protected override void AddInsertParameters(DbCommand command, NieLovItem entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, NieLovItem entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        #endregion

        #region Selects

        public override NieLovItem GetById(long Id)
        {
			return GetById(Id, null, false);
        }
        
        public override NieLovItem GetById(long Id, bool? GetAuditFields)
        {
			return GetById(Id, GetAuditFields, false);
        }
        
        public override NieLovItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
			NieLovItem retVal;
            var parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustom(parameters, "[dbo].[NieLovItemGetById]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[NieLovItemGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
            
            return retVal;
        }
        
		public virtual EntityList<NieLovItem> GetAll()
        {
			return GetAll(null, false);
        }
        
		public virtual EntityList<NieLovItem> GetAll(bool? GetAuditFields)
        {
			return GetAll(GetAuditFields, false);
        }
        
		public virtual EntityList<NieLovItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
			EntityList<NieLovItem> retVal;
			if (GetAuditFields != null && GetAuditFields.Value)
			{
				retVal = GetCustomList("[dbo].[NieLovItemGetAll]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList("[dbo].[NieLovItemGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			
            return retVal;
        }

        #endregion
    }

    public class NieLovItemRepository : NieLovItemRepositoryGenerated
    {
        #region Constructor

        public NieLovItemRepository(string databaseName) : base(databaseName) { }

        #endregion

    }
}
