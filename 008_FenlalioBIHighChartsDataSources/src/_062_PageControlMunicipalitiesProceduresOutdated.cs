/*
 * Builds chart series for municipalities and outdated procedures from one stored procedure.
 * GetSeries opens the connection named in app settings, InitSeries creates an empty list for each
 * Series member, and ProcessData appends one entry per result row to XValues, NumberOfProcedures
 * and PercebtageOfOutdated, keeping the three lists the same length. When no rows come back, each
 * list gets a single placeholder: a translated no-data label in XValues and a zero in each of the
 * other two series.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _062_PageControlMunicipalitiesProceduresOutdated : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Member names become the _result keys through Enum.GetNames and ToString, so renaming a
        /// member renames that series in the output.
        /// </summary>
        private enum Series
        {
            XValues,
            PercebtageOfOutdated,
            NumberOfProcedures
        }

        /// <summary>
        /// One connection owned by the instance; its connection string is set on each GetSeries
        /// call before opening.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();

        /// <summary>
        /// Represents the BI graph's result. 
        /// For each dictionary entry the key represents the series name, 
        /// and the List is an ordered list of values. The first value of the List represent the category
        /// in the case of most Highcharts charts, so they could be done pragmatically
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        /// alternateLabels is always returned empty. InitSeries must come after _result.Clear
        /// because it uses Add, which throws on an existing key.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            _result.Clear();

            using (_SqlConnection)
            {
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                InitSeries();
                ProcessData(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        private void ProcessData(Dictionary<string, string> args, string currentCompanyCode)
        {
            string strSQL = "[dbo].[_062_PageControlMunicipalitiesProceduresOutdated]";
            SqlCommand cmd = CreateCommand(args, strSQL, currentCompanyCode);
            var numberOfProcedures = "0";
            var percebtageOfOutdated = "0";

            using (SqlDataReader _rdr = cmd.ExecuteReader())
            {
                while (_rdr.Read())
                {
                    numberOfProcedures = (string) _rdr.GetValue(3);
                    percebtageOfOutdated = (string)_rdr.GetValue(3);
                    // Column 0 supplies the category label. Each row appends to all three series,
                    // so index i in every list refers to the same row.
                    AddValueToSerie(Series.XValues.ToString(), _rdr.GetValue(0).ToString());
                    AddValueToSerie(Series.NumberOfProcedures.ToString(), numberOfProcedures.ToString(CultureInfo.GetCultureInfo("en-US")));
                    AddValueToSerie(Series.PercebtageOfOutdated.ToString(), percebtageOfOutdated.ToString(CultureInfo.GetCultureInfo("en-US")));
                    numberOfProcedures = "0";
                    percebtageOfOutdated = "0";
                }
            }

            // Zero rows still yield one category for the chart. The translated no-data label falls
            // back to "No hay datos", and both series get zeros formatted with the en-US culture.
            if (_result[Series.XValues.ToString()].Count == 0)
            {
                _result[Series.XValues.ToString()].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
                _result[Series.NumberOfProcedures.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
                _result[Series.PercebtageOfOutdated.ToString()].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.GetCultureInfo("en-US")), null));
            }
        }

        /// <summary>
        /// With null args the command carries no parameters at all. Otherwise each listed filter
        /// with a non-blank value becomes an "@"-prefixed parameter.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            if (args != null)
            {
                // DateFrom and DateTo are a lower and an upper bound on the same award date.
                // Neither is a String treatment, so both are passed as raw strings.
                List<FilterFieldInfo> procedureFields = new List<FilterFieldInfo>()
                        {
                            FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "fa.AwardDateTime", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                            FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "fa.AwardDateTime", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                            FilterFieldInfo.NewFilterFieldInfoSQL("UNSPSCSegment4", "[dc].[Code]", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("AllTypesOfContracts", "dtc.Description", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("EntityType", "dcomp.AlcadiasGovernacionesLabel", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", "[fpr].[ProcedureProfileUniqueName]", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("CompanySector", "dcomp.CompanySectorCode", FilterFieldInfo.SQLTreatment.String)
                        };
                for (int i = 0; i < procedureFields.Count; i++)
                {
                    FilterFieldInfo info = procedureFields[i];
                    if (args.ContainsKey(info.FilterName) && !string.IsNullOrWhiteSpace(args[info.FilterName]))
                        switch (info.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing separator is cut, so "x;" is sent as "x".
                                if (args[info.FilterName].EndsWith(",") || args[info.FilterName].EndsWith(";"))
                                {
                                    string str = args[info.FilterName];
                                    str = str.Remove(args[info.FilterName].Length - 1);
                                    cmd.Parameters.AddWithValue("@" + info.FilterName, str);
                                }
                                else
                                    cmd.Parameters.AddWithValue("@" + info.FilterName, args[info.FilterName]);
                                break;

                            default:
                                cmd.Parameters.AddWithValue("@" + info.FilterName, args[info.FilterName]);
                                break;
                        }
                }
            }

            return cmd;
        }

        /// <summary>
        /// Creates an empty list for every Series member, XValues included, in enum declaration
        /// order.
        /// </summary>
        private void InitSeries()
        {
            foreach (string serieName in Enum.GetNames(typeof(Series)))
            {
                _result.Add(serieName, new List<KeyValuePair<string, string>>());
            }
        }


        /// <summary>
        /// Stores the value as the pair's key with a null value, the shape every series entry in
        /// _result uses. It throws for a series name that InitSeries did not create.
        /// </summary>
        private void AddValueToSerie(string serie, string value)
        {
            _result[serie].Add(new KeyValuePair<string, string>(value, null));
        }
    }
}
