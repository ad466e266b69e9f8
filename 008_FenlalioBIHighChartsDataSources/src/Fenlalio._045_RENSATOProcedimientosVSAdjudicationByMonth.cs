/*
 * Builds twelve monthly chart series from one stored procedure: a value per procedure group, plus
 * totals of procedures in three contract states. GetSeries clears the shared _result, opens the
 * connection and then calls InitializeResult, Fillvalues and FillSeries in that order.
 * InitializeResult creates an empty list for each series, and Fillvalues gives every list twelve
 * zero slots under translated month labels. FillSeries then overwrites those slots by month index,
 * so it depends on the two earlier calls. Every entry is a (value text, null) pair.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _045_RENSATOProcedimientosVSAdjudicationByMonth : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        List<KeyValuePair<string, string>> procedureTypeSeriesName = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Procedure groups whose series names, each prefixed with GRAPH_PREFIX, form the per-group
        /// keys that InitializeResult, Fillvalues and NoData create in _result.
        /// </summary>
        List<Group> procedureGroups = GraphStructures.GetDefaultProceduresGroups();
        /// <summary>
        /// One connection per instance; the using block in GetSeries disposes it when that call
        /// ends.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
         /// <summary>
         /// Joined to each group series name to form its key; the contract-state keys spell the
         /// same prefix out literally.
         /// </summary>
         private const string GRAPH_PREFIX = "_045_";
        /// <summary>
        /// Maps a series key to its ordered points, where index i in every list is the i-th x
        /// point, so all lists must stay the same length. GetSeries returns this same instance and
        /// clears it on its next call.
        /// </summary>
        private Dictionary<String, List<KeyValuePair<String, String>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        /// <summary>
        /// Ordinals of the stored procedure's result columns. FillSeries reads by position only, so
        /// these must match the procedure's select order.
        /// </summary>
        private enum QueryColumnsIndex
        {
            ProcedureGroup = 0,
            Celebrado = 1,
            TerminadoSinLiquidar = 2,
            Liquidado = 3,
            TotalValue = 4,
            XValue = 5
        }

        /// <summary>
        /// Returns the series keyed as built by InitializeResult; alternateLabels is always
        /// returned empty.
        /// </summary>
        public Dictionary<String, List<KeyValuePair<String, String>>> GetSeries(Dictionary<string, string> args, String currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<String, String>();
            // InitializeResult uses Add, which throws on a key already present, so the previous
            // call's keys must be removed first.
            _result.Clear();

            using (_SqlConnection)
            {
                // The connection string comes from appSettings under the given name, not from the
                // connectionStrings section.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                InitializeResult();
                Fillvalues();
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }
        /// <summary>
        /// Pre-fills twelve slots, one per month at index month minus 1, so months absent from the
        /// query still chart as 0 and FillSeries can assign by index. For example, March's label
        /// goes to XValues[2] and every series gets "0" at index 2.
        /// </summary>
        private void Fillvalues()
        {
            for (int Month = 1; Month <= 12; Month++)
            {
                String xValue = GetTranslatedShortMonth(Month);
                KeyValuePair<String, String> xValues = new KeyValuePair<String, String>(xValue, null);
                _result["XValues"].Add(xValues);
                var keys = GraphStructures.GetProceduresGroupsSeriesNames(procedureGroups);
                foreach (var key in keys)
                {
                    _result[GRAPH_PREFIX + key].Add(new KeyValuePair<String, String>("0", null));
                }
                _result["_045_ContractStateCelebrado"].Add(new KeyValuePair<string, string>("0",null));
                _result["_045_ContractStateLiquidado"].Add(new KeyValuePair<string, string>("0", null));
                _result["_045_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>("0", null));
            }
        }

        /// <summary>
        /// Runs the stored procedure and writes its rows into the month slots. State counts are
        /// summed over consecutive rows of one month and written when the month changes, so rows
        /// must arrive grouped by month; a month split into two separate runs would have its first
        /// total overwritten.
        /// </summary>
        private void FillSeries(Dictionary<String, String> args, String currentCompanyCode)


        {
            String sprocName = "[dbo].[_045_RENSATOProcedimientosVSAdjudicationByMonth]";
            SqlCommand command = CreateCommand(args, sprocName, currentCompanyCode);
            using (SqlDataReader reader = command.ExecuteReader())
            {
                String procedureGroup;
                    int month = 0;
                    int lastReadMonth = 1;
                    int celebradoValues = 0;
                    int terreminadoValues = 0;
                    int liquidadoValues = 0;
                    decimal sum = 0;
                    // firstRead lets the first row set lastReadMonth, so that row never triggers a
                    // write for a month not yet counted.
                    var firstRead = true;
                while (reader.Read())
                {
                  
                        procedureGroup = reader.GetValue((int)QueryColumnsIndex.ProcedureGroup).ToString();
                        
                    // The month is unboxed straight to int, so the column must be a non-null SQL
                    // int; a value outside 1 to 12 would index outside the twelve slots.
                    month = (int)reader.GetValue((int)(QueryColumnsIndex.XValue));
                   
                    if (firstRead)
                    {
                        lastReadMonth = month;
                        firstRead = false;
                    }
                   

                    // Month changed: store the finished month's state totals and reset them.
                    // Example: two March rows with Celebrado 2 and 1 followed by an April row put
                    // "3" at index 2 of the Celebrado series before April starts counting.
                    if (lastReadMonth != month)
                    {
                        _result["_045_ContractStateCelebrado"][lastReadMonth - 1] = new KeyValuePair<string, string>(celebradoValues.ToString(), null);
                        _result["_045_ContractStateLiquidado"][lastReadMonth - 1] = new KeyValuePair<string, string>(liquidadoValues.ToString(), null);
                        _result["_045_ContractStateTerminadoSinLiquidar"][lastReadMonth - 1] = new KeyValuePair<string, string>(terreminadoValues.ToString(), null);
                        celebradoValues = 0;
                        liquidadoValues = 0;
                        terreminadoValues = 0;
                    }
                        lastReadMonth = month;
                        // Null state counts add nothing; non-null ones must be SQL int for the
                        // unboxing cast to succeed.
                        if (!(reader.GetValue((int)(QueryColumnsIndex.Celebrado)) is DBNull))
                        {
                            celebradoValues += (int)reader.GetValue((int)(QueryColumnsIndex.Celebrado));
                        }
                        if (!(reader.GetValue((int)(QueryColumnsIndex.Liquidado)) is DBNull))
                        {
                            liquidadoValues += (int)reader.GetValue((int)(QueryColumnsIndex.Liquidado));
                        }
                        if (!(reader.GetValue((int)(QueryColumnsIndex.TerminadoSinLiquidar)) is DBNull))
                        {
                            terreminadoValues += (int)reader.GetValue((int)(QueryColumnsIndex.TerminadoSinLiquidar));
                        }
                        // A null TotalValue is read as 0, because unboxing DBNull to decimal would throw.
                        // Each row replaces the group's value for that month rather than adding to
                        // it, so one row per group and month is expected.
                        sum = reader.GetValue((int)(QueryColumnsIndex.TotalValue)) is DBNull ? 0 : (decimal)(reader.GetValue((int)(QueryColumnsIndex.TotalValue)));
                    // procedureGroup must equal a group key created by InitializeResult, or the
                    // lookup throws. en-US formatting keeps a dot as the decimal separator, so
                    // 1234.5 is stored as "1234.5".
                    _result[GRAPH_PREFIX + procedureGroup][month - 1] = new KeyValuePair<string, string>(sum.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null);

                }

                // The loop only writes a month when the next one starts, so the last month is
                // written here. With no rows lastReadMonth is still 1, and zeros go into January's
                // slot, which already holds 0.
                _result["_045_ContractStateCelebrado"][lastReadMonth - 1] = new KeyValuePair<string, string>(celebradoValues.ToString(), null);
                _result["_045_ContractStateLiquidado"][lastReadMonth - 1] = new KeyValuePair<string, string>(liquidadoValues.ToString(), null);
                _result["_045_ContractStateTerminadoSinLiquidar"][lastReadMonth - 1] = new KeyValuePair<string, string>(terreminadoValues.ToString(), null);

                if (_result["XValues"].Count == 0)
                {
                    NoData();
                }
            }
        }


        private SqlCommand CreateCommand(Dictionary<String, String> args, string StoredProcedureName, String currentCompanyCode)
        {
            SqlCommand command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = System.Data.CommandType.StoredProcedure;

            if (args == null || args.Count <= 0)
                command.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());

            if (args != null)
            {
                List<FilterFieldInfo> filterArgumentInfo = new List<FilterFieldInfo>() {
                      FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, fpc.ApprovalDate)", FilterFieldInfo.SQLTreatment.String)
                    , FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dc].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String)
                    , FilterFieldInfo.NewFilterFieldInfoSQL("_045_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String)
                };

                for (int i = 0; i < filterArgumentInfo.Count(); i++)
                {
                    FilterFieldInfo item = filterArgumentInfo[i];

                    if (args.ContainsKey(item.FilterName) && !String.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // A single trailing comma is cut from list values, so "05,11," is
                                // sent as "05,11".
                                if (args[item.FilterName].EndsWith(","))
                                {
                                    string arg = args[item.FilterName];
                                    arg = arg.Remove(args[item.FilterName].Length - 1);
                                    command.Parameters.AddWithValue("@" + item.FilterName, arg);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                }
                                break;
                        }
                    }
                }
            }
            return command;
        }


        /// <summary>
        /// Builds a WHERE fragment through FilterHelper.GetWhereClauseSQL, matching Year against
        /// the award date year. Null args give ""; empty args default Year to the current UTC year.
        /// Otherwise the result is a space followed by the helper's text.
        /// </summary>
        private string PrepareWhereClause(Dictionary<String, String> args)
        {
            if (args == null) return "";
            string whereClause = "";
            bool currencyFilterActive = true;

            List<FilterFieldInfo> filterArgumentInfo = new List<FilterFieldInfo>() {
                  FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, fa.AwardDateTime)", FilterFieldInfo.SQLTreatment.String)
                , FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dc].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String)
                , FilterFieldInfo.NewFilterFieldInfoSQL("_045_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String)
            };

            if (args == null || args.Count <= 0)
            {
                args = new Dictionary<string, string>();
                args.Add("Year", DateTime.UtcNow.Year.ToString());
            }
            string whereClauseFilters = FilterHelper.GetWhereClauseSQL(currencyFilterActive, args, filterArgumentInfo);

            return whereClause + " " + whereClauseFilters;
        }
        /// <summary>
        /// Creates an empty list for each group series, the three contract-state series and
        /// XValues; because Add throws on duplicates, _result must be empty beforehand.
        /// </summary>
        private void InitializeResult()
        {
            var keys = GraphStructures.GetProceduresGroupsSeriesNames(procedureGroups);
            foreach (var key in keys)
            {
                _result.Add(GRAPH_PREFIX + key, new List<KeyValuePair<String, String>>());
            }
            _result.Add("_045_ContractStateCelebrado", new List<KeyValuePair<String, String>>());
            _result.Add("_045_ContractStateLiquidado", new List<KeyValuePair<String, String>>());
            _result.Add("_045_ContractStateTerminadoSinLiquidar", new List<KeyValuePair<String, String>>());
            _result.Add("XValues", new List<KeyValuePair<String, String>>());
        }
        /// <summary>
        /// Adds one point labelled with the translated no-data text, whose default is "No hay
        /// datos", and a "0" to each series, so all lists keep equal length.
        /// </summary>
        private void NoData()
        {
            var keys = GraphStructures.GetProceduresGroupsSeriesNames(procedureGroups);
            _result["XValues"].Add(new KeyValuePair<String, String>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
            foreach (var key in keys)
            {
                _result[GRAPH_PREFIX + key].Add(new KeyValuePair<String, String>((0).ToString(), null));
            }
            _result["_045_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>((0).ToString(), null));
            _result["_045_ContractStateLiquidado"].Add(new KeyValuePair<string, string>((0).ToString(), null));
            _result["_045_ContractStateCelebrado"].Add(new KeyValuePair<string, string>((0).ToString(), null));
        }
        /// <summary>
        /// Fills _result with fixed sample values for two x points labelled with the previous and
        /// the current UTC month number as text, e.g. "4" and "5" in May. Its keys are hard-coded
        /// names plus _045_NumberOfProcedures, not those derived from procedureGroups, and because
        /// it uses Add they must not already be present.
        /// </summary>
        private void GetDummySeries()
        {
            _result.Add("_045_SeleccionAbreviada", new List<KeyValuePair<String, String>>());
            _result.Add("_045_LicitacionPublica", new List<KeyValuePair<String, String>>());
            _result.Add("_045_ConcursoMeritos", new List<KeyValuePair<String, String>>());
            _result.Add("_045_MinimaCuantia", new List<KeyValuePair<String, String>>());
            _result.Add("_045_ContratacionDirecta", new List<KeyValuePair<String, String>>());
            _result.Add("_045_RegimenEspecial", new List<KeyValuePair<String, String>>());
            _result.Add("_045_BancoOrganismosMultilaterales", new List<KeyValuePair<String, String>>());
            _result.Add("_045_IniciativaPublica", new List<KeyValuePair<String, String>>());
            _result.Add("_045_IniciativaPrivada", new List<KeyValuePair<String, String>>());
            _result.Add("_045_NumberOfProcedures", new List<KeyValuePair<String, String>>());
            _result.Add("XValues", new List<KeyValuePair<String, String>>());

            _result["XValues"].Add(new KeyValuePair<String, String>((DateTime.UtcNow.Month - 1).ToString(), null));
            _result["_045_SeleccionAbreviada"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_045_LicitacionPublica"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_045_ConcursoMeritos"].Add(new KeyValuePair<String, String>("8000", null));
            _result["_045_MinimaCuantia"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_045_ContratacionDirecta"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_045_RegimenEspecial"].Add(new KeyValuePair<String, String>("8000", null));
            _result["_045_BancoOrganismosMultilaterales"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_045_IniciativaPublica"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_045_IniciativaPrivada"].Add(new KeyValuePair<String, String>("8000", null));
            _result["_045_NumberOfProcedures"].Add(new KeyValuePair<String, String>("120", null));

            _result["XValues"].Add(new KeyValuePair<String, String>((DateTime.UtcNow.Month).ToString(), null));
            _result["_045_SeleccionAbreviada"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_045_LicitacionPublica"].Add(new KeyValuePair<String, String>("15000", null));
            _result["_045_ConcursoMeritos"].Add(new KeyValuePair<String, String>("800", null));
            _result["_045_MinimaCuantia"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_045_ContratacionDirecta"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_045_RegimenEspecial"].Add(new KeyValuePair<String, String>("8000", null));
            _result["_045_BancoOrganismosMultilaterales"].Add(new KeyValuePair<String, String>("12000", null));
            _result["_045_IniciativaPublica"].Add(new KeyValuePair<String, String>("10000", null));
            _result["_045_IniciativaPrivada"].Add(new KeyValuePair<String, String>("8000", null));
            _result["_045_NumberOfProcedures"].Add(new KeyValuePair<String, String>("120", null));
        }
    }
}
