// The choices a chart's filter offers (FilteredDataSource.GetFilterOptions, label -> value), as
// the BI common service asks a data source for them. Fixed lists need no data mart; a training
// company reads none.
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;

namespace Fenlalio.BI.HighChartsDataSources.Tests
{
    [TestFixture]
    public class FilterOptionsTests
    {
        [TestCase("Quarter", false, "1=1;2=2;3=3;4=4")]
        // Labels go through the translator (off here: the default text); values stay True/False.
        [TestCase("NewSupplier", false, "True=True;False=False")]
        [TestCase("Buyer", true, "")]
        [TestCase("NoSuchFilter", false, "")]
        public void FilterOffersItsChoices(string filterName, bool isTrainingEnvironment, string expected)
        {
            Dictionary<string, string> options;

            using (Transaction.Start())
                options = new _001_SuccessInGatheringProposals().GetFilterOptions(filterName, "C1", "DM-Fenlalio-Tendering", isTrainingEnvironment);

            Assert.AreEqual(expected, string.Join(";", options.Select(o => o.Key + "=" + o.Value)));
        }
    }
}
