/*
 * Produces chart series of award value and procedure count per company sector from one stored
 * procedure. GetSeries clears the shared _result, opens a connection from the appSettings entry
 * named by connectionStringName and calls FillSeries. FillSeries builds the command with
 * CreateCommand, creates the ValueOfAwards, NumberOfProcedures and XValues lists, and adds one
 * point per row that has a sector code. Sector labels are looked up through the translator,
 * falling back to the raw code. If no row qualifies, NoData fills every list with a single
 * placeholder point. PrepareWhereClause assembles an SQL filter fragment through FilterHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Fenlalio.CommonLibrary.Common.Extensions;
using System.Configuration;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _060_PageControlSectorAwards : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private const string GRAPH_PREFIX = "_060_";
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// Filled by InitializeResult and read again by NoData, so NoData must run after
        /// InitializeResult has set it.
        /// </summary>
        private List<string> seriesNames = new List<string>();

        /// <summary>
        /// Returned to callers by reference and cleared on every GetSeries call, so a caller
        /// holding a previous result sees it emptied and refilled.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result =
            new Dictionary<string, List<KeyValuePair<string, string>>>();


        /// <summary>
        /// Ordinals 0, 1 and 2 match the column positions FillSeries reads, although the loop uses
        /// literal indexes.
        /// </summary>
        private enum QueryColumnsIndex
        {
            ValueOfAwards,
            CompanySectorCode,
            NumProcedures
        }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args,
            string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment,
            out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _result.Clear();
            // The using block disposes the field connection at its end, even when FillSeries
            // throws.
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
            string storeProcedureName = "[dbo].[_060_PageControlSectorAwards]";
            SqlCommand command = CreateCommand(args, storeProcedureName, currentCompanyCode);
            // The lists are created before the reader runs. The earlier Clear in GetSeries keeps
            // these Add calls from hitting existing keys.
            InitializeResult();
            using (SqlDataReader reader = command.ExecuteReader())
            {
                // valorTotal lives outside the loop and is reset after each kept row. A NULL
                // amount therefore becomes 0 instead of repeating the previous row's amount.
                decimal valorTotal = 0;
                while (reader.Read())
                {
                    string sect = "";
                    // Rows with a NULL sector code are dropped entirely, adding neither a label, a
                    // value nor a count.
                    if (!(reader.GetValue(1) is DBNull))
                    {
                        sect = reader.GetValue(1).ToString();
                        if (!(reader.GetValue(0) is DBNull))
                        {
                            // Unboxing with a cast requires the column to arrive as decimal. An
                            // int or double column throws InvalidCastException here.
                            valorTotal = (decimal) reader.GetValue(0);
                        }

                        // The label is the translation for "Filters.CompanySector." plus the code,
                        // with the code itself as the fallback. Code "X1" looks up
                        // "Filters.CompanySector.X1" and shows "X1" if no translation exists.
                        _result["XValues"]
                            .Add(new KeyValuePair<string, string>(
                                getTranslatorValue("Filters.CompanySector." + sect, sect), null));
                        // Amounts are written in en-US format, so 1500.75 becomes "1500.75". The
                        // count in column 2 uses plain ToString.
                        _result["ValueOfAwards"].Add(new KeyValuePair<string, string>(
                            valorTotal.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                        _result["NumberOfProcedures"].Add(
                            new KeyValuePair<string, string>(reader.GetValue(2).ToString(), null));
                        valorTotal = 0;
                    }
                }
            }
            // This checks XValues rather than rows read, so a result made only of NULL-sector rows
            // also ends in NoData.
            if (_result["XValues"].Count == 0)
            {
                NoData();
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName,
            string currentCompanyCode)
        {
            SqlCommand command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;
            // With null or empty args, no parameters are added and the procedure is called without
            // any.
            if (args != null)
            {
                List<FilterFieldInfo> filters = new List<FilterFieldInfo>()
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "fa.AwardDateTime",
                        FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "fa.AwardDateTime",
                        FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", "dc.code",
                        FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts", "dc.code",
                        FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("UNSPSCSegment2", "dcomp.ScopeOfInfluenceCode",
                        FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("EntityType", "dtc.Description",
                        FilterFieldInfo.SQLTreatment.String)
                };
                for (int i = 0; i < filters.Count; i++)
                {
                    FilterFieldInfo incomming = filters[i];
                    if (args.ContainsKey(incomming.FilterName) && !string.IsNullOrWhiteSpace(args[incomming.FilterName]))
                    {
                        switch (incomming.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // String values drop a single trailing comma, so "A,B," is sent as
                                // "A,B". Date filters take the default branch and are sent as the
                                // text given.
                                if (args[incomming.FilterName].EndsWith(","))
                                {
                                    string value = args[incomming.FilterName];
                                    value = value.Remove(args[incomming.FilterName].Length - 1);
                                    command.Parameters.AddWithValue("@" + incomming.FilterName, value);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@" + incomming.FilterName,
                                        args[incomming.FilterName]);
                                }

                                break;

                            default:
                                command.Parameters.AddWithValue("@" + incomming.FilterName, args[incomming.FilterName]);
                                break;
                        }
                    }
                }
            }
            return command;
        }

        /// <summary>
        /// Builds a WHERE or AND fragment as text, and null args yield an empty string. The
        /// ProceduresGroups step below writes back into the caller's dictionary.
        /// </summary>
        private string PrepareWhereClause(Dictionary<string, string> args, bool startWithWhere = true)
        {
            if (args == null)
            {
                return "";
            }
            string statement = "";
            //// Handle default launch
            if (args.Count == 0)
            {
                // Empty args select the current-year condition. With startWithWhere true, the text
                // begins " Where " followed by the DATEPART comparison; otherwise it begins " AND
                // ".
                if (startWithWhere)
                {
                    statement = " Where ";
                }
                else
                {
                    statement = " AND ";
                }
                statement += " DATEPART(YEAR, [fasr].[AwardDateTime]) = DATEPART(YEAR, GETDATE()) ";
            }

            if (args != null && args.Count > 0 && args.ContainsKey("ProceduresGroups") && !String.IsNullOrEmpty(args["ProceduresGroups"]))
            {
                // The rewritten value replaces the caller's entry, since args is the same
                // dictionary object the caller passed in.
                args["ProceduresGroups"] = GraphStructures.RecreateProcedureGroupsFilter(args["ProceduresGroups"], null);
            }
            List<FilterFieldInfo> filters = new List<FilterFieldInfo>()
            {
                FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "fasr.AwardDateTime",
                    FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "fasr.AwardDateTime",
                    FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                FilterFieldInfo.NewFilterFieldInfoSQL("UNSPSCSegment2", "dc.code",
                    FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts", "dtc.UniqueIdentifier",
                    FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("EntityType", "dc.AlcaldiasGovernacionesLabel",
                    FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", "[fpr].[ProcedureProfileUniqueName]",
                    FilterFieldInfo.SQLTreatment.String)
            };
            // The flag passed is the inverse of startWithWhere. The fragment is appended after a
            // space to whatever the current-year branch produced, which may be an empty string.
            string statementComplement = FilterHelper.GetWhereClauseSQL(!startWithWhere, args, filters);
            statement = statement + " " + statementComplement;
            return statement;
        }

        private void InitializeResult()
        {
            // Fixes the order of the value series that NoData walks. XValues is added separately
            // and is not part of this list.
            seriesNames = new List<string>
                {"ValueOfAwards", "NumberOfProcedures"};
            foreach (var serie in seriesNames)
            {
                _result.Add(serie, new List<KeyValuePair<string, string>>());
            }
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Adds one "0" to each value series and one translated no-data label, leaving every list
        /// with exactly one point.
        /// </summary>
        private void NoData()
        {
            foreach (var serie in seriesNames)
            {
                _result[serie]
                    .Add(new KeyValuePair<string, string>(0.ToString(), null));
            }
            _result["XValues"]
                .Add(new KeyValuePair<string, string>(
                    getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
        }
    }
}
