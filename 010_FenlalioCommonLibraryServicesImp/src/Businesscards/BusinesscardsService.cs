/*
 * Concrete Businesscards service; its three Init operations all come unchanged from the abstract
 * generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Businesscards
{
    public class BusinesscardsService : BusinesscardsServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Businesscards.IBusinesscardsService
    {
        public BusinesscardsService()
        {
        }
    }
}
