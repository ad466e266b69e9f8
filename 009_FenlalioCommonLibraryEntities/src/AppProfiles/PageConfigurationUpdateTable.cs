using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    //Esta class não tem correspondência na Base de dados, e apenas deve ser utilizada para efeitos de UPDATE table-valued parameter. Sempre que forem feitas alterações a esta class é OBRIGATORIO que se altere a class corresponente na Base de dados o respetivo Table Type.
    public class PageConfigurationUpdateTable : UpdateTable<PageConfiguration>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;

        public PageConfigurationUpdateTable()
        {
        }

        public PageConfigurationUpdateTable(IEnumerable<PageConfiguration> list)
            : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The column order, names, types and lengths must match the database table type
            // exactly; SqlDataRecord fields are set by ordinal below.
            SqlDataRecord datarecord = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100), new SqlMetaData("Description", SqlDbType.NVarChar, 300), new SqlMetaData("DynamicPage", SqlDbType.BigInt), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("ActivationState", SqlDbType.Int), new SqlMetaData("ApplicationUserProfilePageConfigurations", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));
            // One record is reused and overwritten for every row, so each row must be consumed
            // before the next is yielded.
            counter = 0;
            foreach (var ins in this)
            {
                datarecord.SetString(0, ins.Name);
                if (ins.Description != null)
                    datarecord.SetString(1, ins.Description);
                else
                    datarecord.SetDBNull(1);
                datarecord.SetInt64(2, ins.DynamicPageId);
                datarecord.SetInt64(3, ins.Id);
                datarecord.SetInt32(4, (int)ins.ActivationState);
                if (ins.ApplicationUserProfilePageConfigurationsId != null)
                    datarecord.SetInt64(5, (long)ins.ApplicationUserProfilePageConfigurationsId);
                else
                    datarecord.SetDBNull(5);
                datarecord.SetInt32(6, ins.VersionNumber);
                // RowIdx numbers the rows in send order, for example 0, 1, 2; the counter is reset
                // at the start of each enumeration.
                datarecord.SetInt32(7, counter++);

                // Runs after the base columns are set, so the entity can change any of them last.
                ins.PrepareDataRecord(datarecord);
                yield return datarecord;
            }
        }
    }
}
