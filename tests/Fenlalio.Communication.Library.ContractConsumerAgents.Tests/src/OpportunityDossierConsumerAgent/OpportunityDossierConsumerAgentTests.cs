/*
 * Tests the opportunity dossier consumer agent across its buyer-side state change content classes.
 * Process wraps the content in an inbox item for BUYER1 and sends it to the same two static
 * recipients. Xml serializes the helper's content types with XmlSerializer, so the agent receives
 * exactly what that serializer produces. AssertErrorForEveryRecipient expects one error report per
 * recipient, in order, and looks for a transaction name, a store call or a validation message in
 * the first one. The retro cases vary the state count and the company code so that each validation
 * branch is reached, as well as the store lookup that follows when validation passes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ContractConsumerAgents.Tests.OpportunityDossierConsumerAgent
{
    [TestFixture]
    public class OpportunityDossierConsumerAgentTests
    {
        /// <summary>
        /// These are static and shared by every test, so the expected GlobalIdentifiers come from
        /// the same instances the agent receives.
        /// </summary>
        private static readonly CommunicationAddress[] Recipients =
        {
            new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() },
            new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() }
        };

        private static List<ProcessReport> Process(string contentClassName, string contentData)
        {
            var item = new InboxItem { ContentClassName = contentClassName, ContentData = contentData, CompanyCode = "BUYER1" };
            return new Library.OpportunityDossierConsumerAgent.OpportunityDossierConsumerAgent().ProcessItem(item, Recipients).ToList();
        }

        private static string Xml<T>(T content)
        {
            // StringWriter reports UTF-16 as its encoding, so the XML declaration written here
            // names utf-16.
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, content);
                return writer.ToString();
            }
        }

        private static void AssertErrorForEveryRecipient(List<ProcessReport> reports, string expectedMessagePart)
        {
            CollectionAssert.AreEqual(Recipients.Select(r => r.GlobalIdentifier), reports.Select(r => r.RecipientIdentifier));
            Assert.IsTrue(reports.All(r => r.HasErrors), "every report is an error");
            // Only the first report's text is checked; the other reports only need to be errors.
            StringAssert.Contains(expectedMessagePart, reports[0].ErrorMessage);
        }

        // One DataFields content carries the fields of the three buyer-side state changes; the
        // Marketplace store their business transactions run on is not reachable here.
        [TestCase("ChangeStateComplexOnOpportunityFromBuyerSide", "ChangeOpportunityDossierStateAccordingToBuyerActions")]
        [TestCase("ChangeStateOnOpportunityFromBuyerSide", "ChangeOpportunityDossierStateFromBuyerActions")]
        [TestCase("ChangeOpportunityDossierState", "ChangeOpportunityDossierStateAccordingWinLostState")]
        public void ProcessItem_BuyerStateChangeWhileStoreIsDown_ReportsTheErrorForEveryRecipient(string contentClassName, string transaction)
        {
            // The fields of all three state changes sit in one DataFields element; companyCode and
            // companycode are distinct XML names, so the buyer code and the supplier code do not
            // clash.
            var content = "<DataFields><companyCode>BUYER1</companyCode><userCode>user1</userCode><ppi>PPI-1</ppi>"
                + "<catalogName>Catalog</catalogName><catalogVersion>3</catalogVersion><conditionDocState>Open</conditionDocState>"
                + "<changeDocStateTo>Closed</changeDocStateTo><docuniquename>DOC-1</docuniquename>"
                + "<companycode>SUP1</companycode><opportunityState>Won</opportunityState><relatedPPI>PPI-1</relatedPPI></DataFields>";

            AssertErrorForEveryRecipient(Process(contentClassName, content), transaction);
        }

        /// <summary>
        /// The cases pair a class with a state count. The simple retro change accepts one state and
        /// the complex one accepts two, and any other count gives Invalid states. A blank or null
        /// company code fails first with the null-parameter message. Valid input goes on to the
        /// store lookup.
        /// </summary>
        [TestCase("ChangeStateOnOpportunityFromBuyerSideRetro", 1, "BUYER1", "OpportunityDossier.GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCode")]
        [TestCase("ChangeStateComplexOnOpportunityFromBuyerSideRetro", 2, "BUYER1", "OpportunityDossier.GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCode")]
        [TestCase("ChangeStateOnOpportunityFromBuyerSideRetro", 2, "BUYER1", "Invalid states.")]
        [TestCase("ChangeStateComplexOnOpportunityFromBuyerSideRetro", 1, "BUYER1", "Invalid states.")]
        [TestCase("ChangeStateOnOpportunityFromBuyerSideRetro", 1, " ", "One of the following parameters is null")]
        [TestCase("ChangeStateComplexOnOpportunityFromBuyerSideRetro", 2, null, "One of the following parameters is null")]
        public void ProcessItem_RetroStateChange_ReportsWhyItFailedForEveryRecipient(string contentClassName, int stateCount, string companyCode, string expectedMessagePart)
        {
            // States gets stateCount entries named State0, State1 and so on; a count of two gives
            // State0 and State1.
            var content = new ProcedureProfileHelper.RetroOpportunityChangeStateContentDeserialized
            {
                PPI = "PPI-1",
                CompanyCode = companyCode,
                RequestUniqueIdentifier = "REQ-1",
                States = Enumerable.Range(0, stateCount).Select(i => new ProcedureProfileHelper.RetroOpportunityState { StateOverride = "State" + i }).ToList()
            };

            AssertErrorForEveryRecipient(Process(contentClassName, Xml(content)), expectedMessagePart);
        }

        [TestCase("ChangeOpportunityDossierStateRetro", "OpportunityDossier.GetOpportunityDossierByUIdToChangeState")]
        [TestCase("MigrationChangeOpportunitiesDossierStateRetro", "OpportunityDossier.GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCode")]
        public void ProcessItem_RetroSingleOrMigrationWhileStoreIsDown_ReportsTheErrorForEveryRecipient(string contentClassName, string storeCall)
        {
            // The single retro change and the migration need different content types, so the class
            // name chooses which one is serialized.
            var content = contentClassName == "ChangeOpportunityDossierStateRetro"
                ? Xml(new ProcedureProfileHelper.RetroOpportunityChangeStateSimpleContentDeserialized { TargetPPI = "PPI-2", StateOverride = "Won" })
                : Xml(new ProcedureProfileHelper.RetroOpportunityMigrationChangeStateContent { PPI = "PPI-1", RequestUniqueIdentifier = "REQ-2", PreviousRequestUniqueIdentifier = "REQ-1" });

            AssertErrorForEveryRecipient(Process(contentClassName, content), storeCall);
        }
    }
}
