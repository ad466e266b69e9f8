using System;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class VerticalTimelineRepositoryGenerated : EntityRepository<VerticalTimeline>
    {
        #region PROCEDURE NAME CONSTANTS
        public const string PROC_INSERT = "dbo.VerticalTimelineInsert";
        public const string PROC_UPDATE = "dbo.VerticalTimelineUpdate";
        public const string PROC_DELETE = "dbo.VerticalTimelineDelete";
        #endregion

        #region CONSTRUCTORS

        public VerticalTimelineRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        #endregion

        #region ABSTRACT PROPERTIES

        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }


        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }

        #endregion

        #region ADD PARAMETER METHODS
        private void AddCommonParameters(DbCommand command, VerticalTimeline entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, VerticalTimeline entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, VerticalTimeline entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion


        #region GET METHODS
        public override VerticalTimeline GetById(long Id)
        {
            return GetById(Id, null);
        }
        
        public override VerticalTimeline GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        public override VerticalTimeline GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            VerticalTimeline resultItem;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                resultItem = GetCustom(parameters, "[dbo].[VerticalTimelineGetById]", ignoreCaches, true);
            }
            else
            {
                resultItem = GetCustom(parameters, "[dbo].[VerticalTimelineGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return resultItem;
        }

        public virtual EntityList<VerticalTimeline> GetAll()
        {
            return GetAll(null);
        }

        public virtual EntityList<VerticalTimeline> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<VerticalTimeline> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<VerticalTimeline> list;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                list = GetCustomList("[dbo].[VerticalTimelineGetAll]", ignoreCaches, true);
            }
            else
            {
                list = GetCustomList("[dbo].[VerticalTimelineGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return list;
        }

#endregion
            }
}
