/*
 * Data bag passed into the users, users-groups and business-units edit-model initialisation.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated

    
    public class InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Name of the controller init action that requested this transaction.
		/// </summary>
		public string ControllerInitActionName{ get; set; }
		



    }

    #endregion

    public class InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionInput : InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionInputGenerated
    {
    
	
	
    }
}
