// Part 057: cloning a procedure request into a new empty one, chosen by the recipient's Operation
// field. The Marketplace store that runs the clone is not there, so it ends in an error report.
using Fenlalio.CommonLibrary.Entities.Communications;
using CopyProcedureRequestDispatcherAgentType = Fenlalio.Communication.Library.CopyProcedureRequestDispatcherAgent.CopyProcedureRequestDispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    [TestFixture]
    public class CopyProcedureRequestDispatcherAgentTests : DispatcherAgentTestBase
    {
        [TestCase("0", "CloneProcedureRequest")]
        [TestCase("1", "CopyProcedureRequest operation '1' is not valid.")]
        public void Operation_SelectsTheClone_ErrorReportedToTheFirstTarget(string operation, string message)
        {
            var target = Recipient(Field(AddressFieldNameEnum.Operation, operation));
            var item = Item(Content("CopyProcedureRequest", "OriginalProcedureRequestId", "PR-1", "NewEmptyProcedureRequestId", "PR-2",
                "CompanyCode", "BUYER", "usercode", "ana", "cultureCode", "pt-PT", "languageCode", "pt", "IsCopyBuyerDossier", "true"), target);

            var reports = Send(new CopyProcedureRequestDispatcherAgentType(), item, target, Recipient());

            AssertSingleError(reports, target, message);
            Assert.AreEqual(PETEventTypeEnum.CopyProcedureRequest, item.EventType);
        }
    }
}
