namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Kind of event that a platform event (PET) item carries.
    /// </summary>
    public enum PETEventTypeEnum
    {
        SMS,
        Email,
        INCI,
        eAuction,
        Softlimits,
        INCM,
        ISVZ,
        ScanMarket,
        Connect,
        CopyProcedureRequest,
        SIIFIntegration,
        XVergabe,
        LRCCommunication,
        RUPCommunication,
        BPINCode,
        CUFE,
        CheckStateUser,
        RecoveryUsername,
        UnlockUser,
        RecoveryPassword,
        InteropMinsalud,
        SPGR,
        Communication,
        PTExternalIntegration,
        // Names the first commit's code uses, standing for the contract member of the same meaning
        PublishedEAuction = eAuction
    }
}
