#region

using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace Fenlalio.BI.VellaRia.Repositories
{
    /// <summary>
    /// Reads from the database named by the DM-Fenlalio-Tendering setting.
    /// </summary>
    public class BIRepository
    {
        private const string DATABASENAME = "[DM-Fenlalio-Tendering]";
        private readonly SqlDatabase _database;

        public BIRepository()
        {
            _database = new SqlDatabase(ConfigurationManager.AppSettings["DM-Fenlalio-Tendering"]);
        }


        //INDICATORS

        /// <summary>
        ///     Execute stored procedure BY PARAMS Indicators and returns XML DOC
        /// </summary>
        public XmlDocument ExecuteSPByParams(string spName, List<SqlParameter> Parameters)
        {
            // Specify the connection string.
            var xmldoc = new XmlDocument();
            // Opens its own ADO.NET connection from the block's connection string instead of going
            // through the data access block.
            using (var cmd = new SqlCommand(spName))
            {
                using (var conn = new SqlConnection(_database.ConnectionString))
                {
                    //set connection
                    cmd.Connection = conn;

                    //set procedure mode
                    cmd.CommandType = CommandType.StoredProcedure;

                    foreach (var item in Parameters)
                    {
                        cmd.Parameters.Add(item);
                    }

                    //open connection
                    conn.Open();
                    using (var xmlReader = cmd.ExecuteXmlReader())
                    {
                        // Each top-level fragment replaces the document content, so only the last
                        // fragment returned is kept; with no rows an empty document is returned.
                        while (xmlReader.Read())
                            xmldoc.InnerXml = xmlReader.ReadOuterXml();
                    }

                    //close connection
                    conn.Close();
                }
            }
            return xmldoc;
        }

        /// <summary>
        ///     Execute stored procedure BY PARAMS Integration and returns datatable
        /// </summary>
        public DataTable GetIntegrationDataByRequests(string spName, DataTable reqs)
        {
            // The reader is not disposed separately; disposing the connection at the end of the
            // using releases it.
            DataTable dt = null;
            SqlDataReader reader = null;
            // Specify the connection string.
            using (var cmd = new SqlCommand(spName))
            {
                using (var conn = new SqlConnection(_database.ConnectionString))
                {
                    //set connection
                    cmd.Connection = conn;

                    //set procedure mode
                    cmd.CommandType = CommandType.StoredProcedure;


                    // Passed as a table-valued parameter, so the DataTable columns must match the
                    // table type the procedure expects.
                    cmd.Parameters.AddWithValue("@RequestUniqueidentifiers", reqs).SqlDbType = SqlDbType.Structured;


                    //open connection
                    conn.Open();
                    reader = cmd.ExecuteReader();
                    dt = new DataTable();
                    dt.Load(reader);

                    //close connection
                    conn.Close();
                }
            }
            return dt;
        }
    }
}
