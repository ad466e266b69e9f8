/*
 * Builds two monthly chart series, order value and number of orders, with matching month labels,
 * from a stored procedure run for the current company. GetSeries opens the connection. FillSeries
 * then gets its command from CreateCommand, prepares empty lists with InitializeResult, and
 * appends one entry to the labels and to each series for every row that has a month. All methods
 * share the _result dictionary, whose lists line up by position as chart points, and NoData adds a
 * single placeholder point when no row has a month.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    internal class _069_SupplierIndicatorsAcquisitionsThroughCOUPA : FilteredDataSource, IDataSource.IDataSource
    {
        /// <summary>
        /// Ordinals of the columns in the procedure's result set; the reader reads by position, so
        /// these must follow the procedure's column order.
        /// </summary>
        private enum QueryColumnsIndex
        {
            TotalValue = 0,
            Month = 1,
            NumberOfOrders = 2
        }

        public _069_SupplierIndicatorsAcquisitionsThroughCOUPA() { }

        private List<string> seriesNames = new List<string>();
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private const string GRAPH_PREFIX = "_069_";
        /// <summary>
        /// Refilled on every GetSeries call and returned as is; keys are GRAPH_PREFIX plus a series
        /// name, and "XValues" holds the labels.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment,
            out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Clearing has to come before InitializeResult, because its Dictionary.Add calls throw
            // on keys left over from an earlier call.
            _result.Clear();

            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();

                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }

            return _result;
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string storedProcedureName = "[dbo].[_069_SupplierIndicatorsAcquisitionsThroughCOUPA]";
            SqlCommand cmd = CreateCommand(args, storedProcedureName, currentCompanyCode);

            InitializeResult();

            int month = 0;
            decimal totalValues = 0;
            int totalProcedures = 0;

            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (reader.GetValue((int)QueryColumnsIndex.Month) is DBNull == false)
                    {
                        #region Values
                        // The cast expects the column to hold an SQL int; any other type throws
                        // InvalidCastException.
                        month = (int)reader.GetValue((int)QueryColumnsIndex.Month);
                        // A label is added for every dated row, and each series gets a value for
                        // it, 0 when its column is null, so the series stay aligned with XValues.
                        _result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(month), null));

                        if (reader.GetValue((int)QueryColumnsIndex.TotalValue) is DBNull == false)
                        {
                            totalValues = (decimal)reader.GetValue((int)QueryColumnsIndex.TotalValue);
                            // en-US formatting always gives a dot as the decimal separator,
                            // whatever the server culture, e.g. 1234.5 becomes "1234.5".
                            _result[$"{GRAPH_PREFIX}ValuesFromCoupa"].Add(new KeyValuePair<string, string>(totalValues.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                            totalValues = 0;
                        }
                        else
                        {
                            _result[$"{GRAPH_PREFIX}ValuesFromCoupa"].Add(new KeyValuePair<string, string>(0.ToString(), null));
                        }

                        if (reader.GetValue((int)QueryColumnsIndex.NumberOfOrders) is DBNull == false)
                        {
                            totalProcedures = (int)reader.GetValue((int)QueryColumnsIndex.NumberOfOrders);
                            _result[$"{GRAPH_PREFIX}NumberOfOrders"].Add(new KeyValuePair<string, string>(totalProcedures.ToString(), null));
                            totalProcedures = 0;
                        }
                        else
                        {
                            _result[$"{GRAPH_PREFIX}NumberOfOrders"].Add(new KeyValuePair<string, string>(0.ToString(), null));
                        }
                        #endregion
                    }
                }
            }

            // When no row has a month, including an empty result set, the label list stays empty
            // and the placeholder point is added.
            if (_result["XValues"].Count == 0)
            {
                NoData();
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);

            // The current UTC year is sent when args is missing or empty, or when Year is present
            // but empty. In that last case the loop below skips Year because its value is blank,
            // so @Year is added only once. A non-empty Year is added only by the loop.
            if (args == null || args.Count <= 0 || (args.ContainsKey("Year") && String.IsNullOrEmpty(args["Year"])))
            {
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }

            if (args != null && args.Count > 0)
            {
                // Only these keys become parameters, each named "@" plus the key; any other
                // entries in args are ignored.
                List<FilterFieldInfo> FITLER_FIELDS = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("AcuerdoMacro", null, FilterFieldInfo.SQLTreatment.String)
                };

                for (int i = 0; i < FITLER_FIELDS.Count; i++)
                {
                    var anInfo = FITLER_FIELDS[i];
                    if (args.ContainsKey(anInfo.FilterName) && !String.IsNullOrWhiteSpace(args[anInfo.FilterName]))
                    {
                        switch (anInfo.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing comma is dropped from list values, e.g. "3,7," is
                                // sent as "3,7" and "3,7,," as "3,7,".
                                if (args[anInfo.FilterName].EndsWith(","))
                                {
                                    var filterAux = args[anInfo.FilterName];
                                    filterAux = filterAux.Remove(args[anInfo.FilterName].Length - 1);
                                    cmd.Parameters.AddWithValue($"@{anInfo.FilterName}", filterAux);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue($"@{anInfo.FilterName}", args[anInfo.FilterName]);
                                }
                                break;
                            default:
                                cmd.Parameters.AddWithValue($"@{anInfo.FilterName}", args[anInfo.FilterName]);
                                break;
                        }
                    }
                }
            }

            return cmd;
        }

        private void InitializeResult()
        {
            // The names are stored in the field so that NoData builds the same keys later.
            seriesNames = new List<string> { "NumberOfOrders", "ValuesFromCoupa"};

            foreach (var item in seriesNames)
            {
                _result.Add($"{GRAPH_PREFIX}{item}", new List<KeyValuePair<string, string>>());
            }

            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

        private void NoData()
        {
            foreach (var item in seriesNames)
            {
                _result[$"{GRAPH_PREFIX}{item}"].Add(new KeyValuePair<string, string>(0.ToString(), null));
            }

            // The placeholder label comes from the translator, with the given text as its
            // fallback.
            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
        }
    }
}
