using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Common {
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class HorizontalTimelineRepositoryGenerated : EntityRepository<HorizontalTimeline>
	{
		public const string PROC_INSERT = "dbo.HorizontalTimelineInsert";
		public const string PROC_UPDATE = "dbo.HorizontalTimelineUpdate";
		public const string PROC_DELETE = "dbo.HorizontalTimelineDelete";
		#region Constructors
		public HorizontalTimelineRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}
		#endregion

		#region Abstract Method Implementations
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

		private void AddCommonParameters(DbCommand command, HorizontalTimeline entity, int mode)
		{
        }

		protected override void AddInsertParameters(DbCommand command, HorizontalTimeline entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, HorizontalTimeline entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		public override HorizontalTimeline GetById(long Id)
		{
			return GetById(Id, null, false);
		}
		public override HorizontalTimeline GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		public override HorizontalTimeline GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			HorizontalTimeline retVal;
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				retVal = GetCustom(parameters, "[dbo].[HorizontalTimelineGetById]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[HorizontalTimelineGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

            return retVal;
		}

		public virtual EntityList<HorizontalTimeline> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<HorizontalTimeline> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		public virtual EntityList<HorizontalTimeline> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<HorizontalTimeline> retVal;
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				retVal = GetCustomList("[dbo].[HorizontalTimelineGetAll]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList("[dbo].[HorizontalTimelineGetAllWithoutAuditFields]", ignoreCaches, false);
			}

		    return retVal;
		}
		#endregion
	}
}
