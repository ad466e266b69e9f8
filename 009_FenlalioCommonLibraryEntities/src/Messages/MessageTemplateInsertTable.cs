using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;
using System.Collections;


namespace Fenlalio.CommonLibrary.Entities.Messages
{
    /// <summary>
	/// Entity Table Value.
	/// </summary>
    public partial class MessageTemplateInsertTable : InsertTable<MessageTemplate>, IEnumerable<SqlDataRecord>
	{

		#region Constructors

		/// <summary>
		/// Creates a Table Value from a list. 
		/// </summary>
		/// <param name="list">The list of items to be inserted.</param>
		public MessageTemplateInsertTable(IEnumerable<MessageTemplate> list)
				: base(list)
		{}

		/// <summary>
		/// Creates a Table Value empty.
		/// </summary>
        public MessageTemplateInsertTable()
		{}

		#endregion 

		#region Methods

		/// <summary>
		/// Convert generic List into a IEnumerable of SqlDataRecord , used to fill a SqlParameter of UserDefinedTableType for inserts.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Values below are set by position, so this column order must match the table type the
			// insert parameter is bound to. Reordering a column here means reordering every Set
			// call that follows.
			SqlMetaData[] columns = new SqlMetaData[] {
                new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("Description", System.Data.SqlDbType.NVarChar, 400),
                new SqlMetaData("Body", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("Type", System.Data.SqlDbType.Int),
                new SqlMetaData("ActivationState", System.Data.SqlDbType.Int),
                new SqlMetaData("DefaultLanguage", System.Data.SqlDbType.NVarChar, 10),
                new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)			};

			// One record is reused for every row, and each step overwrites its values. A consumer
			// must read a row before advancing and must not keep a reference to it.
			SqlDataRecord record = new SqlDataRecord(columns);

			foreach (MessageTemplate item in this)
            {
                record.SetString(0, item.Name);
                if (item.Description == null) record.SetDBNull(1); else record.SetString(1, item.Description);
                // A null wrapper and a null Value are both sent as DBNull. Name gets no null check
                // here.
                if ((item.Body != null) &&  (item.Body.Value != null) )
                {
                    record.SetString(2,item.Body);
                } else
                {
                    record.SetDBNull(2);
                }
                if (item.CompanyCode != null)
                {
                    record.SetString(3, item.CompanyCode);
                } else
                {
                    record.SetDBNull(3);
                }
                // Enums are sent as their underlying int values.
                record.SetInt32(4, (int) item.Type);
                record.SetInt32(5, (int) item.ActivationState);
                if (item.DefaultLanguage == null) record.SetDBNull(6); else record.SetString(6, item.DefaultLanguage);
                record.SetInt32(7, item.PersistOrder);
                // Called for each item after the standard columns are set and before the record is
                // yielded.
                item.PrepareDataRecord(record);

				yield return record;
			}
		}

		#endregion 
	}
}
