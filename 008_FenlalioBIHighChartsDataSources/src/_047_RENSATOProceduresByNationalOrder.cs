/*
 * Turns the rows of a stored procedure into chart series grouped by scope of influence. Each scope
 * becomes one x value, each company branch series gets the summed award value for that scope, and
 * three contract-state series get the procedure counts for that scope. GetSeries opens the
 * connection, then FillSeries builds the command with CreateCommand, creates the result keys with
 * InitializeResult and walks the reader. Whenever the scope name changes, it closes the previous
 * scope and pads branches that had no rows with zeros. All series share the _result dictionary, so
 * each series lines up index by index with XValues. When nothing is read, NoDate supplies a single
 * placeholder point.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Configuration;
using Fenlalio.BI.HighChartsDataSources;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Every point added here holds the display value in the pair's Key and null in its Value.
    /// </summary>
    public class _047_RENSATOProceduresByNationalOrder : Fenlalio.BI.HighChartsDataSources.FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Column ordinals of the procedure's result set; the reader reads by position, so this
        /// order must match the order of the procedure's SELECT.
        /// </summary>
        private enum QueryColumnsIndex
        {
            ScopeOfInfluenceCode,
            CompanyBranchCode,
            ContractState,
            NumberOfProcedures,
            ValueOfAwards
        }

        /// <summary>
        /// Prepended to each company branch series name to form its key in _result;
        /// InitializeResult, PadCompanyBranchSeries and the flushes in FillSeries all build the key
        /// the same way.
        /// </summary>
        private const string GRAPH_PREFIX = "_047_";

        /// <summary>
        /// One connection per instance; GetSeries sets its connection string and wraps it in a
        /// using block, which disposes it when that call ends.
        /// </summary>
        private readonly System.Data.SqlClient.SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// Shared output of every fill step, mapping a series key to its ordered list of points; it
        /// is cleared at the start of each GetSeries.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        /// <summary>
        /// Loaded by InitializeResult and passed to the scope name lookup for every row.
        /// </summary>
        private List<Type> scopesOfInfluence;
        private List<string> seriesName;

        /// <summary>
        /// Reads the connection string from app settings under connectionStringName, not from the
        /// connectionStrings section, then fills and returns _result; alternateLabels always comes
        /// back empty.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Clearing first is required because InitializeResult uses Add, which throws on a key
            // left over from an earlier call.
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

        /// <summary>
        /// Rows are grouped only by comparing each row with the one before it, so the totals are
        /// right only when the procedure returns rows ordered by scope and, within a scope, by
        /// company branch.
        /// </summary>
        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            string StoredProcedureName = "[dbo].[_047_RENSATOProceduresByNationalOrder]";
            SqlCommand myCommand = CreateCommand(args, StoredProcedureName, currentCompanyCode);
            // Creates every series key and loads scopesOfInfluence before the first row is looked
            // up.
            InitializeResult();

            using (SqlDataReader myReader = myCommand.ExecuteReader())
            {
                string seriesKey = null;
                string xValueKey = null;
                string companyBranchKey = null;
                string lastCompanyBranchKey = null;
                string scopeSeriesName = null;
                // Holds the current row's NumberOfProcedures column before it is added to one of
                // the state totals.
                int ValueOfAwards = 0;
                // Accumulates the ValueOfAwards column for the current branch within the current
                // scope; it is written out and reset whenever the branch or the scope changes.
                decimal numberOfProcedures = 0;
                // Running procedure counts for the current scope by contract state: procedures_3
                // for FinishedUnliquidated, procedures_4 for Liquidated, procedures_5 for
                // Celebrated.
                int procedures_3 = 0;
                int procedures_4 = 0;
                int procedures_5 = 0;

                GraphStructures.GroupContractStateId resultContractState;
                bool isFirst = true;

                while (myReader.Read())
                {
                    // Rows with a null scope code are skipped entirely, including their branch,
                    // award value and counts.
                    if (!(myReader.GetValue((int)QueryColumnsIndex.ScopeOfInfluenceCode) is DBNull))
                    {
                        scopeSeriesName = GraphStructures.GetSerieNameByTypeOfScopeOfInfluence(myReader.GetValue((int)QueryColumnsIndex.ScopeOfInfluenceCode).ToString(), scopesOfInfluence);
                        // An unknown scope ends the fill at once: the pending branch sum and the
                        // state totals of the current scope are not appended and no padding runs,
                        // so the returned series can be shorter than XValues.
                        if (string.IsNullOrEmpty(scopeSeriesName)) //Avoid problems and return current data stored
                        {
                            return;
                        }
                        //If first run just fill xvalue with first row.
                        if (isFirst)
                        {
                            _result["XValues"].Add(new KeyValuePair<string, string>(scopeSeriesName.ToString(), null));
                            xValueKey = scopeSeriesName;
                            isFirst = false;
                        }

                        // If on new x value add the contract state totals and the new xValue
                        if (scopeSeriesName != xValueKey)
                        {
                            // The branch total of the closing scope belongs to that scope only.
                            if (!string.IsNullOrEmpty(lastCompanyBranchKey))
                            {
                                // Example: for rows (A, X), (A, Y), (B, X), branch X is flushed at
                                // the second row and Y is flushed here when B arrives. Clearing
                                // lastCompanyBranchKey stops the first row of B from flushing Y a
                                // second time, into scope B.
                                seriesKey = GraphStructures.GetSerieNameByCompanyBranchCode(lastCompanyBranchKey);
                                // The en-US culture keeps a period as the decimal separator
                                // whatever the server culture is, e.g. 1500.25 rather than
                                // 1500,25.
                                _result[GRAPH_PREFIX + seriesKey].Add(new KeyValuePair<string, string>(numberOfProcedures.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                                numberOfProcedures = 0;
                                lastCompanyBranchKey = null;
                            }
                            // Padding runs after the closing scope's branch totals are added and
                            // before the new x value, so XValues still counts only closed scopes
                            // and each branch series is brought to exactly that length; in the
                            // example, every branch other than X and Y gets one 0.
                            PadCompanyBranchSeries();
                            // Each state series gets one point per closed scope, which keeps it
                            // aligned with XValues.
                            _result["_047_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>(procedures_3.ToString(), null));
                            _result["_047_ContractStateLiquidado"].Add(new KeyValuePair<string, string>(procedures_4.ToString(), null));
                            _result["_047_ContractStateCelebrado"].Add(new KeyValuePair<string, string>(procedures_5.ToString(), null));

                            _result["XValues"].Add(new KeyValuePair<string, string>(scopeSeriesName.ToString(), null));

                            //Reset data
                            procedures_5 = 0;
                            procedures_4 = 0;
                            procedures_3 = 0;
                        }
                        
                        // Updated on every row so that the next row is compared with this row's
                        // scope.
                        xValueKey = scopeSeriesName;

                        // Find key and add to which series current record belongs.
                        companyBranchKey = myReader.GetValue((int)QueryColumnsIndex.CompanyBranchCode).ToString();
                        // A branch change inside the same scope closes the previous branch: its
                        // summed award value goes to that branch's series and the sum restarts.
                        // The first row after a scope change has lastCompanyBranchKey null, so it
                        // flushes nothing.
                        if (!string.IsNullOrEmpty(lastCompanyBranchKey) && companyBranchKey != lastCompanyBranchKey)
                        {
                            seriesKey = GraphStructures.GetSerieNameByCompanyBranchCode(lastCompanyBranchKey);
                            _result[GRAPH_PREFIX + seriesKey].Add(new KeyValuePair<string, string>(numberOfProcedures.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                            //Reset data
                            numberOfProcedures = 0;
                        }
                        lastCompanyBranchKey = companyBranchKey;

                        // A null award value adds nothing, but the row still takes part in branch
                        // grouping and contract state counting.
                        if (!(myReader.GetValue((int)QueryColumnsIndex.ValueOfAwards) is DBNull))
                        {
                            //Group data by CompanyBranch
                            numberOfProcedures += (decimal)myReader.GetValue((int)QueryColumnsIndex.ValueOfAwards);
                        }

                        if (!(myReader.GetValue((int)QueryColumnsIndex.ContractState) is DBNull))
                        {
                            // The state text is parsed case-insensitively into the enum; text that
                            // is neither a member name nor a number throws, and states other than
                            // the three handled below are ignored.
                            resultContractState = (GraphStructures.GroupContractStateId)System.Enum.Parse(typeof(GraphStructures.GroupContractStateId), myReader.GetValue((int)QueryColumnsIndex.ContractState).ToString(), true);
                            // The unboxing cast needs the count column to come back as a non-null
                            // int; a null count on a row with a non-null state throws here.
                            ValueOfAwards = (int)myReader.GetValue((int)QueryColumnsIndex.NumberOfProcedures);
                            switch (resultContractState)
                            {
                                case GraphStructures.GroupContractStateId.Celebrated:
                                    procedures_5 += ValueOfAwards;
                                    break;
                                case GraphStructures.GroupContractStateId.Liquidated:
                                    procedures_4 += ValueOfAwards;
                                    break;
                                case GraphStructures.GroupContractStateId.FinishedUnliquidated:
                                    procedures_3 += ValueOfAwards;
                                    break;
                            }
                        }
                    }
                }
                // An empty XValues means there were no rows or only rows with a null scope; NoDate
                // then gives each series one placeholder point and the final flush is skipped.
                if (_result["XValues"].Count == 0)
                {
                    NoDate();
                    return;
                }
                // Closes the last scope: companyBranchKey still holds the branch of the last
                // accepted row, and its pending sum is appended before padding brings every branch
                // series to the full XValues count.
                seriesKey = GraphStructures.GetSerieNameByCompanyBranchCode(companyBranchKey);
                _result[GRAPH_PREFIX + seriesKey].Add(new KeyValuePair<string, string>(numberOfProcedures.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")), null));
                PadCompanyBranchSeries();
                _result["_047_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>(procedures_3.ToString(), null));
                _result["_047_ContractStateLiquidado"].Add(new KeyValuePair<string, string>(procedures_4.ToString(), null));
                _result["_047_ContractStateCelebrado"].Add(new KeyValuePair<string, string>(procedures_5.ToString(), null));
            }
        }

        /// <summary>
        /// Adds a zero point to every company branch series that has no value for the current x values.
        /// </summary>
        private void PadCompanyBranchSeries()
        {
            int count = _result["XValues"].Count;
            // Branch series are found through the same mapping values that InitializeResult used,
            // so every key looked up here exists.
            foreach (string value in GraphStructures.GetCompanyBranchMapping().Values)
            {
                List<KeyValuePair<string, string>> series = _result[GRAPH_PREFIX + value];
                // Because padding runs at each scope close, a branch with no rows in a scope gets
                // its 0 at exactly that scope's index; lists already at the count are left alone.
                while (series.Count < count)
                {
                    series.Add(new KeyValuePair<string, string>("0", null));
                }
            }
        }

        /// <summary>
        /// Builds a stored procedure call whose parameters are named after the filters. Only each
        /// filter's name and treatment are used here, not its column text, and a filter is sent
        /// only when its argument is present and not blank. With null args, the procedure runs with
        /// no parameters.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand result = _SqlConnection.CreateCommand();
            result.CommandText = StoredProcedureName;
            result.CommandType = CommandType.StoredProcedure;

            // Create filtered parameters list
            if (args != null)
            {
                List<FilterFieldInfo> filtersToUse = new List<FilterFieldInfo>(){
                FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "[fa].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "[fa].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups","[dcomp].[ScopeOfInfluenceCode]",FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts", "dc.Code", FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("_047_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String),
            };
                for (int i = 0; i < filtersToUse.Count; i++)
                {
                    FilterFieldInfo filter = filtersToUse[i];
                    if (args.ContainsKey(filter.FilterName) && !string.IsNullOrWhiteSpace(args[filter.FilterName]))
                    {
                        switch (filter.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                {
                                    // Removes one trailing comma from list values, e.g. "01,02,"
                                    // becomes "01,02"; commas elsewhere in the value stay.
                                    if (args[filter.FilterName].EndsWith(","))
                                    {
                                        string parameterString = args[filter.FilterName];
                                        parameterString = parameterString.Remove(args[filter.FilterName].Length - 1);
                                        result.Parameters.AddWithValue("@" + filter.FilterName, parameterString);
                                    }
                                    else
                                        result.Parameters.AddWithValue("@" + filter.FilterName, args[filter.FilterName]);
                                    break;
                                }
                            default:
                                {
                                    // Date filters are passed as the raw argument text;
                                    // AddWithValue with a string creates a string parameter, so
                                    // the conversion happens in SQL Server.
                                    result.Parameters.AddWithValue("@" + filter.FilterName, args[filter.FilterName]);
                                    break;
                                }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Builds SQL text rather than parameters. With null or empty args, it limits award dates
        /// to the current year by the database clock; otherwise, it asks FilterHelper for date
        /// conditions on the fasr alias.
        /// </summary>
        private string PrepareFilterDates(Dictionary<string, string> args, bool addWhereClause = true)
        {
            string whereClause = "";

            if (args == null || args.Count <= 0)
            {
                whereClause = " AND DATEPART(YEAR,fasr.AwardDateTime) = DATEPART(YEAR, GETDATE())";
            }
            else
            {
                List<FilterFieldInfo> filtersToUse = new List<FilterFieldInfo>(){
                FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "[fasr].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "[fasr].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
            };
                bool addWhereCaluse = true;
                whereClause = FilterHelper.GetWhereClauseSQL(addWhereCaluse, args, filtersToUse);
            }
            return whereClause;
        }

        /// <summary>
        /// Returns an empty string for null args; otherwise, the result is a space followed by
        /// FilterHelper's clause on the procedure group and category columns.
        /// </summary>
        private string PrepareFilterCategories(Dictionary<string, string> args, bool addWhereClause = true)
        {
            if (args == null)
            {
                return "";
            }

            bool addWhereCaluse = true;
            string whereClause = "";

            // Rewrites ProceduresGroups in the caller's dictionary, so later readers of args see
            // the rewritten value.
            if (args != null && args.Count > 0 && !string.IsNullOrEmpty(args["ProceduresGroups"]))
            {
                args["ProceduresGroups"] = GraphStructures.RecreateProcedureGroupsFilter(args["ProceduresGroups"], null);
            }

            List<FilterFieldInfo> filtersToUse = new List<FilterFieldInfo>() {
                FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", "[fpr].[ProcedureProfileUniqueName]", FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("_047_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String),
            };

            string tmpWhereClause = FilterHelper.GetWhereClauseSQL(addWhereCaluse, args, filtersToUse);

            return whereClause + " " + tmpWhereClause;
        }

        /// <summary>
        /// Creates one empty list per company branch mapping value, plus the three state series and
        /// XValues; it uses Add, so it needs an empty _result.
        /// </summary>
        private void InitializeResult()
        {
            scopesOfInfluence = GraphStructures.ScopesOfInfluence();

            //Get Company Branches
            Dictionary<string, string> CompanyBranches = GraphStructures.GetCompanyBranchMapping();
            //Add value list for each item in dictionary
            foreach (KeyValuePair<string, string> item in CompanyBranches)
            {
                _result.Add(GRAPH_PREFIX + item.Value, new List<KeyValuePair<string, string>>());
            }

            _result.Add("_047_ContractStateTerminadoSinLiquidar", new List<KeyValuePair<string, string>>());
            _result.Add("_047_ContractStateLiquidado", new List<KeyValuePair<string, string>>());
            _result.Add("_047_ContractStateCelebrado", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Gives every series exactly one point, either a translated no-data label with its
        /// fallback text or a zero, so the chart still gets aligned series when nothing was read.
        /// </summary>
        private void NoDate()
        {
            scopesOfInfluence = GraphStructures.ScopesOfInfluence();

            //Get Company Branches
            Dictionary<string, string> CompanyBranches = GraphStructures.GetCompanyBranchMapping();
            //Add value list for each item in dictionary
            foreach (KeyValuePair<string, string> item in CompanyBranches)
            {
                _result[GRAPH_PREFIX + item.Value].Add(new KeyValuePair<string, string>(0.ToString(), null));
            }

            _result["XValues"].Add(new KeyValuePair<string, string>(FilteredDataSource.getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
            _result["_047_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>(0.ToString(), null));
            _result["_047_ContractStateLiquidado"].Add(new KeyValuePair<string, string>(0.ToString(), null));
            _result["_047_ContractStateCelebrado"].Add(new KeyValuePair<string, string>(0.ToString(), null));
        }

        /// <summary>
        /// Builds a fixed sample result with three x values and uses Add, so _result must be empty.
        /// Its lists differ in length: _047_Total gets three points, while _047_Ejecutiva gets one.
        /// </summary>
        private void GetDummySeries()
        {
            _result.Add("_047_Total", new List<KeyValuePair<string, string>>());
            _result.Add("_047_Ejecutiva", new List<KeyValuePair<string, string>>());
            _result.Add("_047_Legislativa", new List<KeyValuePair<string, string>>());
            _result.Add("_047_Judicial", new List<KeyValuePair<string, string>>());
            _result.Add("_047_OrganismosAutonomosIndependientes", new List<KeyValuePair<string, string>>());
            _result.Add("_047_Centralizada", new List<KeyValuePair<string, string>>());
            _result.Add("_047_Descentralizada", new List<KeyValuePair<string, string>>());
            _result.Add("_047_ContractStateCelebrado", new List<KeyValuePair<string, string>>());
            _result.Add("_047_ContractStateTerminadoSinLiquidar", new List<KeyValuePair<string, string>>());
            _result.Add("_047_ContractStateLiquidado", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());

            _result["XValues"].Add(new KeyValuePair<string, string>("Nacional", null));
            _result["_047_Total"].Add(new KeyValuePair<string, string>("0", null));
            _result["_047_Ejecutiva"].Add(new KeyValuePair<string, string>("12000", null));
            _result["_047_Legislativa"].Add(new KeyValuePair<string, string>("10000", null));
            _result["_047_Judicial"].Add(new KeyValuePair<string, string>("8000", null));
            _result["_047_OrganismosAutonomosIndependientes"].Add(new KeyValuePair<string, string>("12000", null));
            _result["_047_Centralizada"].Add(new KeyValuePair<string, string>("10000", null));
            _result["_047_Descentralizada"].Add(new KeyValuePair<string, string>("8000", null));
            _result["_047_ContractStateCelebrado"].Add(new KeyValuePair<string, string>("120", null));
            _result["_047_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>("20", null));
            _result["_047_ContractStateLiquidado"].Add(new KeyValuePair<string, string>("40", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Territorial", null));
            _result["_047_Total"].Add(new KeyValuePair<string, string>("0", null));
            _result["_047_Centralizada"].Add(new KeyValuePair<string, string>("8000", null));
            _result["_047_Descentralizada"].Add(new KeyValuePair<string, string>("12000", null));
            _result["_047_ContractStateCelebrado"].Add(new KeyValuePair<string, string>("100", null));
            _result["_047_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>("80", null));
            _result["_047_ContractStateLiquidado"].Add(new KeyValuePair<string, string>("20", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("Corporacion Autonoma", null));
            _result["_047_Total"].Add(new KeyValuePair<string, string>("100000", null));
            _result["_047_ContractStateCelebrado"].Add(new KeyValuePair<string, string>("130", null));
            _result["_047_ContractStateTerminadoSinLiquidar"].Add(new KeyValuePair<string, string>("90", null));
            _result["_047_ContractStateLiquidado"].Add(new KeyValuePair<string, string>("30", null));
        }

    }
}
