// The chart data sources as the BI common service calls them (IDataSource.GetSeries) inside its
// business transaction, for a company of the training environment: no cube or data mart is
// read, the chart gets sample series instead. A chart draws every series against XValues, so
// each series needs one value per X value.
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using NUnit.Framework;
using ChartDataSource = Fenlalio.BI.IDataSource.IDataSource;

namespace Fenlalio.BI.HighChartsDataSources.Tests
{
    [TestFixture]
    public class TrainingSeriesTests
    {
        // The data sources that take the training flag.
        private static readonly Type[] TrainingDataSources =
        {
            typeof(_001_SuccessInGatheringProposals), typeof(_002_ProposalsPerTender), typeof(_003_EvolutionOfAverageProposalsToTendersByCategory),
            typeof(_004_NumberOfDisctinctUsualAndNewBuyers), typeof(_005_TendersAndProposalsByCategory), typeof(_006_TendersPerEmployeePerQuarter),
            typeof(_007_ProposalsFromUsualAndNewBuyers), typeof(_008_ExpiredTendersWithoutAdjudication), typeof(_009_MonthlyEvolutionTendersAndProposalsByYear),
            typeof(_010_MonthlyEvolutionTendersAndProposalsByMonth), typeof(_011_AwardsByEmployee), typeof(_012_AwardsBySupplierType),
            typeof(_013_AwardsEvolutionByMonth), typeof(_014_BuyersObjectives_Number), typeof(_015_BuyersObjectives_Volume), typeof(_016_Savings),
            typeof(_017_AwardsPurchasingRatioByCategory), typeof(_018_ProcedureRequestsByType), typeof(_019_Top5Awardees), typeof(_020_MyBusiness),
            typeof(_021_ProposalsByEmployee), typeof(_023_ProposalsFollowUp), typeof(_024_Top10Clients), typeof(_025_TopBuyers),
            typeof(_026_TopSellers), typeof(_027_RidesWeightInProposals),
        };

        [TestCaseSource("TrainingDataSources")]
        public void TrainingCompanyGetsSampleSeriesWithOneValuePerXValue(Type dataSourceType)
        {
            var dataSource = (ChartDataSource)Activator.CreateInstance(dataSourceType);
            // Month is the filter of the daily chart (_010); the others ignore it.
            var args = new Dictionary<string, string> { { "Month", "01/03/2024" } };
            Dictionary<string, List<KeyValuePair<string, string>>> series;
            Dictionary<string, string> alternateLabels;

            using (Transaction.Start())
                series = dataSource.GetSeries(args, "C1", "DM-Fenlalio-Tendering", true, out alternateLabels);

            int points = series["XValues"].Count;
            Assert.Greater(points, 0);
            Assert.Greater(series.Count, 1, "no value series");
            foreach (var serie in series.Where(s => s.Key != "XValues"))
                Assert.AreEqual(points, serie.Value.Count, serie.Key);
        }
    }

    internal static class Transaction
    {
        // The business transaction the common service runs the data sources in (labels are read
        // in its language).
        public static BusinessTransaction Start()
        {
            return new BusinessTransaction("GetDataSourceSeries",
                new ApplicationInfo { ClientApplicationName = ApplicationNamesEnum.IntegrationSystem, ClientApplicationDateTime = DateTime.UtcNow },
                new SessionInfo { ResponsibleUser = "tester", LoggedCompanyCode = "C1", LanguageCode = "en" }, new ProcessInfo());
        }
    }
}
