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
    public partial class MessageTemplateUpdateTable : UpdateTable<MessageTemplate>, IEnumerable<SqlDataRecord>
	{

		#region Variables
		/// <summary>
		/// The counter lives on the instance, not in the enumerator, and is reset at the start of
		/// each enumeration: three items enumerated twice give RowIdx 0, 1, 2 both times.
		/// </summary>
		private int counter = 0;
		#endregion 


		#region Constructors

		/// <summary>
		/// Creates a Table Value from a list. 
		/// </summary>
		/// <param name="list">The list of items to be updated.</param>
		public MessageTemplateUpdateTable(IEnumerable<MessageTemplate> list)
				: base(list)
		{}

		/// <summary>
		/// Creates a Table Value empty.
		/// </summary>
        public MessageTemplateUpdateTable()
		{}

		#endregion 

		#region Methods

		/// <summary>
		/// Convert generic List into a IEnumerable of SqlDataRecord , used to fill a SqlParameter of UserDefinedTableType for updates.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Same columns as the insert table plus Id, VersionNumber and RowIdx. Id sits at
			// position 5 between Type and ActivationState, so every later index differs from the
			// insert table's.
			SqlMetaData[] columns = new SqlMetaData[] {
                new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("Description", System.Data.SqlDbType.NVarChar, 400),
                new SqlMetaData("Body", System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("CompanyCode", System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("Type", System.Data.SqlDbType.Int),
                new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
                new SqlMetaData("ActivationState", System.Data.SqlDbType.Int),
                new SqlMetaData("DefaultLanguage", System.Data.SqlDbType.NVarChar, 10),
                new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)			};

			// The single record is reused for each row, as in the insert table; read each row
			// before advancing.
			SqlDataRecord record = new SqlDataRecord(columns);

			counter = 0;
			foreach (MessageTemplate item in this)
            {
                record.SetString(0, item.Name);
                if (item.Description == null) record.SetDBNull(1); else record.SetString(1, item.Description);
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
                record.SetInt32(4, (int) item.Type);
                record.SetInt64(5, item.Id);
                record.SetInt32(6, (int) item.ActivationState);
                if (item.DefaultLanguage == null) record.SetDBNull(7); else record.SetString(7, item.DefaultLanguage);
                record.SetInt32(8, item.VersionNumber);
			    // RowIdx takes the counter value before the increment, so the first row yielded by
			    // each enumeration gets 0.
			    record.SetInt32(9, counter++);
                item.PrepareDataRecord(record);

				yield return record;
			}
		}

		#endregion 
	}
}
