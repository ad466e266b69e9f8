/*
 * Integration error codes with explicit values in bands: 1-3, 4, 10, input 20-22, argument 30-34,
 * then 40, 100, 110-111 and 120-121. ConfigurationNotFound holds 0, so an unset code reads as that
 * error.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ExternalIntegrationErrorCodesEnum
    {
        ConfigurationNotFound = 0,

        InvalidAuthentication = 1,
        AccountLocked = 2,
        TooManyConnections = 3,

        InvalidOffer = 4,
        InvalidMembership = 10,

        InvalidInput = 20,
        InputCannotBeNull = 21,
        InputNotFound = 22,

        InvalidArgument = 30,
        ArgumentNotEditable = 31,
        MissingArgument = 32,
        TooManyArguments = 33,
        MandatoryArgument = 34,

        NoAccess = 40,

        SystemError = 100,

        ObjectNotFound = 110,

        NotPossibleToProceed = 111,

        ReferenceAlreadyExists = 120,

        CompanyDoesNotExist = 121
    }
}
