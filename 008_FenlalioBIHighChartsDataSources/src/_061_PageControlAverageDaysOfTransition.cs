/*
 * Produces the series for a chart of average days per procedure transition. GetSeries opens the
 * connection named in app settings, and FillSeries runs one stored procedure with parameters built
 * by CreateCommand from the filter arguments. InitializeResult first puts a zero in both series
 * for each of the four transitions and adds the four translated transition labels as XValues. Each
 * result row then overwrites its transition's slot in both series. The result dictionary and the
 * series names are instance fields, so GetSeries clears _result on each call and every later step
 * works on that shared state.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Returns a dictionary keyed by series name plus XValues, whose lists line up index by index
    /// with the four transitions.
    /// </summary>
    public class _061_PageControlAverageDaysOfTransition : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Column ordinals in the procedure's result set.
        /// </summary>
        private enum QueryColumnsIndex : int
        {
            AverageOfDays = 0,
            NumberOfProcedures = 1,
            /// <summary>
            /// Holds the transition name as text, which FillSeries parses case-insensitively
            /// against the Type enum.
            /// </summary>
            Type = 2
        }

        /// <summary>
        /// Each member's integer value is the list index of its transition in both series and in
        /// XValues, so this order must match the order of the labels added in InitializeResult. A
        /// new member lengthens the zero-filled series automatically but adds no XValues label.
        /// </summary>
        private enum Type	: int
        {
            BorradorAConvocado = 0,
            ConvocadoAPresentaticionOfertas = 1,
            PresentationOfertasAAdjudicado = 2,
            ConvocadoATerminado = 3,
        }

        /// <summary>
        /// Reassigned by InitializeResult; FillSeries and NoData rely on index 0 being the average
        /// series and index 1 the count series.
        /// </summary>
        private List<string> seriesNames = new List<string>();

        /// <summary>
        /// One connection owned by the instance; GetSeries sets its connection string from app
        /// settings before opening it.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();

        /// <summary>
		/// Represents the BI graph's result. 
		/// For each dictionary entry the key represents the series name, 
		/// and the List is an ordered list of values. The first value of the List represent the category
        /// in the case of most Highcharts charts, so they could be done pragmatically
		/// </summary>
		private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>
        /// alternateLabels is always returned empty. The connection string is read by name from
        /// AppSettings, not from the connectionStrings section.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();
            // Clearing is needed because InitializeResult uses Add, which would throw on keys left
            // over from an earlier call.
            _result.Clear();

            using (_SqlConnection)
            {
            	_SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
                _SqlConnection.Open();
                // FillSeries must run while the connection is open, because it executes its reader
                // on this connection.
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

		private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
		{
		    // The command runs this stored procedure by name; no SQL text is built here.
		    string strSQL = "[dbo].[_061_PageControlAverageDaysOfTransition]";
		    SqlCommand cmd = CreateCommand(args, strSQL, currentCompanyCode);
		    // The series have to exist before the loop, because the rows assign by index into
		    // lists that InitializeResult sizes to one entry per transition.
		    InitializeResult();
		
		    using (SqlDataReader _rdr = cmd.ExecuteReader())
		    {
		        while (_rdr.Read())
		        {
		            // Rows with a null Type are skipped, so their transition keeps its initial
		            // zero.
		            if (!(_rdr.GetValue((int)QueryColumnsIndex.Type) is DBNull))
		            {
		                // Throws when the Type column holds a name outside the enum, aborting the
		                // whole call; the parsed type is the row's category.
		                int category = (int)(Type)Enum.Parse(typeof(Type), _rdr.GetValue((int)QueryColumnsIndex.Type).ToString(), true);

		                // Each row sets its transition's category in both series: the average of days
		                // in the first, the number of procedures in the second.
		                _result[seriesNames[0]][category] = new KeyValuePair<string, string>(_rdr.GetValue((int)QueryColumnsIndex.AverageOfDays).ToString(), null);
		                // For example, a row with 12 average days, 40 procedures and Type
		                // 'ConvocadoATerminado' sets index 3 of AverageDaysTransition to "12" and
		                // index 3 of NumberOfDays to "40". A later row with the same type
		                // overwrites both values.
		                _result[seriesNames[1]][category] = new KeyValuePair<string, string>(_rdr.GetValue((int)QueryColumnsIndex.NumberOfProcedures).ToString(), null);
		            }
		        }
		
		        if (_result["XValues"].Count == 0)
		        {
		            NoData();
		        }
		    }
		}

        /// <summary>
        /// Builds a stored-procedure command on the shared connection. Each known filter that has a
        /// non-blank value becomes a parameter named "@" plus the filter name.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand cmd = _SqlConnection.CreateCommand();
            cmd.CommandText = StoredProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            // Null or empty args set @Year to the current UTC year, passed as a string.
            if (args == null || args.Count <= 0)
                cmd.Parameters.AddWithValue("@Year", DateTime.UtcNow.Year.ToString());

            // A value "X/Y" adds Department "X" and Municipio "Y"; a value with no slash gives
            // both keys the whole value. This writes into the caller's dictionary, and Add throws
            // if Department or Municipio is already present.
            if (args != null && args.ContainsKey("DepartamentoMunicipio"))
            {
                string[] values = args["DepartamentoMunicipio"].Split('/');
                args.Add("Department", values.FirstOrDefault());
                args.Add("Municipio", values.LastOrDefault());
            }

            if (args != null)
            {
            	// The loop below reads only the filter name and treatment from these entries; the
            	// SQL expressions are not passed to the command.
            	List<FilterFieldInfo> procedureFields = new List<FilterFieldInfo>()
                        {
                            FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, [fpr].[CreateDate])", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                            FilterFieldInfo.NewFilterFieldInfoSQL("Department", "dcomp.State", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("Municipio", "dcomp.Province", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("EntityType", "dcomp.AlcaldiasGovernacionesLabel", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", "[fpr].[ProcedureProfileUniqueName]", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("BuyerRENSATO", "[dcomp].[Name]", FilterFieldInfo.SQLTreatment.String),
                        };
                for (int i = 0; i < procedureFields.Count; i++)
                {
                    FilterFieldInfo info = procedureFields[i];
                    // A filter that is missing or only whitespace adds no parameter at all.
                    if (args.ContainsKey(info.FilterName) && !string.IsNullOrWhiteSpace(args[info.FilterName]))
                        switch (info.SQLValueTreatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:
                                // One trailing comma or semicolon is removed, so "a,b," becomes
                                // "a,b". Only a single character is cut, so "a,," becomes "a,".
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
                                // Year uses a non-String treatment, so it arrives here and is
                                // passed as the raw string.
                                cmd.Parameters.AddWithValue("@" + info.FilterName, args[info.FilterName]);
                                break;
                        }
                }
            }

            return cmd;
        }

		
        private static string PrepareWhereClause(Dictionary<string, string> args, bool startWithWhere = true)
        {
            if (args == null)
                return "";

            string where = "";
            if (args.Count == 0)
            {
                if (startWithWhere)
                    where = " Where ";
                else
                    where = " AND ";
                where += " DATEPART(YEAR, [fpr].[CreateDate]) = DATEPART(YEAR, GETDATE()) ";
            }
             
             if (args.ContainsKey("DepartamentoMunicipio"))
             {
                 string[] values = args["DepartamentoMunicipio"].Split('/');
                 args.Add("Department", values.FirstOrDefault());
             	 args.Add("Municipio", values.LastOrDefault());
             }

            if (args != null && args.Count > 0 && args.ContainsKey("ProceduresGroups") && !string.IsNullOrEmpty(args["ProceduresGroups"]))
            {
                args["ProceduresGroups"] = GraphStructures.RecreateProcedureGroupsFilter(args["ProceduresGroups"], null);
            }
            List<FilterFieldInfo> procedureFields = new List<FilterFieldInfo>()
                        {
                            FilterFieldInfo.NewFilterFieldInfoSQL("Year", "DATEPART(YEAR, [fpr].[CreateDate])", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                            FilterFieldInfo.NewFilterFieldInfoSQL("Department", "dcomp.State", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("Municipio", "dcomp.Province", FilterFieldInfo.SQLTreatment.String),
                            FilterFieldInfo.NewFilterFieldInfoSQL("EntityType", "dcomp.AlcaldiasGovernacionesLabel", FilterFieldInfo.SQLTreatment.String),
                FilterFieldInfo.NewFilterFieldInfoSQL("ProceduresGroups", "[fpr].[ProcedureProfileUniqueName]", FilterFieldInfo.SQLTreatment.String),
                 FilterFieldInfo.NewFilterFieldInfoSQL("BuyerRENSATO", "[dcomp].[Name]", FilterFieldInfo.SQLTreatment.String)
                        };

            string whereArgs = FilterHelper.GetWhereClauseSQL(!startWithWhere, args, procedureFields);
            return where + " " + whereArgs;
        }

        /// <summary>
        /// Series names fix the _result keys; each series starts with a zero per transition, and
        /// XValues gets the four transition labels in enum order.
        /// </summary>
        private void InitializeResult()
        {
            seriesNames = new List<string>
            {
                "AverageDaysTransition",
                "NumberOfDays"
            };

            //Initialize series
            foreach (string serieName in seriesNames)
            {
                // Enum.GetNames only fixes the list length, giving one "0" entry per Type member,
                // four in all.
                _result.Add(serieName, Enum.GetNames(typeof(Type)).Select(t => new KeyValuePair<string, string>("0", null)).ToList());
            }

            //Intialize categories
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
            // Each label is translated with the enum name as both key and fallback. The labels are
            // added in Type order, so XValues index i names transition i.
            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue(Type.BorradorAConvocado.ToString(), Type.BorradorAConvocado.ToString()), null));
            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue(Type.ConvocadoAPresentaticionOfertas.ToString(), Type.ConvocadoAPresentaticionOfertas.ToString()), null));
            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue(Type.PresentationOfertasAAdjudicado.ToString(), Type.PresentationOfertasAAdjudicado.ToString()), null));
            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue(Type.ConvocadoATerminado.ToString(), Type.ConvocadoATerminado.ToString()), null));
        }

        /// <summary>
        /// Appends one zero to each series and a translated "no data" label to XValues, so every
        /// list grows by the same single entry.
        /// </summary>
        private void NoData()
        {
            foreach (string serieName in seriesNames)
            {
                _result[serieName].Add(new KeyValuePair<string, string>(0.ToString(CultureInfo.InvariantCulture), null));
            }

            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
        }
    }
}
