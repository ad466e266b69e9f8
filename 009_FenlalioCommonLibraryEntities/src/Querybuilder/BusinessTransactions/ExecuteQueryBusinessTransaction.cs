/*
 * Runs caller-supplied SQL text against the database named by the CommonDataBaseName app setting
 * and turns every returned row into a list of string values. The caller sets Input with the query
 * text, a start and end index, and the Columns to read. ExecuteInternal binds the two indexes and
 * passes a callback to Repository.ExecuteQueryReader, and that callback fills Output.QueryResult.
 * Each column's DataType picks the typed reader call, and the value read is converted to text, so
 * the output carries only strings or nulls.
 */
using System;
using System.Data;
using System.Text;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class ExecuteQueryBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name CommonLibrary.Querybuilder.ExecuteQuery, not billable.
        /// </summary>
        public ExecuteQueryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Querybuilder.ExecuteQuery", applicationInfo, sessionInfo, processInfo, false)
        {
           
           	SetEventInfo();
        }

        public ExecuteQueryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public ExecuteQueryBusinessTransactionInput Input { get; set; }

        public ExecuteQueryBusinessTransactionOuput Output { get; set; }


        protected override void CreditQueueManagement()
        {
            // Uses the same credit pattern as the other query builder transactions: the event is
            // CommonLibrary.Querybuilder.ExecuteQueryEvent under the default name, with the detail
            // from CreditInfoDetail or else UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, !string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }

    /// <summary>
    /// Unlike its siblings here, this concrete class holds ExecuteInternal, and the abstract
    /// generated base declares none.
    /// </summary>
    public class ExecuteQueryBusinessTransaction : ExecuteQueryBusinessTransactionGenerated
    {
        public ExecuteQueryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }
        
        /// <summary>
        /// Copies the parent's application, session and process info and keeps the default name and
        /// billing flag.
        /// </summary>
        public ExecuteQueryBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }
            
        public ExecuteQueryBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Declare the parameters and directions
            RepositoryParameterCollection _parameters = new RepositoryParameterCollection();
            // Both indexes are bound as Int32 input parameters on every call, so QueryText may
            // refer to @StartIdx and @EndIdx. Indexes left unset go in as 0.
            _parameters.Add("@StartIdx", DbType.Int32, Input.StartIndex, ParameterDirection.Input);
            _parameters.Add("@EndIdx", DbType.Int32, Input.EndIndex, ParameterDirection.Input);

            Output = new ExecuteQueryBusinessTransactionOuput();
            // The database name is read from the app settings on each run, and AppSettings yields
            // null when the key is absent. Output is created before the reader runs, but
            // QueryResult is assigned only inside the callback.
            Repository.ExecuteQueryReader(System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"], Input.QueryText, _parameters, delegate (IDataReader dr)
            {
                Output.QueryResult = new CustomList<Entities.Querybuilder.QueryResultRow>();
                // The first Read tells whether any row exists, and with no rows QueryResult stays
                // an empty list. The do-while then handles the row already read before moving to
                // the next one.
                if (dr.Read())
                {
                    do
                    {
                        Entities.Querybuilder.QueryResultRow row = new Entities.Querybuilder.QueryResultRow();
                        row.Values = new EntityList<Entities.Querybuilder.QueryResultRowItem>();
                        // Values follow the order of Input.Columns, not the column order of the
                        // query, and Columns must not be null. Query columns not listed are
                        // ignored.
                        for (int i = 0; i < Input.Columns.Count; i++)
                        {
                            Entities.Querybuilder.QueryResultColumn column = Input.Columns[i];
                            // ColumnName must match a result column name or alias, because every
                            // read looks it up with GetOrdinal and an unmatched name makes the
                            // lookup fail.
                            string columnAlias = column.ColumnName;

                            Entities.Querybuilder.QueryResultRowItem rowItem = new Entities.Querybuilder.QueryResultRowItem();
                            // A database NULL becomes a null Value before DataType is consulted,
                            // so even the types that throw below pass when their value is NULL.
                            if (dr.IsDBNull(dr.GetOrdinal(columnAlias)))
                            {
                                rowItem.Value = null;
                            }
                            else
                            {
                                // DataType must match the stored column type, because IDataRecord
                                // getters perform no conversion. For example, an Int column
                                // holding a bigint fails in GetInt32.
                                switch (column.DataType)
                                {
                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.String:
                                        rowItem.Value = dr.GetString(dr.GetOrdinal(columnAlias));
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Int:
                                        rowItem.Value = dr.GetInt32(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    // NieId and Int64 both read 64-bit values, and Enum reads the
                                    // stored Int32, so an enum arrives as its number, for example
                                    // 3 becomes "3".
                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.NieId:
                                        rowItem.Value = dr.GetInt64(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Double:
                                        // ToString uses the current culture, so 1.5 can come out
                                        // as "1,5" and dates follow the server culture's format.
                                        rowItem.Value = dr.GetDouble(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.DateTime:
                                        rowItem.Value = dr.GetDateTime(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Aggregation:
                                        // Aggregation, ByteArray and Composition throw out of the
                                        // callback at the first non-null value, and rows already
                                        // added stay in QueryResult.
                                        throw new NotImplementedException("Aggregation isn't supported yet");

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Boolean:
                                        rowItem.Value = dr.GetBoolean(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.ByteArray:
                                        throw new NotImplementedException("ByteArray isn't supported yet");

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Char:
                                        rowItem.Value = dr.GetChar(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Composition:
                                        throw new NotImplementedException("Composition isn't supported yet");

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Decimal:
                                        rowItem.Value = dr.GetDecimal(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Enum:
                                        rowItem.Value = dr.GetInt32(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Float:
                                        rowItem.Value = dr.GetFloat(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Guid:
                                        rowItem.Value = dr.GetGuid(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Int64:
                                        rowItem.Value = dr.GetInt64(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    case Fenlalio.CommonLibrary.Entities.Querybuilder.DataTypeEnum.Short:
                                        rowItem.Value = dr.GetInt16(dr.GetOrdinal(columnAlias)).ToString();
                                        break;

                                    // Any other DataType adds a row item whose Value was never
                                    // assigned.
                                    default:
                                        break;
                                }
                            }

                            row.Values.Add(rowItem);
                        }

                        Output.QueryResult.Add(row);
                    } while (dr.Read());
                }
            });
        }
    }

    #region ExecuteQueryBusinessTransactionInput

    public class ExecuteQueryBusinessTransactionInputGenerated 
	{
		public string QueryText { get; set; }
		public int StartIndex { get; set; }
		public int EndIndex { get; set; }
		public bool HasPagingLogic { get; set; }
		/// <summary>
		/// Says which result columns to read and how, and its order sets the order of each row's
		/// Values.
		/// </summary>
		public CustomList<Entities.Querybuilder.QueryResultColumn> Columns { get; set; }
    }

    public class ExecuteQueryBusinessTransactionInput : ExecuteQueryBusinessTransactionInputGenerated 
	{
    }

    #endregion ExecuteQueryBusinessTransactionInput

    #region ExecuteQueryBusinessTransactionOuput

    public class ExecuteQueryBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Holds one QueryResultRow per returned row, each with one item per requested column.
		/// </summary>
		public CustomList<Entities.Querybuilder.QueryResultRow> QueryResult { get; set; }
    }

    public class ExecuteQueryBusinessTransactionOuput : ExecuteQueryBusinessTransactionOuputGenerated
    {
    }

    #endregion ExecuteQueryBusinessTransactionOuput
}
