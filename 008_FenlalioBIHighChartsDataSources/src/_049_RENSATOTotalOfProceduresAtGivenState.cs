/*
 * Builds the chart series for procedures grouped by state, for one drill-down phase named by the
 * SelectedState argument. GetSeries checks and parses that argument into drillDownSource, opens
 * the shared connection from an app setting, and hands off to FillSeries. FillSeries picks one of
 * two stored procedures, builds its parameters in CreateCommand, and reads each row into three
 * parallel lists in _result. Each row is labelled by parsing its state column into an enum and
 * translating it, and rows with a null or unlabelled state are dropped. If no row is kept, NoData
 * adds a single placeholder point so the chart still has an entry.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Configuration;
using System.Data;
using System.Globalization;

namespace Fenlalio.BI.HighChartsDataSources
{
    /// <summary>
    /// Each returned series is a list of pairs whose Key carries the text value and whose Value is
    /// null in every Add made here.
    /// </summary>
    public class _049_RENSATOTotalOfProceduresAtGivenState : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// A single connection object per instance: GetSeries sets its connection string on each
        /// call, and its using block disposes it when that call ends.
        /// </summary>
        private readonly SqlConnection _SqlConnection = new SqlConnection();
        /// <summary>
        /// Keyed by series name. Entries at the same index across the three lists form one chart
        /// point, so every row must add to all three lists together.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        private const string GRAPH_PREFIX = "_049_";
        /// <summary>
        /// Argument key naming the drill-down phase. Its value is parsed as a
        /// ProcedureRequestPhases name ignoring case, e.g. "awarded" or "Selection".
        /// </summary>
        private const string DRILL_DOWN_KEY = "SelectedState";

        /// <summary>
        /// Set by GetSeries before FillSeries runs. FillSeries reads it to choose both the stored
        /// procedure and the enum used to parse the state column.
        /// </summary>
        private GraphStructures.ProcedureRequestPhases drillDownSource;

        /// <summary>
        /// Returns null, not an empty dictionary, when SelectedState is missing or blank or parses
        /// to None. Otherwise it returns the filled _result. alternateLabels is always an empty
        /// dictionary.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            
            alternateLabels = new Dictionary<string, string>();
            // Clearing is required because InitializeResult uses Dictionary.Add, which throws on a
            // key left over from an earlier call on the same instance.
            _result.Clear();

            // The conditions are checked left to right, so the indexer is reached only after the
            // key is known to exist.
            if (args == null || args.Count <= 0 || !args.ContainsKey(DRILL_DOWN_KEY) || string.IsNullOrEmpty(args[DRILL_DOWN_KEY]))
            {
                return null;
            }

            // Enum.Parse throws ArgumentException for a name matching no member, so an unknown
            // phase value ends in an exception rather than a null result.
            drillDownSource = (GraphStructures.ProcedureRequestPhases)Enum.Parse(typeof(GraphStructures.ProcedureRequestPhases), args[DRILL_DOWN_KEY], true);
            
            // The None phase has no stored procedure, so it is treated like a missing argument.
            if (drillDownSource == GraphStructures.ProcedureRequestPhases.None)
            {
                return null;
            }

            using (_SqlConnection)
            {
                // The name is looked up in AppSettings, not ConnectionStrings, so it must be an
                // appSettings key whose value is the connection string itself.
                _SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];

                // FillSeries creates and executes its command on this connection, so the
                // connection must be opened first.
                _SqlConnection.Open();
                FillSeries(args, currentCompanyCode);
                _SqlConnection.Close();
            }
            return _result;
        }

        private void FillSeries(Dictionary<string, string> args, string currentCompanyCode)
        {

            // GetSeries has already guaranteed the key. If args lacked it, this indexer would
            // throw KeyNotFoundException rather than return.
            if (args == null || args.Count <= 0 || args[DRILL_DOWN_KEY] == null)
            {
                return;
            }

            // Get series 
            String StoredProcedureName;
            // Awarded and Selection each have their own stored procedure. Any other phase returns
            // before InitializeResult runs, so GetSeries returns an empty dictionary with no keys
            // at all.
            if (drillDownSource == GraphStructures.ProcedureRequestPhases.Awarded)
            {
                StoredProcedureName = "[dbo].[_049_RENSATOTotalOfProceduresAtGivenState_Awarded]";
            }
            else if (drillDownSource == GraphStructures.ProcedureRequestPhases.Selection)
            {
                StoredProcedureName = "[dbo].[_049_RENSATOTotalOfProceduresAtGivenState_Selection]";
            }
            else
            {
                return;
            }

            // Filter values from args become parameters of the chosen stored procedure.
            SqlCommand command = CreateCommand(args, StoredProcedureName, currentCompanyCode);

            // Init results 
            InitializeResult();

            // The three keys already exist at this point, so the Add calls below and the emptiness
            // check after the loop can index them directly.
            using (var dataReader = command.ExecuteReader())
            {
                // Columns are read by position: 0 is the state name, 1 the number of procedures, 2
                // the summed value.
                while (dataReader.Read())
                {
                    Enum stateValue;
                    string stateDescription = "";

                    // Defaults to 0 so a NULL sum is reported as "0".
                    decimal valueOfAwards = 0;

                    // Rows with a NULL state cannot be labelled and are skipped.
                    if (dataReader.GetValue(0) is DBNull)
                    {
                        continue;
                    }
                    if (drillDownSource == GraphStructures.ProcedureRequestPhases.Awarded)
                    {
                        // The state text is parsed by name ignoring case. A name outside
                        // GroupContractStateId throws and ends the whole read.
                        stateValue = (GraphStructures.GroupContractStateId)Enum.Parse(typeof(GraphStructures.GroupContractStateId), dataReader.GetValue(0).ToString(), true);
                        stateDescription = GraphStructures.GetTranslatedSerieNameByContractState((GraphStructures.GroupContractStateId)stateValue);
                    }
                    else if (drillDownSource == GraphStructures.ProcedureRequestPhases.Selection)
                    {
                        // Parsed against the private enum below, so text such as "underanalysis"
                        // gives UnderAnalysis.
                        stateValue = (BuyerDossierBaseState)Enum.Parse(typeof(BuyerDossierBaseState), dataReader.GetValue(0).ToString(), true);
                        stateDescription = GetTranslatedSerieNameByBuyerDossierBaseState((BuyerDossierBaseState)stateValue);
                    }

                    // Rows whose state has no label are dropped. For example, Canceled under
                    // Selection gets an empty string from
                    // GetTranslatedSerieNameByBuyerDossierBaseState.
                    if (string.IsNullOrEmpty(stateDescription))
                    {
                        continue;
                    }

                    if (!(dataReader.GetValue(1) is DBNull))
                    {
                        var numberOfProcedures = (int)dataReader.GetValue(1);
                    }

                    if (!(dataReader.GetValue(2) is DBNull))
                    {
                        // The direct cast requires column 2 to come back as a decimal.
                        valueOfAwards = (decimal)dataReader.GetValue(2);
                    }

                    if (string.IsNullOrEmpty(stateDescription))
                    {
                        return;
                    }
                    // Add series to response of API
                    _result["XValues"].Add(new KeyValuePair<string, string>(stateDescription.ToString(), null));
                    // The count is taken as the text of column 1. A NULL count becomes an empty
                    // string, because DBNull.ToString returns one.
                    _result["_049_NumberOfProcedures"].Add(new KeyValuePair<string, string>(dataReader.GetValue(1).ToString(), null));
                    // en-US formatting keeps a dot as the decimal separator whatever the server
                    // culture, e.g. 1234.5m becomes "1234.5".
                    _result["_049_ValueOfAwards"].Add(new KeyValuePair<string, string>(valueOfAwards.ToString(CultureInfo.GetCultureInfo("en-US")), null));

                }

            }

            // The count is zero when the reader returned no rows or every row was skipped. NoData
            // then supplies one placeholder point.
            if (_result["XValues"].Count == 0)
            {
                NoData();
            }
        }

        

        /// <summary>
        /// Builds a stored-procedure command on the open connection and adds one parameter, named
        /// "@" plus the filter name, for each filter whose value in args is not blank.
        /// </summary>
        private SqlCommand CreateCommand(Dictionary<string, string> args, string StoredProcedureName, string currentCompanyCode)
        {
            SqlCommand command = _SqlConnection.CreateCommand();
            command.CommandText = StoredProcedureName;
            command.CommandType = CommandType.StoredProcedure;

            if (args != null)
            {
                // Only FilterName and SQLValueTreatment of each entry are read below. The column
                // expression passed as the second argument plays no part in building parameters.
                List<FilterFieldInfo> filtersInfos = new List<FilterFieldInfo>();
                filtersInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "[fa].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan));
                filtersInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "[fa].[AwardDateTime]", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan));

                // The categories filter is read from args under the key _048_CategoriesGroups, so
                // a value under any other key never reaches the procedure.
                filtersInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("_048_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String));
                filtersInfos.Add(FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dcomp].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String));

                for (int i = 0; i < filtersInfos.Count; i++)
                {
                    FilterFieldInfo filterInfo = filtersInfos[i];

                    // A missing key, or a value that is empty or whitespace, adds no parameter.
                    if (args.ContainsKey(filterInfo.FilterName) && !string.IsNullOrWhiteSpace(args[filterInfo.FilterName]))
                    {
                        FilterFieldInfo.SQLTreatment treatment = filterInfo.SQLValueTreatment;

                        switch (treatment)
                        {
                            case FilterFieldInfo.SQLTreatment.String:

                                // Code lists may arrive with a trailing comma, and one is
                                // stripped: "A01,B02," becomes "A01,B02". Only the last character
                                // goes, so "A01,," keeps one comma.
                                if (args[filterInfo.FilterName].EndsWith(","))
                                {
                                    String aux = args[filterInfo.FilterName];
                                    aux = aux.Remove(args[filterInfo.FilterName].Length - 1);
                                    command.Parameters.AddWithValue("@" + filterInfo.FilterName, aux);
                                }
                                else
                                {
                                    command.Parameters.AddWithValue("@" + filterInfo.FilterName, args[filterInfo.FilterName]);

                                }
                                break;

                            default:
                                // Date filters are passed as the raw argument string. AddWithValue
                                // with a string creates an nvarchar parameter, so any conversion
                                // to a date happens on the server side.
                                command.Parameters.AddWithValue("@" + filterInfo.FilterName, args[filterInfo.FilterName]);
                                break;
                        }
                    }
                }
            }
            return command;
        }

        private string PrepareWhereClause(Dictionary<string, string> args, bool addWhereClause = true)
        {
            if (args == null)
            {
                return "";
            }

            bool hasFilters = true;
            string result = "";

            List<FilterFieldInfo> filtersInfos = new List<FilterFieldInfo>();
            if (drillDownSource == GraphStructures.ProcedureRequestPhases.Awarded)
            {
                filtersInfos = new List<FilterFieldInfo>() {
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "[fasr].[CreateDate]", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "[fasr].[CreateDate]", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dc].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("_049_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String)
                };
            }
            else if (drillDownSource == GraphStructures.ProcedureRequestPhases.Selection)
            {
                filtersInfos = new List<FilterFieldInfo>()
                {
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateFrom", "[fpr].[CreateDate]", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("DateTo", "[fpr].[CreateDate]", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan),
                    FilterFieldInfo.NewFilterFieldInfoSQL("StateEntity", "[dc].[ScopeOfInfluenceCode]", FilterFieldInfo.SQLTreatment.String),
                    FilterFieldInfo.NewFilterFieldInfoSQL("_049_CategoriesGroups", "[dcat].[Code]", FilterFieldInfo.SQLTreatment.String)
                };
            }

           
            string filtersStr = FilterHelper.GetWhereClauseSQL(hasFilters, args, filtersInfos);

            return result + " " + filtersStr;
        }

        /// <summary>
        /// Must run once per call after _result is cleared, since Add throws if a key already
        /// exists.
        /// </summary>
        private void InitializeResult()
        {
            _result.Add("XValues", new List<KeyValuePair<string, string>>());
            _result.Add("_049_ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add("_049_NumberOfProcedures", new List<KeyValuePair<string, string>>());
        }

        /// <summary>
        /// Adds one point labelled with the translated no-data text (default "No hay datos") and 0
        /// for both values, keeping the three lists the same length.
        /// </summary>
        private void NoData()
        {
            _result["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("DataSourceProposalsForAdjudication.NoData", "No hay datos"), null));
            _result["_049_NumberOfProcedures"].Add(new KeyValuePair<string, string>(0.ToString(), null));
            _result["_049_ValueOfAwards"].Add(new KeyValuePair<string, string>(0.ToString(), null));
           
        }

        private string GetSqlToSelectionPhaseDrillDown(Dictionary<string, string> args)
        {
            string sqlQuery = @"
                                Select   fbd.BaseState " + QueryColumnsIndex.Type + @", COUNT(DISTINCT(fpr.FactBuyerDossierUniqueIdentifier)) " + QueryColumnsIndex.NumberOfProcedures + @", SUM(fpr.BasePrice)" + QueryColumnsIndex.ValueOfAwards + @" From FactProcedureRequest fpr
		                                INNER JOIN
	                                FactBuyerDossier fbd 
		                                ON fpr.PhaseName IN ('Selección de ofertas', 'Selección de ofertas (borrador)', 'Etapa de selección') AND fbd.BaseState IN ('Published', 'UnderAnalysis', 'Canceled') AND 
		                                fpr.FactBuyerDossierUniqueIdentifier = fbd.UniqueIdentifier
		                                INNER JOIN
	                                DimCompany dc 
		                                ON fpr.DimCompanyCodeBuyer = dc.Code
		                                INNER JOIN
	                                DimCategory dcat
		                                ON dcat.Code = fpr.DimMainCategoryCode "
                                + PrepareWhereClause(args)
                                + @" Group By fbd.BaseState;";

            return sqlQuery;
        }

        private string GetSqlToAwardedPhaseDrillDown(Dictionary<string, string> args)
        {
            string sqlQuery = @"
                                Select subQuery.ContractState " + QueryColumnsIndex.Type + @", COUNT(DISTINCT(subQuery.FactProcedureRequestUniqueIdentifier)) " + QueryColumnsIndex.NumberOfProcedures + @", SUM(ContractValue) " + QueryColumnsIndex.ValueOfAwards + @" From (	
		                                Select ContractState = Case WHEN fpc.BaseStateId IN (10, 30, 51, 52, 53) THEN '" + GraphStructures.GroupContractStateId.Celebrated + @"' 
									                                WHEN fpc.BaseStateId IN (17, 54, 55) AND fpc.ContractEndDate < GETDATE() THEN '" + GraphStructures.GroupContractStateId.Liquidated + @"' 
									                                WHEN fpc.BaseStateId IN (17,54, 55) THEN '" + GraphStructures.GroupContractStateId.FinishedUnliquidated + @"' 
									                                ELSE NULL END,
				                                fpc.ContractValue ContractValue, fpc.FactProcedureRequestUniqueIdentifier FactProcedureRequestUniqueIdentifier, fpc.UniqueIdentifier
				                                From 
				                                (
					                                Select fpc.ContractEndDate, MAX(fpc.SendToSupplierDate) [date], fpc.UniqueIdentifier, fpc.ContractValue, fpc.AwardUniqueIdentifier, fpc.FactProcedureRequestUniqueIdentifier, fpc.BaseStateId
					                                From FactProcurementContract fpc
					                                Where fpc.SendToSupplierDate IS NOT NULL AND fpc.BaseStateId IN(10, 17, 30, 51, 52, 53, 54, 55)
					                                Group By fpc.ContractEndDate, fpc.UniqueIdentifier, fpc.ContractValue, fpc.AwardUniqueIdentifier, fpc.FactProcedureRequestUniqueIdentifier, fpc.BaseStateId		
				                                ) fpc
						                                INNER JOIN 
					                                FactAwardSupplierReport fasr 
						                                ON fasr.BaseStateId = 20 AND fpc.AwardUniqueIdentifier = fasr.FactAwardUniqueIdentifier
						                                INNER JOIN 
					                                FactProcedureRequest fpr
						                                ON fpc.FactProcedureRequestUniqueIdentifier = fpr.UniqueIdentifier
						                                INNER JOIN
					                                DimCategory dcat
					                                ON dcat.Code = fpr.DimMainCategoryCode
				                                Where fpc.BaseStateId IN(10, 17, 30, 51, 52, 53, 54, 55)
				
		                                ) subQuery  "
                                + @" Where ContractState IS NOT NULL " + PrepareWhereClause(args, false)
                                + @" Group By ContractState";

            return sqlQuery;
        }

        /// <summary>
        /// Only WaitingForReplies and UnderAnalysis have labels. Canceled falls to the default
        /// empty string, which FillSeries treats as a row to skip.
        /// </summary>
        private string GetTranslatedSerieNameByBuyerDossierBaseState(BuyerDossierBaseState state)
        {
            switch (state)
            {
                case BuyerDossierBaseState.WaitingForReplies:
                    return "la espera de respuestas";
                case BuyerDossierBaseState.UnderAnalysis:
                    return "en el análisis";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Names must match the state text in column 0, ignoring case, for Enum.Parse in FillSeries
        /// to succeed.
        /// </summary>
        private enum BuyerDossierBaseState
        {
            WaitingForReplies,
            UnderAnalysis,
            Canceled
        }

        private enum QueryColumnsIndex
        {
            Type,
            NumberOfProcedures,
            ValueOfAwards
        }

        // Solo para la demo 😒😒😒😒😒😒😒😒😒
        private void GetDummySeries()
        {
            _result.Add("_049_ValueOfAwards", new List<KeyValuePair<string, string>>());
            _result.Add("_049_NumberOfProcedures", new List<KeyValuePair<string, string>>());
            _result.Add("XValues", new List<KeyValuePair<string, string>>());

            _result["XValues"].Add(new KeyValuePair<string, string>("Waiting for replies", null));
            _result["_049_ValueOfAwards"].Add(new KeyValuePair<string, string>("1000", null));
            _result["_049_NumberOfProcedures"].Add(new KeyValuePair<string, string>("80", null));

            _result["XValues"].Add(new KeyValuePair<string, string>("In analysis", null));
            _result["_049_ValueOfAwards"].Add(new KeyValuePair<string, string>("8000", null));
            _result["_049_NumberOfProcedures"].Add(new KeyValuePair<string, string>("30", null));
        }
    }
}
