/*
 * Gathers six digest lists for one company in a single call, covering recent invitations,
 * invitations matching its main market and category or its category alone, awards where it is
 * supplier, and replies and opportunity dossiers where it is buyer. GetSeries opens a connection
 * held in a field and runs the Fill methods one after another on it; each creates a command, adds
 * a pair of keys to the shared _result dictionary and hands off to FillMethod. FillMethod stores
 * the column count under the counter key and each cell as a column-name/value pair under the data
 * key, so callers rebuild rows by splitting the flat list into runs of that count.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.BI.HighChartsDataSources
{
    public class _028_DigestNotifications : FilteredDataSource, Fenlalio.BI.IDataSource.IDataSource
    {
        /// <summary>
        /// Built when the instance is created from the static ConnectionStringName; GetSeries sets
        /// the connection string again before opening, so the value chosen here does not reach the
        /// queries.
        /// </summary>
        private SqlConnection SqlConnection = new SqlConnection
        {
            ConnectionString = ConfigurationManager.AppSettings[ConnectionStringName]
        };
        /// <summary>
        /// Returned as is from GetSeries; because the Fill methods add their keys with
        /// Dictionary.Add, one GetSeries call per instance is expected, as a second call would
        /// throw on the existing keys.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> _result = new Dictionary<string, List<KeyValuePair<string, string>>>();
        /// <summary>
        /// Static, so the last name passed to any instance's GetSeries is shared by all instances
        /// and read by the field initializer of each new one.
        /// </summary>
        private static string ConnectionStringName { get; set; }

        public Dictionary<string, List<KeyValuePair<string, string>>> GetSeries(Dictionary<string, string> args, string currentCompanyCode, string connectionStringName, bool isTrainingEnvironment, out Dictionary<string, string> alternateLabels)
        {
            ConnectionStringName = connectionStringName;
            // Uses the argument directly, independent of the static property.
            SqlConnection.ConnectionString = ConfigurationManager.AppSettings[connectionStringName];
            alternateLabels = new Dictionary<string, string>();

            // The using statement disposes the field connection on exit, including when a query
            // throws, so this instance cannot reopen it afterwards.
            using (SqlConnection)
            {
                // The Fill calls run in turn on this one connection; each reader is disposed
                // inside FillMethod before the next command executes, which a connection without
                // multiple active result sets requires.
                SqlConnection.Open();

                // The call order sets the order in which the twelve keys are added to _result.
                FillInvitesDigest(currentCompanyCode);

                FillOpportunitiesInTheirInterestsInTheirMarket(currentCompanyCode);

                FillOpportunitiesInTheirInterestsAllMarkets(currentCompanyCode);

                FillAwards(currentCompanyCode);

                FillProposalsInEdition(currentCompanyCode);

                FillSuggestedOpportunities(currentCompanyCode);

                SqlConnection.Close();
            }

            return _result;
        }

        /// <summary>
        /// Adds the column count before reading any row, so the counter entry exists even when the
        /// query returns nothing; then each column of each row becomes one pair of column name and
        /// cell text, with NULL cells as empty strings. The invites query with 10 columns and 3
        /// rows gives a counter of "10" and 30 data pairs. Both keys must already be in _result, or
        /// the indexer throws KeyNotFoundException.
        /// </summary>
        private void FillMethod(SqlCommand sqlCommand, string keyName, string fieldCounterName)
        {
            using (SqlDataReader reader = sqlCommand.ExecuteReader())
            {
                // The counter pair uses the counter key's own name as its key and the count, in
                // invariant culture, as its value.
                _result[fieldCounterName].Add(new KeyValuePair<string, string>(fieldCounterName, reader.FieldCount.ToString(CultureInfo.InvariantCulture)));

                while (reader.Read())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        _result[keyName].Add(new KeyValuePair<string, string>(reader.GetName(i), reader[i].ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// At most ten invitations of the company from the last 30 days, latest deadline first.
        /// </summary>
        private void FillInvitesDigest(string currentCompanyCode)
        {
            SqlCommand command = SqlConnection.CreateCommand();
            // The parameter is copied into the local @companyCode used by the query. DATEDIFF with
            // DAY counts day boundaries crossed, so an invitation dated 30 days before today
            // passes and one 31 days before does not; a future date gives a negative number and
            // also passes.
            command.CommandText = @"  declare @companyCode nvarchar (100)
                    set @companyCode = @currentCompanyCode
                    
                    select top 10
                    fpri.DimInvitedCompanyCode as InvitedCompanyCode, 
                    fpri.FactProcedureRequestUniqueIdentifier as RequestUniqueIdentifier,
                    fpr.DimCompanyCodeBuyer as BuyerCompanyCode,
                    fpr.Name as ProcedureName,
                    fpr.Reference as ProcedureReference,
                    fpr.ProcedureProfileUniqueName as ProcedureUniqueName,
                    fpr.ProcedureProfileLabel as ProcedureLabel,
                    fpr.DimRequestOnlinePublishingDate as PublishingDate,
                    fpr.DueDateForReceivingReplies as ExpirationDate,
                    fpr.DimMarketCode as ProcedureMarketCode
                    from FactProcedureRequestInvitation fpri
                    left join FactProcedureRequest fpr 
	                    on fpri.FactProcedureRequestUniqueIdentifier = fpr.UniqueIdentifier
                    where fpri.DimInvitedCompanyCode = @companyCode
                    AND DATEDIFF(DAY, fpri.InvitedDate, GETDATE()) <= 30
                    order by ExpirationDate DESC ";
            command.Parameters.AddWithValue("@currentCompanyCode", currentCompanyCode ?? string.Empty);
            // Both keys are added before FillMethod runs, because FillMethod writes to them
            // through the indexer.
            _result.Add("InvitesDigestFieldCounter", new List<KeyValuePair<string, string>>());
            _result.Add("InvitesDigest", new List<KeyValuePair<string, string>>());

            FillMethod(command, "InvitesDigest", "InvitesDigestFieldCounter");
        }

        /// <summary>
        /// Same ten columns as the invitations digest, narrowed to requests whose market and main
        /// category equal the company's main market and main category in DimCompany.
        /// </summary>
        private void FillOpportunitiesInTheirInterestsInTheirMarket(string currentCompanyCode)
        {
            SqlCommand command = SqlConnection.CreateCommand();
            // Each subquery used with = must return at most one row, so DimCompany.Code has to
            // pick out one company; if the company has no row, the comparison is with NULL and no
            // request matches.
            command.CommandText = @"  declare @companyCode nvarchar (100)
                    set @companyCode = @currentCompanyCode
                    
                    select top 10
                    fpri.DimInvitedCompanyCode as InvitedCompanyCode, 
                    fpri.FactProcedureRequestUniqueIdentifier as RequestUniqueIdentifier,
                    fpr.DimCompanyCodeBuyer as BuyerCompanyCode,
                    fpr.Name as ProcedureName,
                    fpr.Reference as ProcedureReference,
                    fpr.ProcedureProfileUniqueName as ProcedureUniqueName,
                    fpr.ProcedureProfileLabel as ProcedureLabel,
                    fpr.DimRequestOnlinePublishingDate as PublishingDate,
                    fpr.DueDateForReceivingReplies as ExpirationDate,
                    fpr.DimMarketCode as ProcedureMarketCode
                    from FactProcedureRequestInvitation fpri
                    left join FactProcedureRequest fpr 
	                    on fpri.FactProcedureRequestUniqueIdentifier = fpr.UniqueIdentifier
                    where fpri.DimInvitedCompanyCode = @companyCode
                    AND fpr.DimMarketCode = (select DimCompany.MainMarketCode from DimCompany where DimCompany.Code = @companyCode)
                    AND fpr.DimMainCategoryCode = (select DimCompany.MainCategoryCode from DimCompany where DimCompany.Code = @companyCode)
                    AND DATEDIFF(DAY, fpri.InvitedDate, GETDATE()) <= 30 
                    order by ExpirationDate DESC ";
            command.Parameters.AddWithValue("@currentCompanyCode", currentCompanyCode ?? string.Empty);
            _result.Add("OpportunitiesInTheirInterestsInTheirMarketFieldCounter", new List<KeyValuePair<string, string>>());
            _result.Add("OpportunitiesInTheirInterestsInTheirMarket", new List<KeyValuePair<string, string>>());

            FillMethod(command, "OpportunitiesInTheirInterestsInTheirMarket", "OpportunitiesInTheirInterestsInTheirMarketFieldCounter");
        }

        /// <summary>
        /// Like the method above but without the market condition, so invitations from any market
        /// that match the company's main category are listed.
        /// </summary>
        private void FillOpportunitiesInTheirInterestsAllMarkets(string currentCompanyCode)
        {
            SqlCommand command = SqlConnection.CreateCommand();
            command.CommandText = @"  declare @companyCode nvarchar (100)
                    set @companyCode = @currentCompanyCode
                    
                    select top 10
                    fpri.DimInvitedCompanyCode as InvitedCompanyCode, 
                    fpri.FactProcedureRequestUniqueIdentifier as RequestUniqueIdentifier,
                    fpr.DimCompanyCodeBuyer as BuyerCompanyCode,
                    fpr.Name as ProcedureName,
                    fpr.Reference as ProcedureReference,
                    fpr.ProcedureProfileUniqueName as ProcedureUniqueName,
                    fpr.ProcedureProfileLabel as ProcedureLabel,
                    fpr.DimRequestOnlinePublishingDate as PublishingDate,
                    fpr.DueDateForReceivingReplies as ExpirationDate,
                    fpr.DimMarketCode as ProcedureMarketCode
                    from FactProcedureRequestInvitation fpri
                    left join FactProcedureRequest fpr 
	                    on fpri.FactProcedureRequestUniqueIdentifier = fpr.UniqueIdentifier
                    where fpri.DimInvitedCompanyCode = @companyCode
                    AND fpr.DimMainCategoryCode = (select DimCompany.MainCategoryCode from DimCompany where DimCompany.Code = @companyCode)
                    AND DATEDIFF(DAY, fpri.InvitedDate, GETDATE()) <= 30";
            command.Parameters.AddWithValue("@currentCompanyCode", currentCompanyCode ?? string.Empty);
            _result.Add("OpportunitiesInTheirInterestsAllMarketsFieldCounter", new List<KeyValuePair<string, string>>());
            _result.Add("OpportunitiesInTheirInterestsAllMarkets", new List<KeyValuePair<string, string>>());

            FillMethod(command, "OpportunitiesInTheirInterestsAllMarkets", "OpportunitiesInTheirInterestsAllMarketsFieldCounter");
        }

        /// <summary>
        /// At most ten awards from the last 30 days where the company is the supplier in the award
        /// report and the request has state id 70.
        /// </summary>
        private void FillAwards(string currentCompanyCode)
        {
            SqlCommand command = SqlConnection.CreateCommand();
            // PublishingDate here comes from the request's CreateDate, not from its online
            // publishing date as in the invitation digests.
            command.CommandText = @"  declare @companyCode nvarchar (100)
                    set @companyCode = @currentCompanyCode
                    
                    select top 10 
                    fa.UniqueIdentifier as AwardUniqueIdentifier,
                    fa.FactProcedureRequestUniqueIdentifier as RequestUniqueIdentifier,
                    fpr.Reference as ProcedureReference,
                    fpr.Name as ProcedureName,
                    fpr.CreateDate as PublishingDate,
                    fpr.DueDateForReceivingReplies as ExpirationDate
                    from FactAward fa
                    left join FactAwardSupplierReport fasr
                        on fa.UniqueIdentifier = fasr.FactAwardUniqueIdentifier
                    left join FactProcedureRequest fpr
                        on fa.FactProcedureRequestUniqueIdentifier = fpr.UniqueIdentifier
                    where fasr.DimCompanyCodeSupplier = @companyCode
                    AND fpr.DimProcedureRequestStateId = 70
                    AND DATEDIFF(DAY, fa.AwardDateTime, GETDATE()) <= 30 ";
            command.Parameters.AddWithValue("@currentCompanyCode", currentCompanyCode ?? string.Empty);
            // The counter key is AwardsFieldCounter while the data key is AwardsDigest; the next
            // two methods follow the same naming, so callers must use these exact pairs.
            _result.Add("AwardsFieldCounter", new List<KeyValuePair<string, string>>());
            _result.Add("AwardsDigest", new List<KeyValuePair<string, string>>());

            FillMethod(command, "AwardsDigest", "AwardsFieldCounter");
        }

        /// <summary>
        /// At most ten replies from the last 30 days where the company is the buyer and BaseStateid
        /// is 0; the query has five columns, so its counter reads "5".
        /// </summary>
        private void FillProposalsInEdition(string currentCompanyCode)
        {
            SqlCommand command = SqlConnection.CreateCommand();
            command.CommandText = @"  declare @companyCode nvarchar (100)
                    set @companyCode = @currentCompanyCode
                    
                    select top 10 
                    fprs.FactProcedureRequestUniqueIdentifier as RequestUniqueIdentifier,
                    fprs.FactOpportunityDossierUniqueIdentifier as OpportunityUniqueIdentifier,
                    fprs.Reference as ProcedureReference,
                    fprs.Name as ProcedureName,
                    fprs.CreateDate as PublishingDate
                    from FactProcedureReplySent fprs
                    where fprs.DimCompanyCodeBuyer = @companyCode
                    AND fprs.BaseStateid = 0
                    AND DATEDIFF(DAY, fprs.CreateDate, GETDATE()) <= 30 ";
            command.Parameters.AddWithValue("@currentCompanyCode", currentCompanyCode ?? string.Empty);
            _result.Add("ProposalsInEditionFieldCounter", new List<KeyValuePair<string, string>>());
            _result.Add("ProposalsInEditionDigest", new List<KeyValuePair<string, string>>());

            FillMethod(command, "ProposalsInEditionDigest", "ProposalsInEditionFieldCounter");
        }

        /// <summary>
        /// At most ten opportunity dossiers from the last 30 days where the company is the buyer;
        /// the dossier's own identifier is returned under the RequestUniqueIdentifier column name
        /// used by the other digests.
        /// </summary>
        private void FillSuggestedOpportunities(string currentCompanyCode)
        {
            SqlCommand command = SqlConnection.CreateCommand();
            command.CommandText = @"  declare @companyCode nvarchar (100)
                    set @companyCode = @currentCompanyCode
                    
                select top 10 
                fod.UniqueIdentifier as RequestUniqueIdentifier,
                fod.Reference as ProcedureReference,
                fod.Name as ProcedureName,
                fod.CreateDate as PublishingDate,
                fod.ProposalDeadline as ExpirationDate
                from FactOpportunityDossier fod
                where fod.DimCompanyCodeBuyer = @companyCode
                AND DATEDIFF(DAY, fod.CreateDate, GETDATE()) <= 30 ";
            command.Parameters.AddWithValue("@currentCompanyCode", currentCompanyCode ?? string.Empty);
            _result.Add("SuggestedOpportunitiesFieldCounter", new List<KeyValuePair<string, string>>());
            _result.Add("SuggestedOpportunitiesDigest", new List<KeyValuePair<string, string>>());

            FillMethod(command, "SuggestedOpportunitiesDigest", "SuggestedOpportunitiesFieldCounter");
        }
    }
}
