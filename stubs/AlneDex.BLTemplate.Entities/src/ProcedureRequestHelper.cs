// Stand-in for the AlneDex BLTemplate procedure request helper that part 017 (republish notice
// dispatcher agent) uses to build a new request's data and its default envelopes and opening
// phases from the procedure profile: both need the Marketplace store, which is not available here.
// Only the members this project calls.
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.BLTemplate.Entities.Helpers
{
    public static class ProcedureRequestHelper
    {
        /// <summary>New request data from the profile's questionnaire region; err holds why it could not be built.</summary>
        public static void CreateRequestData(ProcedureProfileInstance ppi, ProcedureRequest request, RequestQuestionnaireRegion questionnaireRegion, bool isEAuction, out RequestData data, out string err)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureRequestHelper.CreateRequestData");
        }

        /// <summary>Creates the profile's default envelopes of the request and adds its default opening phases to phases.</summary>
        public static void CreateDefaultEnvelopesAndPhases(ProcedureProfileInstance ppi, ProcedureRequest request, Request requestMetaModel, RequestQuestionnaireRegion questionnaireRegion, EntityList<OpeningPhaseConfig> phases)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureRequestHelper.CreateDefaultEnvelopesAndPhases");
        }
    }
}
