/*
 * Builds two monthly count series, PAA procedures and procedures, with month labels, from a stored
 * procedure run for the current company. GetSeries rewrites a category argument and opens the
 * connection. FillSeries then gets its command from CreateCommand, prepares empty lists with
 * InitializeResult, and reads rows in the order the procedure returns them, each carrying a type,
 * a total and a month. Counts are held for the current month and written to both series when the
 * month changes and once more after the last row. NoData adds a placeholder label when no month
 * was seen.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Fenlalio.BI.HighChartsDataSources
{
    internal class _070_SupplierIndicatorsPAASupplier : FilteredDataSource, IDataSource.IDataSource
    {
        /// <summary>
        /// Ordinals of the result columns; the reader reads by position, so these must follow the
        /// procedure's column order.
        /// </summary>
        private enum QueryColumnsIndex
        {
            Type = 0,
            Total = 1,
            Month = 2
        }

        /// <summary>
        /// Values of the Type column. Rows are parsed into this enum ignoring case, so text naming
        /// neither member, or a number outside the enum's range, makes Enum.Parse throw.
        /// </summary>
        private enum Type
        {
            PAA = 0,
            Procedure = 1
        }

        public _070_SupplierIndicatorsPAASupplier() { }

        private List<string> seriesNames = new List<string>();
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private const string GRAPH_PREFIX = "_070_";
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment,
            out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _result.Clear();

            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                // Runs before FillSeries so that CreateCommand sees args as changed by this call;
                // CategoryGroup is one of the keys CreateCommand turns into a parameter.
                FilterHelper.ChangeCategoriesArgKey(ref args, "_070_UNSPSCSegment", "CategoryGroup");
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }

            return _result;
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string storedProcedureName = "[dbo].[_070_SupplierIndicatorsPAASupplier]";
            SqlCommand cmd = CreateCommand(args, storedProcedureName, currentCompanyCode);

            InitializeResult();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                var month = 0;
                var monthAux = 0;
                var varType = Type.PAA;
                var totalPaa = 0;
                var totalProcedures = 0;
                // Marks the first dated row, which adds the first label without writing any
                // totals.
                var firstAppearance = true;

                while (reader.Read())
                {
                    if (reader.GetValue((int)QueryColumnsIndex.Month) is DBNull == false)
                    {
                        // A null month keeps the value from the previous row, so such a row counts
                        // toward that month; rows before any dated row keep month 0 and are
                        // skipped below.
                        month = (int)reader.GetValue((int)QueryColumnsIndex.Month);
                    }

                    if (month != 0)
                    {
                        if (firstAppearance)
                        {
                            _result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(month), null));
                            monthAux = month;
                            firstAppearance = false;
                        }

                        // A new month writes the previous month's counts and starts the new label.
                        // Example: the rows (PAA,5,1), (Procedure,3,1), (PAA,2,2) give labels for
                        // months 1 and 2. The third row pushes 5 and 3, and the write after the
                        // loop pushes 2 and 0.
                        if (monthAux != month)
                        {
                            _result[$"{GRAPH_PREFIX}NumberOfPAAProcedures"].Add(new KeyValuePair<string, string>(totalPaa.ToString(), null));
                            _result[$"{GRAPH_PREFIX}NumberOfProcedures"].Add(new KeyValuePair<string, string>(totalProcedures.ToString(), null));
                            totalPaa = 0;
                            totalProcedures = 0;
                            _result["XValues"].Add(new KeyValuePair<string, string>(GetTranslatedShortMonth(month), null));
                        }

                        monthAux = month;
                        varType = (Type)Enum.Parse(typeof(Type), reader.GetValue((int)QueryColumnsIndex.Type).ToString(), true);

                        // Totals are assigned, not summed, so when a month has several rows of one
                        // type the last one is kept.
                        if (varType == Type.PAA)
                        {
                            totalPaa = (int)reader.GetValue((int)QueryColumnsIndex.Total);
                        }
                        else if (varType == Type.Procedure)
                        {
                            totalProcedures = (int)reader.GetValue((int)QueryColumnsIndex.Total);
                        }
                    }
                }

                // Writes the counts of the last month. This also runs when no row was read and
                // then adds a zero to each series.
                _result[$"{GRAPH_PREFIX}NumberOfPAAProcedures"].Add(new KeyValuePair<string, string>(totalPaa.ToString(), null));
                _result[$"{GRAPH_PREFIX}NumberOfProcedures"].Add(new KeyValuePair<string, string>(totalProcedures.ToString(), null));
            }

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

            // The current UTC year is sent when args is empty or Year is blank; a blank Year is
            // skipped by the loop below, so @Year is added only once.
            if (args == null || args.Count <= 0 || (args.ContainsKey("Year") && String.IsNullOrEmpty(args["Year"])))
            {
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }

            // A value "A/B" adds Department "A", the text before the first slash, and Municipio
            // "B", the text after the last slash. A part made only of commas and blanks is not
            // added, and a value without a slash gives both keys the whole value.
            if (args.ContainsKey("DepartamentoMunicipioGraph29"))
            {
                var tmp = args["DepartamentoMunicipioGraph29"].Split(new char[] { '/' });
                if (tmp.FirstOrDefault() != null && !string.IsNullOrWhiteSpace(tmp.FirstOrDefault().Replace(',',' ')))
                {
                    args.Add("Department", tmp.FirstOrDefault());
                }
                if (tmp.FirstOrDefault() != null && !string.IsNullOrWhiteSpace(tmp.LastOrDefault().Replace(',', ' ')))
                {
                    args.Add("Municipio", tmp.LastOrDefault());
                }
            }

            if (args != null && args.Count > 0)
            {
                // Only these keys become parameters named "@" plus the key. Year uses
                // DateTimeBiggerOrEqualThan, which falls to the default branch, so its value is
                // sent unchanged, without comma trimming.
                List<FilterFieldInfo> FITLER_FIELDS = new List<FilterFieldInfo>
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("Year", null, FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("BuyerRENSATO", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("Department", null, FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("Municipio", null, FilterFieldInfo.SQLTreatment.String)
                };

                for (int i = 0; i < FITLER_FIELDS.Count; i++)
                {
                    var anInfo = FITLER_FIELDS[i];
                    if (args.ContainsKey(anInfo.FilterName) && !String.IsNullOrWhiteSpace(args[anInfo.FilterName]))
                    {
                        switch (anInfo.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing comma is dropped from list values, e.g. "4,9," is
                                // sent as "4,9".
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
            // The names are stored in the field so that NoData builds the same keys as the writes
            // in FillSeries.
            seriesNames = new List<string> { "NumberOfPAAProcedures", "NumberOfProcedures" };
            _result.Add("XValues", new List<KeyValuePair<string, string>>());

            foreach (var item in seriesNames)
            {
                _result.Add($"{GRAPH_PREFIX}{item}", new List<KeyValuePair<string, string>>());
            }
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
