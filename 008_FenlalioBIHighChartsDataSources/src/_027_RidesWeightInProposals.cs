/*
 * Computes how a buyer company's sent proposal replies split between those linked to a ride and
 * those that are not, as two single-point series. GetSeries counts both groups in one grouped
 * query, filtered by optional date range, user and operation arguments, then turns the counts into
 * percentages; each point holds the percentage as its key and the raw count as its value, both
 * formatted by valueToDouble. "XValues" carries one translated label shared by both series, and
 * the training environment gets fixed counts from GetDummySeries instead.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Configuration;
using System.Collections.Generic;
using System.Globalization;


namespace Fenlalio.BI.HighChartsDataSources
{
    public class _027_RidesWeightInProposals : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        private string connectionString;
        public string ConnectionString { get { return connectionString; } set { connectionString = value; } }
        /// <summary>
        /// Uses fixed counts of 250 direct and 42 ride-based proposals: 250 / 292 * 100 gives
        /// "85.62" and 42 / 292 * 100 gives "14.38", with "250" and "42" as the counts.
        /// </summary>
        public Dictionary<string, List<KeyValuePair<string, string>>> GetDummySeries()
        {
            Dictionary<string, List<KeyValuePair<string, string>>> results = new Dictionary<string, List<KeyValuePair<string, string>>>();

            results.Add("DirectProposals", new List<KeyValuePair<string, string>>());
            results.Add("ProposalsFromRides", new List<KeyValuePair<string, string>>());
            results.Add("XValues", new List<KeyValuePair<string, string>>());

            results["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("_027_RidesWeightInProposals.Proposals", "#Proposals"), null));

            int directProposals = 250;
            int proposalsFromRides = 42;
            double proposalsFromRidesPercentage = 0.0;
            double directProposalsPercentage = 0.0;

            directProposalsPercentage = (((double)directProposals) / ((double)proposalsFromRides + (double)directProposals)) * 100;
            proposalsFromRidesPercentage = (((double)proposalsFromRides) / ((double)proposalsFromRides + (double)directProposals)) * 100;

            results["DirectProposals"].Add(new KeyValuePair<string, string>(valueToDouble(directProposalsPercentage), valueToDouble(directProposals)));
            results["ProposalsFromRides"].Add(new KeyValuePair<string, string>(valueToDouble(proposalsFromRidesPercentage), valueToDouble(proposalsFromRides))); 
            

            return results;
        }
        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string CurrentCompanyCode, string ConnectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            alternateLabels = new Dictionary<string, string>();

            // Returns before any connection is opened, so training mode needs no database.
            if (isTrainingEnvironment) { return GetDummySeries(); }

            using (System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection())
            {

            sqlCon.ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName];
            sqlCon.Open();

            System.Data.SqlClient.SqlCommand sqlCom = sqlCon.CreateCommand();

            List<FilterFieldInfo> filters = new List<FilterFieldInfo>();

            // StartDate and EndDate both map to SubmissionDateTime as lower and upper bounds, User
            // and Operation to exact matches; the FPR alias must match the table alias in the
            // query below.
            filters.Add(FilterFieldInfo.NewFilterFieldInfoSQL("StartDate", "FPR.SubmissionDateTime", FilterFieldInfo.SQLTreatment.DateTimeBiggerOrEqualThan));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoSQL("EndDate", "FPR.SubmissionDateTime", FilterFieldInfo.SQLTreatment.DateTimeLesserOrEqualThan));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoSQL("User", "FPR.DimSubmissionUserCode", FilterFieldInfo.SQLTreatment.String));
            filters.Add(FilterFieldInfo.NewFilterFieldInfoSQL("Operation", "FPR.DimOperationUniqueIdentifier", FilterFieldInfo.SQLTreatment.String));

            string filtersClauseSQL = FilterHelper.GetWhereClauseSQL(true, args, filters);
            // The case expression puts every reply into group 0 (no ride id) or 1 (has a ride id),
            // so the query returns at most two rows, and none when nothing matches.
            var sqlCommand = string.Format(@"select case when FPR.DimRideId is null then 0 else 1 end [FromRide], COUNT(*) [Count]
                                                  from FactProcedureReplySent FPR with (nolock)
                                                 where DimCompanyCodeBuyer = @companyCode
                                                  {0}
                                              group by case when FPR.DimRideId is null then 0 else 1 end", filtersClauseSQL );


            sqlCom.CommandText = sqlCommand;
            sqlCom.Parameters.AddWithValue("@companyCode", CurrentCompanyCode ?? string.Empty);
            System.Data.SqlClient.SqlDataReader reader = sqlCom.ExecuteReader();

            Dictionary<string, List<KeyValuePair<string, string>>> results = new Dictionary<string, List<KeyValuePair<string, string>>>();

            results.Add("XValues", new List<KeyValuePair<string, string>>());
            results.Add("DirectProposals", new List<KeyValuePair<string, string>>());
            results.Add("ProposalsFromRides", new List<KeyValuePair<string, string>>());

            // Both series share this one x value, so each series list gets exactly one point.
            results["XValues"].Add(new KeyValuePair<string, string>(getTranslatorValue("_027_RidesWeightInProposals.Proposals", "#Proposals"), null));

            int directProposals = 0;
            int proposalsFromRides = 0;
            double proposalsFromRidesPercentage = 0.0;
            double directProposalsPercentage = 0.0;

            //Verify the first and second value
            if(reader.Read())
            {
                // Each of the at most two rows is assigned by its group value, not its position,
                // so the rows may arrive in either order; a missing group keeps its count at 0.
                if(reader.GetInt32(0) == 0)
                {
                    directProposals = reader.GetInt32(1);
                }
                if (reader.GetInt32(0) == 1)
                {
                    proposalsFromRides = reader.GetInt32(1);
                }
            }
            // Reads the second group if the query returned one.
            if (reader.Read())
            {
                if (reader.GetInt32(0) == 0)
                {
                    directProposals = reader.GetInt32(1);
                }
                if (reader.GetInt32(0) == 1)
                {
                    proposalsFromRides = reader.GetInt32(1);
                }
            }

            //calculate the values
            if (directProposals == 0 && proposalsFromRides != 0)
            {
                // If only one group has replies it takes 100 percent outright; when both counts
                // are 0 no branch runs, so both percentages stay 0 instead of dividing by zero.
                proposalsFromRidesPercentage = 100;
            }
            if (directProposals != 0 && proposalsFromRides == 0)
            {
                directProposalsPercentage = 100;
            }
            if (directProposals != 0 && proposalsFromRides != 0)
            {
                // Each share is its count over the total, e.g. 30 direct and 10 from rides give 75
                // and 25.
                directProposalsPercentage = (((double)directProposals) / ((double)proposalsFromRides + (double)directProposals)) * 100;
                proposalsFromRidesPercentage = (((double)proposalsFromRides) / ((double)proposalsFromRides + (double)directProposals)) * 100;
            }

            // The key is the rounded percentage and the value the count, e.g. "75" and "30".
            results["DirectProposals"].Add(new KeyValuePair<string, string>(valueToDouble(directProposalsPercentage), valueToDouble(directProposals)));
            results["ProposalsFromRides"].Add(new KeyValuePair<string, string>(valueToDouble(proposalsFromRidesPercentage), valueToDouble(proposalsFromRides)));



            // The using block also disposes the connection, and with it the reader, if an exception is thrown above.
            sqlCon.Dispose();
            return results;
            }

        }

        /// <summary>
        /// Returns "0" for null or for text that does not parse, and otherwise the number rounded
        /// to two decimals and printed with a dot separator; an int such as 42 comes back as "42".
        /// </summary>
        private string valueToDouble(object o)
        {
            if (o == null)
            {
                return "0";
            }

            double result;
            double.TryParse(o.ToString(), out result);

            return Math.Round(result, 2).ToString(CultureInfo.GetCultureInfo("en-US"));
        }
    }
}
