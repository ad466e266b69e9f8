namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Part of: CustomMailMessage.
    /// This code describes class [CustomMailMessageRepository].
    /// 
    /// Relations handled for queries: [CustomMailMessageGetById, CustomMailMessageGetAll, CustomMailMessageGetByIdWithoutAuditFields, CustomMailMessageGetAllWithoutAuditFields].
    /// </summary>
    public class CustomMailMessageRepository : CustomMailMessageRepositoryGenerated
    {
        /// <summary>
        /// databaseName is passed unchanged to the generated base, which saves and removes messages
        /// through the dbo.CustomMailMessage stored procedures.
        /// </summary>
        public CustomMailMessageRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
