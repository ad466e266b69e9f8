/*
 * Wraps the stored procedures of the database whose connection string is in the DBFenlalio
 * setting. Most methods pass their arguments by position through the Enterprise Library Database
 * and read back either a DataSet or the first cell of the first row as a decimal. The two
 * date-range readers use raw ADO.NET with named parameters instead. Except for ExecuteQueryReader,
 * each method catches any failure and rethrows a plain Exception carrying only "Error:" plus the
 * message. ProcessSolutionsOpeningForms chains the file insert, the select and the transaction
 * insert using the report id, and then calls the pending and succeeded procedures separately.
 */
#region

using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion


namespace Fenlalio.BI.VellaRia.Repositories
{
    /// <summary>
    /// Wraps the stored procedures on the database named by the DBFenlalio setting; most methods
    /// return the first column of the first row as a decimal, or 0 when nothing comes back.
    /// </summary>
    public class DBFenlalioRepository
    {
        #region variables

        private const string DATABASENAME = "[DBFenlalio]";
        /// <summary>
        /// Held as the base Database type, so the raw SqlCommand methods reach the server only
        /// through its ConnectionString.
        /// </summary>
        private readonly Database _database;

        #endregion

        #region constructor

        // Constructor
        public DBFenlalioRepository()
        {
            // The setting holds the connection string itself. Each instance keeps it for its
            // lifetime, and callers create a new instance on each method call.
            _database = new SqlDatabase(ConfigurationManager.AppSettings["DBFenlalio"]);
        }

        #endregion constructor

        #region general

        /// <summary>
        /// Runs any text query with no parameters and no error wrapping, so exceptions reach the
        /// caller unchanged.
        /// </summary>
        public void ExecuteQueryReader(string query)
        {
            var db = _database;
            using (var dbCommand = db.GetSqlStringCommand(query))
            using (var dbConnection = db.CreateConnection())
            {
                dbCommand.Connection = dbConnection;
                dbConnection.Open();
                // The returned reader is discarded, so only the query's side effects matter. The
                // connection is closed when the using block ends.
                dbCommand.ExecuteReader();
            }
        }

        #endregion general


        public virtual decimal InsertNewtblEPIFileReportNext(int intOperationType, string ReportName,
            string varXMLData, int sinstate)
        {
            // Starting at 0 means an empty result returns 0, which ProcessSolutionOpeningForms
            // treats as a failed save and stops on.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                // This overload discovers the procedure's parameters and assigns the values in
                // order. The argument order must therefore match the procedure's parameter order,
                // not the names.
                ds =
                    db.ExecuteDataSet("USP_tblEPIFileReportNext_Insert", intOperationType, ReportName,
                        varXMLData, sinstate);
                // A null DataSet, no tables, or no rows all give 0. A row whose first cell is 17
                // gives 17m. A DBNull first cell makes Convert throw InvalidCastException, which
                // the catch below rethrows.
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                // Only the message text survives, so the original exception type and stack trace
                // are not available to callers.
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }


        /// <summary>
        /// Returns the DataSet as the procedure produced it, with no emptiness check.
        /// ProcessSolutionOpeningForms reads Tables[0].Rows.Count to decide whether a RequestID was
        /// already stored.
        /// </summary>
        public virtual DataSet GettblEPItransactionNext(string varRequestNextID, int intOperationType)
        {
            DataSet ds = null;

            var db = _database;
            try
            {
                // Building the command with values and then executing it binds the values by
                // position, the same way as the name-plus-values overload.
                var uspCommand =
                    db.GetStoredProcCommand("USP_tblEPItransactionNext_SEL", varRequestNextID, intOperationType);

                ds = db.ExecuteDataSet(uspCommand);
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return ds;
        }

        /// <summary>
        /// Takes the same inputs as GettblEPItransactionNext but calls a different procedure.
        /// GettblEPItransactionNextData reads one column from this procedure's first row.
        /// </summary>
        public virtual DataSet GettblEPItransactionNext_Select_varExternalID(string varRequestNextID,
            int intOperationType)
        {
            DataSet ds = null;

            var db = _database;
            try
            {
                var uspCommand =
                    db.GetStoredProcCommand("USP_tblEPItransactionNext_SEL_varExternalID", varRequestNextID,
                        intOperationType);

                ds = db.ExecuteDataSet(uspCommand);
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return ds;
        }

        /// <summary>
        /// The single argument is bound by position. The resulting DataSet is returned unchanged,
        /// whether it holds rows or not.
        /// </summary>
        public virtual DataSet GettblEPItransactionNext_GetEntityRelationNIFbyCompanyCode(string varCompanyCode)
        {
            DataSet ds = null;

            var db = _database;
            try
            {
                var uspCommand = db.GetStoredProcCommand("USP_tblEPItransactionNext_GetEntityRelationNIFbyCompanyCode",
                    varCompanyCode);

                ds = db.ExecuteDataSet(uspCommand);
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return ds;
        }


        /// <summary>
        /// The first argument is the decimal id returned by InsertNewtblEPIFileReportNext, which
        /// ties the transaction row to its saved file.
        /// </summary>
        public virtual decimal InsertNewtblEPItransactionNext(decimal numFileReportIDFK, string varRequestNextID,
            int intoperationType, string varXMLData, int sinstate)
        {
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                // Five values are bound in order, so the parameter list must keep this exact
                // sequence. The result follows the same first-cell-or-0 rule;
                // ProcessSolutionOpeningForms ignores it.
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_ProcessNewTransaction", numFileReportIDFK,
                    varRequestNextID, intoperationType, varXMLData, sinstate);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }


        /// <summary>
        ///     Process Pending Transactions: NEW REQUEST transactions.
        /// </summary>
        public virtual decimal CreateRequest_ProcessPendingTransactions(string strBaseVersion)
        {
            // The base version is the only input, and the result is the first cell or 0. Each
            // pending-transaction method from here on follows this same pattern and differs only
            // in the procedure name.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_CreateRequests_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: UPDATE REQUEST transactions.
        /// </summary>
        public virtual decimal UpdateRequest_ProcessPendingTransactions(string strBaseVersion)
        {
            // Same shape as CreateRequest_ProcessPendingTransactions; only the procedure name
            // differs.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_UpdateRequests_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from NEW REQUEST WITH LOTES transactions.
        /// </summary>
        public virtual decimal CreateRequestWithLotes_ProcessPendingTransactions(string strBaseVersion)
        {
            // A returned row with a DBNull first cell throws here instead of yielding 0, because
            // Convert.ToDecimal does not accept DBNull.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_CreateRequestsWithLotes_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from CANCEL REQUEST WITH LOTES transactions.
        /// </summary>
        public virtual decimal CancelRequestWithLotes_ProcessPendingTransactions(string strBaseVersion)
        {
            // Same pattern as the other pending methods: base version in, first cell or 0 out.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_CancelRequestsWithLotes_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from UPDATE REQUEST WITH LOTES transactions.
        /// </summary>
        public virtual decimal UpdateRequestWithLotes_ProcessPendingTransactions(string strBaseVersion)
        {
            // Any failure, including a missing procedure, surfaces as a plain Exception with the
            // "Error:" prefix.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_UpdateRequestsWithLotes_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        public virtual decimal ProcessRequeststoSearch_ProcessPendingTransactions(string strBaseVersion)
        {
            // This method also takes only the base version and returns the first cell of the first
            // table, or 0.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_ProcessRequeststoSearch_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from PROCESSINVITATIONSENDINGFORMS transactions.
        /// </summary>
        public virtual decimal ProcessInvitationSendingForms_ProcessPendingTransactions(string strBaseVersion)
        {
            // If the procedure returns several tables, only the first table's first row is read.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet(
                    "USP_tblEPITransactionNext_ProcessInvitationSendingForms_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }


        /// <summary>
        ///     Process Pending Transactions: texts from PROCESSCANDIDACIESOPENINGFORMS transactions.
        /// </summary>
        public virtual decimal ProcessCandidaciesOpeningForms_ProcessPendingTransactions(string strBaseVersion)
        {
            // Same pattern again: base version in, first cell or 0 out.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet(
                    "USP_tblEPITransactionNext_ProcessCandidaciesOpeningForms_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from PROCESSSOLUTIONSOPENINGFORMS transactions.
        /// </summary>
        public virtual decimal ProcessSolutionsOpeningForms_ProcessPendingTransactions(string strBaseVersion)
        {
            // ProcessPendingSolutionOpeningForms logs the returned decimal as-is, so a value of 3
            // is written as "Number of rows affected 3".
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet(
                    "USP_tblEPITransactionNext_ProcessSolutionsOpeningForms_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from PROCESSPROPOSALSOPENINGFORMS transactions.
        /// </summary>
        public virtual decimal ProcessProposalsOpeningForms_ProcessPendingTransactions(string strBaseVersion)
        {
            // Same pattern as the other pending methods, with its own procedure name.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_ProcessProposalsOpeningForms_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from PROCESSPROPOSALSOPENINGFORMSCANCEL transactions.
        /// </summary>
        public virtual decimal ProcessProposalsOpeningFormsCancel_ProcessPendingTransactions(string strBaseVersion)
        {
            // The procedure is resolved by the name given here. Parameter discovery then binds the
            // base version as its first parameter.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet(
                    "USP_tblEPItransactionNext_ProcessProposalsOpeningFormsCancel_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from PROCESSPROPOSALSOPENINGFORMSNEGOTIATIONPHASES transactions.
        /// </summary>
        public virtual decimal ProcessProposalsOpeningFormsNegotiationPhases_ProcessPendingTransactions(
            string strBaseVersion)
        {
            // Same pattern as the other pending methods; only the procedure name differs.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet(
                    "USP_tblEPITransactionNext_ProcessProposalsOpeningFormsNegotiationPhases_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from PROCESSINVITATIONSSENDINGFORMSUPDATE transactions.
        /// </summary>
        public virtual decimal ProcessInvitationsSendingFormsUpdate_ProcessPendingTransactions(string strBaseVersion)
        {
            // Same pattern: one positional argument, first cell or 0.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet(
                    "USP_tblEPITransactionNext_ProcessInvitationsSendingFormsUpdate_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from PROCESSINVITATIONSSENDINGFORMSCANCEL transactions.
        /// </summary>
        public virtual decimal ProcessInvitationsSendingFormsCancel_ProcessPendingTransactions(string strBaseVersion)
        {
            // Same pattern: one positional argument, first cell or 0.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet(
                    "USP_tblEPITransactionNext_ProcessInvitationsSendingFormsCancel_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: texts from PROCESSCONTRACTORSLICENCEFORMS transactions.
        /// </summary>
        public virtual decimal ProcessContractorsLicenceForms_ProcessPendingTransactions(string strBaseVersion)
        {
            // Same pattern: one positional argument, first cell or 0.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet(
                    "USP_tblEPITransactionNext_ProcessContractorsLicenceForms_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process COMPLEX Commands Succeeded Transactions for every cases
        /// </summary>
        public virtual decimal ProcessSucceededTransactions(int intOperationType)
        {
            // Takes an operation type instead of a base version. One procedure serves every type,
            // selected by that integer, and ProcessSucceededSolutionOpeningForms passes its own
            // intOperationType.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_ProcessSucceededTransactions", intOperationType);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Process Pending Transactions: CANCEL REQUEST transactions.
        /// </summary>
        public virtual decimal CancelRequest_ProcessPendingTransactions(string strBaseVersion)
        {
            // Same pattern as the other pending methods: base version in, first cell or 0 out.
            var result = new decimal(0);

            DataSet ds = null;

            var db = _database;
            try
            {
                ds = db.ExecuteDataSet("USP_tblEPITransactionNext_CancelRequests_ProcessPendingTransactions",
                    strBaseVersion);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    result = Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        ///     Gets Proceures creation transactions via stored procedure in order to insert in Indicators DB
        /// </summary>
        public virtual DataTable GetProceduresCreationTransactionsByDate(DateTime beginDate, DateTime endDate)
        {
            // Bypasses the Enterprise Library helpers and binds @BeginDate and @EndDate by name,
            // so parameter order does not matter here.
            SqlDataReader reader = null;
            DataTable dt = null;
            try
            {
                using (var cmd = new SqlCommand("GetProceduresCreationTransactionsByDate"))
                {
                    using (var conn = new SqlConnection(_database.ConnectionString))
                    {
                        //set connection
                        cmd.Connection = conn;

                        //set procedure mode
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add(new SqlParameter("@BeginDate", beginDate));
                        // Whether the end bound is inclusive is decided inside the procedure; the
                        // dates are passed exactly as received.
                        cmd.Parameters.Add(new SqlParameter("@EndDate", endDate));

                        //open connection
                        conn.Open();
                        reader = cmd.ExecuteReader();
                        dt = new DataTable();
                        // All rows are copied into the DataTable while the connection is open, so
                        // the table stays usable after the using blocks close the connection.
                        dt.Load(reader);

                        //close connection
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // SQL errors such as a missing procedure or a timeout reach the caller as a plain
                // Exception holding only the message.
                throw new Exception("Error:" + ex.Message);
            }

            return dt;
        }

        /// <summary>
        ///     Gets public procedures search transactions via stored procedure in order to insert in Indicators DB
        /// </summary>
        public virtual DataTable GetSearchProceduresTransactionsByDate(DateTime beginDate, DateTime endDate)
        {
            SqlDataReader reader = null;
            DataTable dt = null;
            try
            {
                // Same flow as GetProceduresCreationTransactionsByDate, with the same two named
                // date parameters, against a different procedure.
                using (var cmd = new SqlCommand("GetPublicProceduresSearchTransactionsByDate"))
                {
                    using (var conn = new SqlConnection(_database.ConnectionString))
                    {
                        //set connection
                        cmd.Connection = conn;

                        //set procedure mode
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add(new SqlParameter("@BeginDate", beginDate));
                        cmd.Parameters.Add(new SqlParameter("@EndDate", endDate));

                        //open connection
                        conn.Open();
                        reader = cmd.ExecuteReader();
                        dt = new DataTable();
                        dt.Load(reader);

                        //close connection
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The wrapped exception keeps only the message, as in the other methods.
                throw new Exception("Error:" + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns one column of the first row as text. If the procedure returns no rows, the
        /// string "-1" is returned instead.
        /// </summary>
        public virtual string GettblEPItransactionNextData(string varRequestNextID, int intOperationType,
            string columnName)
        {
            var result = string.Empty;

            DataSet ds = null;

            var db = _database;
            try
            {
                var uspCommand =
                    db.GetStoredProcCommand("USP_tblEPItransactionNext_SEL_varExternalID", varRequestNextID,
                        intOperationType);

                ds = db.ExecuteDataSet(uspCommand);

                // Extra rows are ignored. A DBNull cell becomes an empty string, and an unknown
                // column name throws ArgumentException, which is then wrapped. A result with no
                // tables would also fail here, since Tables[0] is read without a check.
                if (ds.Tables[0].Rows.Count != 0)
                    result = ds.Tables[0].Rows[0][columnName].ToString();
                else
                    result = "-1";
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Same lookup as GettblEPItransactionNextData, but over the procedure that
        /// ProcessSolutionOpeningForms uses for its duplicate check.
        /// </summary>
        public virtual string ChecktblEPItransactionNextData(string varRequestNextID, int intOperationType,
            string columnName)
        {
            var result = string.Empty;

            DataSet ds = null;

            var db = _database;
            try
            {
                var uspCommand = db.GetStoredProcCommand("USP_tblEPItransactionNext_SEL", varRequestNextID,
                    intOperationType);

                ds = db.ExecuteDataSet(uspCommand);

                // Callers compare text, so "-1" must be checked as a string. A stored value of -1
                // cannot be told apart from a missing row.
                if (ds.Tables[0].Rows.Count != 0)
                    result = ds.Tables[0].Rows[0][columnName].ToString();
                else
                    result = "-1";
            }
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }

            return result;
        }
    }
}
