/*
 * Lists the platform's application names as a data-contract enum and, separately, the controller
 * kinds as a plain enum. The two share most member names but not their numbers.
 */
namespace Fenlalio.CommonLibrary.Common
{
  using System.Runtime.Serialization;

  /// <summary>
  /// Serialized by name. Members after FenlalioStore take implicit values counting up from 0, so
  /// inserting one in the middle changes the numbers of all later members.
  /// </summary>
  [DataContract]
  public enum ApplicationNamesEnum
  {
    /// <summary>
    /// Counting from this explicit 0, the 54 members run up to IntegrationSystem at 53; adding a
    /// member after that last one takes 54 and leaves every stored number unchanged.
    /// </summary>
    [EnumMember]
    FenlalioStore = 0,
    [EnumMember]
    FenlalioConnect,
    [EnumMember]
    POT,
    [EnumMember]
    BusinessLine,
    [EnumMember]
    STS,
    [EnumMember]
    FenlalioReceiver,
    [EnumMember]
    EAuctions,
    [EnumMember]
    PaymentGateway,
    [EnumMember]
    FenlalioHelp,
    [EnumMember]
    MarketplacePublic,
    [EnumMember]
    Communication,
    [EnumMember]
    PTExternalIntegration,
    [EnumMember]
    FenlalioMigration,
    [EnumMember]
    ReferenceData,
    [EnumMember]
    ConnectGateway,
    [EnumMember]
    EvaluationManagement,
    [EnumMember]
    ManagementConsole,
    [EnumMember]
    GlobalSearch,
    [EnumMember]
    CommonConfiguration,
    [EnumMember]
    CommonLibrary,
    [EnumMember]
    Community,
    [EnumMember]
    Translator,
    [EnumMember]
    ContractsManagement,
    [EnumMember]
    ExternalIntegration,
    [EnumMember]
    BI,
    [EnumMember]
    Public,
    [EnumMember]
    FenlalioERPIntegration,
    [EnumMember]
    MDAUnitTests,
    [EnumMember]
    CommonBusiness,
    [EnumMember]
    FenlalioTSA,
    [EnumMember]
    FenlalioAdvertising,
    [EnumMember]
    Directory,
    [EnumMember]
    Portable,
    [EnumMember]
    BatchInput,
    [EnumMember]
    MarketplaceEAuctions,
    [EnumMember]
    Archive,
    [EnumMember]
    FenlalioCA,
    [EnumMember]
    Marketplace,
    [EnumMember]
    Guaranting,
    [EnumMember]
    AnyTester,
    [EnumMember]
    FluxApp,
    [EnumMember]
    MedApp,
    [EnumMember]
    Communities,
    [EnumMember]
    BackOffice,
    [EnumMember]
    XMLCore,
    [EnumMember]
    DispatcherAgent,
    [EnumMember]
    CommunicationDispatcher,
    [EnumMember]
    Scheduler,
    [EnumMember]
    SystemWebApp,
    [EnumMember]
    FakeDocumentsProcessor,
    [EnumMember]
    SyveTia,
    [EnumMember]
    INTERNAL_DEFAULT_DOCUMENTS_ALGORITHM_ENGINE,
    [EnumMember]
    WebApplication,
    [EnumMember]
    IntegrationSystem
  }

  /// <summary>
  /// Not marked as a data contract. Numbers differ from ApplicationNamesEnum for the same name, for
  /// example Community is 0 here but 20 there, so converting between the two by casting the number
  /// picks an unrelated member; every name here except ViewController also exists in
  /// ApplicationNamesEnum.
  /// </summary>
  public enum ControllerType
  {
    Community,
    Marketplace,
    Translator,
    Public,
    BusinessLine,
    ManagementConsole,
    FenlalioReceiver,
    PTExternalIntegration,
    PaymentGateway,
    FenlalioStore,
    MDAUnitTests,
    POT,
    FenlalioERPIntegration,
    MarketplacePublic,
    STS,
    ViewController
  }
}
