/*
 * Builds a chart data set with one point per row returned by a stored procedure. GetSeries opens
 * the shared connection, and FillSeries creates the empty XValues, ValueOfAcquisitions and
 * NumberOfAcquisitions lists. FillValueOfAcquisitions then appends, in reader order, a translated
 * month label joined with column 0 plus two values for each row. When nothing comes back it adds a
 * single no-data point instead. CreateCommand passes the company code, the Year and CategoryGroup
 * filters, and in some cases a current-year default. The _result dictionary is cleared on each
 * call and returned directly.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _042_AcuerdosMarcoPrecio : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        #region IDataSource Members

        /// <summary>
        /// Returns the instance's _result dictionary itself, so a later call on the same object
        /// clears it. alternateLabels is always empty.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _result.Clear();

            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                //Acuerdos Marco Precio
                FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment7", "CategoryGroup");
                // FillSeries must run first, because FillValueOfAcquisitions looks up all three
                // lists by key and would throw KeyNotFoundException if they were missing.
                FillSeries(args);
                FillValueOfAcquisitions(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }
        #endregion

        private enum Series
        {
            ValueOfAcquisitions,
            NumberOfAcquisitions,
            XValues
        }

        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        private void FillValueOfAcquisitions(Dictionary<string, string> args, string currentCompanyCode)
        {
            string storedProcedureName = "[dbo].[_042_AcuerdosMarcoPrecio]";
            SqlCommand cmd = CreateCommand(args, storedProcedureName, currentCompanyCode);
            using (SqlDataReader rdr = cmd.ExecuteReader())
            {
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        // Column 1 is read as text and parsed as a month number. Int32.Parse
                        // throws on non-numeric text, and GetMonthName throws outside 1 to 13. The
                        // invariant culture yields the English name, so 3 becomes "March", which
                        // the string overload of GetTranslatedShortMonth then translates.
                        string monthNumberYear = rdr.GetValue(1).ToString();
                        string monthNameLangEn = CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(Int32.Parse(monthNumberYear));
                        string monthTranslated = FilteredDataSource.GetTranslatedShortMonth(monthNameLangEn);
                        string yearMonth = rdr.GetValue(0).ToString();
                        // The label is the translated short month, a space, then column 0's text.
                        // Every row adds exactly one entry to each of the three lists, so they
                        // grow in step.
                        _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(monthTranslated + ' ' + yearMonth, null));
                        // Columns 2 and 3 are converted with ToString in the current culture,
                        // unlike the en-US zeros written below.
                        _result[Series.ValueOfAcquisitions.ToString()].Add(new KeyValuePair<string, string>(rdr.GetValue(2).ToString(), null));
                        _result[Series.NumberOfAcquisitions.ToString()].Add(new KeyValuePair<string, string>(rdr.GetValue(3).ToString(), null));
                    }
                }
            }
            // With no rows, one placeholder point keeps the three lists non-empty and equal in
            // length. Its label is looked up under the DataSourceProposalsForAdjudication.NoData
            // key.
            if (_result[Series.ValueOfAcquisitions.ToString()].Count == 0)
            {
                _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                _result[Series.ValueOfAcquisitions.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                _result[Series.NumberOfAcquisitions.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        private void FillSeries(Dictionary<string, string> args)
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.ValueOfAcquisitions.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.NumberOfAcquisitions.ToString(), new List<KeyValuePair<string, string>>());

        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);

            // A Year key that is present but empty triggers the current UTC year default, and the
            // loop below then skips it, so @Year is sent once. When args has other entries but no
            // Year key at all, no @Year is sent.
            if(args == null || args.Count <= 0 || (args.ContainsKey("Year") && (string.IsNullOrEmpty(args["Year"]))))
            {
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());
            }

            if (args != null)
            {
                // Only Year and CategoryGroup are mapped to @-prefixed parameters; any other args
                // entries are ignored.
                var filters = new List<FilterFieldInfo>
                    {
                        FilterFieldInfo.NewFilterFieldInfoSQL("Year"),
                        FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup"),

                    };
                for (int i = 0; i < filters.Count; i++)
                {
                    var item = filters[i];
                    if (args.ContainsKey(item.FilterName) &&
                        !String.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing comma is trimmed, so "A,B," is sent as "A,B".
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
