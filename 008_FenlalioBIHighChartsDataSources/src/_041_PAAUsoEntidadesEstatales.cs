/*
 * Builds a twelve-month chart data set from one stored procedure. GetSeries opens the shared
 * connection and seeds an XValues list of twelve translated short month names. It also seeds two
 * count series with twelve "0" entries each, and FillSeries then overwrites the slot for every
 * month the procedure returns. CreateCommand sends the company code, a Year that defaults to the
 * current UTC year, and the Year, CategoryGroup and ProceduresGroups filters. All series sit in
 * the instance's _result dictionary, keyed by Series enum names, which is cleared at the start of
 * each call and returned directly to the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _041_PAAUsoEntidadesEstatales : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        #region IDataSource Members

        /// <summary>
        /// Returns the instance's own _result dictionary rather than a copy, so a later GetSeries
        /// call on the same object clears what an earlier caller received. alternateLabels is
        /// always empty here.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Clearing first lets the Add calls in the Fill methods succeed when the instance is
            // reused; without it they would throw on duplicate keys.
            _result.Clear();

            using (_SqlConnection)
            {
                // connectionStringName is used as a key into appSettings, not into the
                // connectionStrings section. A missing key leaves the connection string null, and
                // Open then fails.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                //PAA e Inversión esperada
                FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment9", "CategoryGroup" );
                // The three seeding calls must run before FillSeries, which only writes by index
                // into existing twelve-entry lists and never adds entries.
                FillXvalues();
                FillNumberOfProceduresPublished(args);
                FillNumberEstimatedAquisitions(args);
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        #endregion

        private enum Series
        {
            NumberOfProceduresPublished,
            NumberEstimatedAquisitions,
            XValues
        }

        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        private void FillNumberOfProceduresPublished(Dictionary<string, string> args)
        {
            _result.Add(Series.NumberOfProceduresPublished.ToString(), new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                // Each month starts at "0" so that months with no returned row still chart as
                // zero. The Value half of every pair is null.
                _result[Series.NumberOfProceduresPublished.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }
        private void FillNumberEstimatedAquisitions(Dictionary<string, string> args)
        {
            _result.Add(Series.NumberEstimatedAquisitions.ToString(), new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                _result[Series.NumberEstimatedAquisitions.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }
        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {
            const string storedProcedureName = "[dbo].[_041_PAAUsoEntidadesEstatales]";
            SqlCommand cmd = CreateCommand(args, storedProcedureName, currentCompanyCode);
            using (SqlDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    // Column 1 must be an SQL int from 1 to 12: the unboxing cast throws for other
                    // types, and month-1 outside 0..11 throws ArgumentOutOfRangeException. A row
                    // for month 3 writes index 2. Column 2 goes to NumberEstimatedAquisitions and
                    // column 3 to NumberOfProceduresPublished, and when two rows share a month the
                    // later one wins.
                    int month = (int)rdr.GetValue(1);
                    _result[Series.NumberEstimatedAquisitions.ToString()][month-1] = new KeyValuePair<string, string>(rdr.GetValue(2).ToString(), null);
                    _result[Series.NumberOfProceduresPublished.ToString()][month - 1] = new KeyValuePair<string, string>(rdr.GetValue(3).ToString(), null);
                }
            }
        }

        private void FillXvalues()
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
            for (int i = 1; i <= 12; i++)
            {
                // i runs from 1 to 12, so index 0 holds the first month and lines up with the
                // month-1 slots written by FillSeries.
                string translated = GetTranslatedShortMonth(i);
                var val1 = new KeyValuePair<string, string>(translated, null);
                _result[Series.XValues.ToString()].Add(val1);
            }
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);
            // Sends the current UTC year when there are no filters or Year is missing or empty;
            // in that case Year is not sent again below, because the loop skips blank values.
            if (args == null || args.Count <= 0 || !args.ContainsKey("Year") || string.IsNullOrEmpty(args["Year"]))
            {
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }
            if (args != null)
            {
                // Only these three keys become SQL parameters, each named by prefixing @ to the
                // filter name; any other entries in args are ignored.
                var filters = new List<FilterFieldInfo>
                    {
                        FilterFieldInfo.NewFilterFieldInfoSQL("Year"),
                        FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup"),
                        FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups"),

                    };
                for (int i = 0; i < filters.Count; i++)
                {
                    var item = filters[i];
                    // Missing or whitespace-only values are skipped, so no parameter is sent for
                    // them.
                    if (args.ContainsKey(item.FilterName) &&
                        !String.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // A single trailing comma is trimmed from list-style values:
                                // "A,B," is sent as "A,B", while "A,B,," still keeps one comma.
                                if (args[item.FilterName].EndsWith(","))
                                {
                                    string parameterValue = args[item.FilterName];
                                    parameterValue = parameterValue.Remove(args[item.FilterName].Length - 1);
                                    cmd.Parameters.AddWithValue("@" + item.FilterName, parameterValue);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                }
                                break;
                            default:
                                cmd.Parameters.AddWithValue("@" + item.FilterName, args[item.FilterName]);
                                break;
                        }
                    }
                }

            }
            return cmd;
        }
    }
}
