namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum OpportunityDossierWorkspaceActionsEnum
    {
        /// <summary>
        /// Actions is 0 and is the default action.
        /// </summary>
        Actions, // Cloned action only, tendency is to deprecate
        NotInterestedDecline
    }
}
