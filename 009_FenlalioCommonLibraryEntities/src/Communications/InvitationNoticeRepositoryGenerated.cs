using System;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class InvitationNoticeRepositoryGenerated : EntityRepository<InvitationNotice>
	{
		public const string PROC_INSERT = "dbo.InvitationNoticeInsert";
		public const string PROC_UPDATE = "dbo.InvitationNoticeUpdate";
		public const string PROC_DELETE = "dbo.InvitationNoticeDelete";


		public InvitationNoticeRepositoryGenerated(string databaseName) : base(databaseName)
		{

		}
	    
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

		private void AddCommonParameters(DbCommand command, InvitationNotice entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, InvitationNotice entity)
        {
			AddCommonParameters(command, entity, 1);
		}
		
        protected override void AddUpdateParameters(DbCommand command, InvitationNotice entity)
        {
            AddCommonParameters(command, entity, 2);
        }
		
		public override InvitationNotice GetById(long Id)
		{
			return GetById(Id, null);
		}
		
		public override InvitationNotice GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}

		public override InvitationNotice GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            InvitationNotice obj;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                obj = GetCustom(parameters, "[dbo].[InvitationNoticeGetById]", ignoreCaches, true);
            }
			else
			{
				obj = GetCustom(parameters, "[dbo].[InvitationNoticeGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			return obj;

        }
        
		public virtual EntityList<InvitationNotice> GetAll()
		{
			return GetAll(null);
		}
		
		public virtual EntityList<InvitationNotice> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<InvitationNotice> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<InvitationNotice> list;
			
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                list = GetCustomList("[dbo].[InvitationNoticeGetAll]", ignoreCaches, true);
            }
			else
			{
				list = GetCustomList("[dbo].[InvitationNoticeGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			return list;
		}
	}
}
