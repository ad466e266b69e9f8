using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// Koristi se za strukturu za bulk TVP insert referentnih vrijednosti u tabelu ReferenceDataVersion
    /// </summary>
    public class ReferenceDataVersionInsertTable : InsertTable<ReferenceDataVersion>, IEnumerable<SqlDataRecord>
    {
        public ReferenceDataVersionInsertTable()
        {

        }

        public ReferenceDataVersionInsertTable(IEnumerable<ReferenceDataVersion> list)
            : base(list)
        {

        }

        /// <summary>
        /// Rows are built lazily, one per item, when the TVP parameter is read. Column order and
        /// types must match the table type on the server, because values are set by position.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlMetaData[] metaData = new SqlMetaData[]{
            new SqlMetaData("ReferenceDataName", SqlDbType.NVarChar, 50),
            new SqlMetaData("Version", SqlDbType.NVarChar, 100),
            new SqlMetaData("Norm", SqlDbType.NVarChar, 100),
            new SqlMetaData("CategoryTypeCode", SqlDbType.NVarChar, 100),
            new SqlMetaData("PersistOrder", SqlDbType.Int)
            };

            // A single record is reused for every row, so each row's values overwrite the last.
            // The reader must consume a row before asking for the next one.
            SqlDataRecord dataRec = new SqlDataRecord(metaData);
            foreach (ReferenceDataVersion item in this)
            {
                dataRec.SetString(0, item.ReferenceDataName);
                dataRec.SetString(1, item.Version);
                // Norm may be null and is then sent as DBNull. ReferenceDataName and Version have
                // no such branch.
                if (item.Norm != null)
                {
                    dataRec.SetString(2, item.Norm);
                }
                else
                {
                    dataRec.SetDBNull(2);
                }
                if (item.CategoryTypeCode != null)
                {
                    dataRec.SetString(3, item.CategoryTypeCode);
                }
                else
                {
                    dataRec.SetDBNull(3);
                }
                dataRec.SetInt32(4, item.PersistOrder);
                // Postavi custom kolone definisane od strane developera koji definišu entitet (npr. izvedeni entiteti u odnosu na ref data entitet)
                item.PrepareDataRecord(dataRec);
                yield return dataRec;
            }
        }
    }
    /// <summary>
    /// Koristi se za strukturu za bulk TVP update referentnih vrijednosti u tabeli ReferenceDataVersion
    /// </summary>
    public class ReferenceDataVersionUpdateTable : UpdateTable<ReferenceDataVersion>, IEnumerable<SqlDataRecord>
    {
        private int counter;

        public ReferenceDataVersionUpdateTable()
        {

        }

        public ReferenceDataVersionUpdateTable(IEnumerable<ReferenceDataVersion> list)
            : base(list)
        {

        }

        /// <summary>
        /// Id and VersionNumber identify which stored row and version an entry updates.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlMetaData[] metaData = new SqlMetaData[]{
            new SqlMetaData("ReferenceDataName", SqlDbType.NVarChar, 50),
            new SqlMetaData("Version", SqlDbType.NVarChar, 100),
            new SqlMetaData("Norm", SqlDbType.NVarChar, 100),
            new SqlMetaData("Id", SqlDbType.BigInt),
            new SqlMetaData("CategoryTypeCode", SqlDbType.NVarChar, 100),
            new SqlMetaData("VersionNumber", SqlDbType.Int),
            new SqlMetaData("RowIdx", SqlDbType.Int)
            };

            // As in the insert table, one record is shared by all rows. It is overwritten on each
            // step.
            SqlDataRecord dataRec = new SqlDataRecord(metaData);
            counter = 0;
            foreach (ReferenceDataVersion item in this)
            {
                dataRec.SetString(0, item.ReferenceDataName);
                dataRec.SetString(1, item.Version);
                if (item.Norm != null)
                {
                    dataRec.SetString(2, item.Norm);
                }
                else
                {
                    dataRec.SetDBNull(2);
                }

                dataRec.SetInt64(3, item.Id);

                if (item.CategoryTypeCode != null)
                {
                    dataRec.SetString(4, item.CategoryTypeCode);
                }
                else
                {
                    dataRec.SetDBNull(4);
                }
                dataRec.SetInt32(5, item.VersionNumber);
                // RowIdx takes the running value of the counter field. With three items, each
                // enumeration sends 0, 1 and 2.
                dataRec.SetInt32(6, counter);
                counter++;
                // Postavi custom kolone definisane od strane developera koji definišu entitet (npr. izvedeni entiteti u odnosu na ref data entitet)
                item.PrepareDataRecord(dataRec);
                yield return dataRec;
            }
        }
    }
    /// <summary>
    /// Koristi se za strukturu za bulk TVP delete referentnih vrijednosti iz tabele ReferenceDataVersion
    /// </summary>
    public class ReferenceDataVersionDeleteTable : DeleteTable
    {
        /// <summary>
        /// A delete only needs the ids of the rows to remove, so it takes plain longs instead of
        /// entities.
        /// </summary>
        public ReferenceDataVersionDeleteTable(IEnumerable<long> items)
            : base(items)
        {

        }
    }
}
