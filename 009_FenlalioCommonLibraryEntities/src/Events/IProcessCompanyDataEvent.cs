using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Events
{
    /// <summary>
    /// Supplies the company data an event notification needs (marketplace, language, time zone);
    /// obtained from the service locator and initialized with the running transaction and the
    /// company code before the getters are read.
    /// </summary>
    public interface IProcessCompanyDataEvent
    {
        void Initialize(BusinessTransaction bt, string companyCode);

        string GetMarketplace();

        string GetLanguage();

        string GetTimeZoneCode();
    }
}
