namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class PlatformExternalItemDataRepositoryGenerated : EntityRepository<PlatformExternalItemData>
    {
        public const string PROC_INSERT = "dbo.PlatformExternalItemDataInsert";
        public const string PROC_UPDATE = "dbo.PlatformExternalItemDataUpdate";
        public const string PROC_DELETE = "dbo.PlatformExternalItemDataDelete";

        public PlatformExternalItemDataRepositoryGenerated(string databaseName) : base(databaseName) { }

        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }

        private void AddCommonParameters(System.Data.Common.DbCommand command, PlatformExternalItemData entity, int mode)
        {
        }

        protected override void AddInsertParameters(System.Data.Common.DbCommand command, PlatformExternalItemData entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, PlatformExternalItemData entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        public override PlatformExternalItemData GetById(long Id)
        {
            return GetById(Id, null);
        }

        public override PlatformExternalItemData GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override PlatformExternalItemData GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            PlatformExternalItemData result;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[PlatformExternalItemDataGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[PlatformExternalItemDataGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return result;
        }

        public virtual EntityList<PlatformExternalItemData> GetAll()
        {
            return GetAll(null);
        }

        public virtual EntityList<PlatformExternalItemData> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<PlatformExternalItemData> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<PlatformExternalItemData> result;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList("[dbo].[PlatformExternalItemDataGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList("[dbo].[PlatformExternalItemDataGetAllWithoutAuditFields]", ignoreCaches, false);
            }

            return result;
        }
    }
}
