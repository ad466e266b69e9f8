/*
 * Builds per-group chart data from one stored procedure. Each returned row becomes a translated
 * group label with its procedure count, reply count and a ratio read from the row. After all rows
 * are read, a second pass turns each group's counts into its share of the total procedures and of
 * the total replies. GetSeries opens the shared connection, FillSeriesvalues creates the six empty
 * lists, and FillNumberOfProcedures fills them, adding one zero point under a no-data label when
 * no rows come back. CreateCommand maps the company code plus the category, date range, business
 * operation and contract type filters to procedure parameters.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _043_ProcedimientosVSOfertas : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        #region IDataSource Members

        List<Group> procedureGroups = GraphStructures.GetDefaultProceduresGroups();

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
                //Procedimientos Vs Ofertas
                FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment8", "CategoryGroup");
                // Order matters: FillNumberOfProcedures looks up every series by key, so the lists
                // must already exist.
                FillSeriesvalues(args);
                FillNumberOfProcedures(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }
        #endregion

        private enum Series
        {
            XValues,
            NumberOfProcedures,
            NumberOfReplies,
            RatioProcedureReplys,
            RequestAverage,
            RepliesAverage,
        }

        private readonly SqlConnection _SqlConnection = new SqlConnection();
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        private void FillNumberOfProcedures(Dictionary<string, string> args, string currentCompanyCode)
        {
            string storedProcedureName = "[dbo].[_043_ProcedimientosVSOfertas]";
            SqlCommand cmd = CreateCommand(args, storedProcedureName, currentCompanyCode);
            // The two running totals feed the share calculation after the read loop.
            // totalProcedures and totalRepliesPerProcedures are reused there as scratch values for
            // each group.
            int totalProcedures = 0;
            int totalRepliesPerProcedures = 0;
            int totalRepliesCount = 0;
            int totalProceduresCount = 0;
            decimal ratio = 0;
            decimal requestAverageValue = 0;
            decimal repliesAverageValue = 0;
            string procedureCode = "";
            string group = "";
            using (SqlDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    // Columns 1 and 2 must be SQL int values, or the unboxing casts throw
                    // InvalidCastException.
                    totalProcedures = (int)rdr.GetValue(1);
                    totalRepliesPerProcedures = (int)rdr.GetValue(2);
                    decimal checkRatio = 0;
                    // Concatenating with an empty string turns DBNull into "", so a null or
                    // unparsable ratio becomes 0 instead of throwing. Parsing uses the current
                    // culture.
                    decimal.TryParse(rdr.GetValue(3) + "", out checkRatio);
                    if (checkRatio >= 0)
                    {
                        ratio = checkRatio;
                    }

                    procedureCode = rdr.GetValue(0).ToString();
                    // Column 0's code is passed both inside the translation key and as the second
                    // argument; code X, for instance, is looked up under Filters.ProcedureGroup.X.
                    group = getTranslatorValue("Filters.ProcedureGroup." + procedureCode, procedureCode);
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(group, null));
                    _result[Series.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(totalProcedures.ToString(), null));
                    _result[Series.NumberOfReplies.ToString()].Add(new KeyValuePair<string, string>(totalRepliesPerProcedures.ToString(), null));
                    // The ratio is written with en-US formatting, so its decimal separator is a
                    // dot, e.g. "1.5".
                    _result[Series.RatioProcedureReplys.ToString()].Add(new KeyValuePair<string, string>(ratio.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    totalProceduresCount += totalProcedures;
                    totalRepliesCount += totalRepliesPerProcedures;
                }

                // Shares are computed only when at least one procedure was counted. If rows exist
                // but every procedure count is zero, RequestAverage and RepliesAverage stay empty
                // while the other four lists have entries.
                if (totalProceduresCount > 0)
                {
                    for (int i = 0; i < _result[Series.XValues.ToString()].Count;++i)
                    {
                        requestAverageValue = 0;
                        repliesAverageValue = 0;
                        var pair = _result[Series.NumberOfProcedures.ToString()][i];
                        string values = pair.Key;
                        string replies = _result[Series.NumberOfReplies.ToString()][i].Key;
                        // The counts are read back from the strings stored in the first loop; they
                        // were written with int.ToString, so TryParse recovers the same numbers.
                        int.TryParse(values, out totalProcedures);
                        int.TryParse(replies, out totalRepliesPerProcedures);
                        // This gives each group's share of all procedures: counts of 30 and 10
                        // yield 0.75 and 0.25. Replies follow the same rule but stay 0 when no
                        // replies were counted, which avoids the DivideByZeroException
                        // decimal.Divide would throw.
                        requestAverageValue = decimal.Divide(totalProcedures,totalProceduresCount);
                        if (totalRepliesCount > 0)
                        {
                            repliesAverageValue = decimal.Divide(totalRepliesPerProcedures, totalRepliesCount);
                        }
                        _result[Series.RequestAverage.ToString()].Add(new KeyValuePair<string, string>(requestAverageValue.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                        _result[Series.RepliesAverage.ToString()].Add(new KeyValuePair<string, string>(repliesAverageValue.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    }
                   
                }
                // No rows leaves XValues empty. One placeholder point with zeros in all five value
                // series keeps every list the same length.
                if (_result[Series.XValues.ToString()].Count == 0)
                {
                    _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                    _result[Series.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.NumberOfReplies.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.RatioProcedureReplys.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.RequestAverage.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                    _result[Series.RepliesAverage.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                }
                totalProcedures =0;
                totalRepliesPerProcedures = 0;
                ratio = 0;
                requestAverageValue = 0;
                repliesAverageValue = 0;
            }
        }

        private void FillSeriesvalues(Dictionary<string, string> args)
        {
            _result.Add(Series.XValues.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.NumberOfProcedures.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.NumberOfReplies.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.RatioProcedureReplys.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.RequestAverage.ToString(), new List<KeyValuePair<string, string>>());
            _result.Add(Series.RepliesAverage.ToString(), new List<KeyValuePair<string, string>>());
        }

        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            FilterHelper.ChangeCategoriesArgKey(ref args, "UNSPSCSegment8", "CategoryGroup");
            cmd.Parameters.AddWithValue("@CurrentCompany", currentCompanyCode);
            if (args != null)
            {
                // This procedure gets no @Year and no year default; dates are filtered only
                // through DateFrom and DateTo, when they are given.
                var filters = new List<FilterFieldInfo>
                    {
                        FilterFieldInfo.NewFilterFieldInfoSQL("CategoryGroup"),
                        FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", null, FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                        FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", null, FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                        FilterFieldInfo.NewFilterFieldInfoSQL("BusinessOperation"),
                        FilterFieldInfo.NewFilterFieldInfoSQL("TypeOfContract")
                    };
                for (int i = 0; i < filters.Count; i++)
                {
                    var item = filters[i];
                    // Missing or whitespace-only filters add no parameter, so with no usable args
                    // the command carries only @CurrentCompany.
                    if (args.ContainsKey(item.FilterName) && !String.IsNullOrWhiteSpace(args[item.FilterName]))
                    {
                        switch (item.SQLValueTreatment)
                        {
                            // Only String-treated filters lose one trailing comma, so "A,B,"
                            // becomes "A,B". The DateFrom and DateTo treatments fall to the
                            // default branch and pass their text unchanged.
                            case FilterFieldInfo.SQLTreatment.String:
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
