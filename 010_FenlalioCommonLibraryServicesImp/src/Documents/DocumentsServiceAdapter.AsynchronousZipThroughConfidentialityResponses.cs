/*
 * Converts between the documents service's contract messages and its business-transaction objects
 * in both directions: request messages become transaction inputs, and transaction outputs become
 * response messages. Each conversion is a pair of static overloads. Transform returns null for a
 * null source; otherwise it creates a fresh target and hands both objects to the matching Fill,
 * which copies the properties across. Nested values go through further Transform overloads, and
 * the compiler picks each one from the static type of the property. The class holds no state, so
 * the calls can run in any order.
 */
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;

using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;



namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Overload resolution on the parameter type picks this method from the many Transform
		/// overloads, so a request message reaches it only when its static type matches exactly.
		/// </summary>
		public static InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionInput Transform(InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage dc)
    	{
            InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionInput btInput = null;
			// A null request gives a null input rather than an empty one, so callers must check
			// for null before using the result.
			if (dc != null)
			{
    		    btInput = new InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionInput();
    		    // Fill is called only after the target exists, because Fill dereferences both
    		    // arguments without checking them.
    		    Fill(btInput, dc);
			}
			
    	    return btInput;
    	}

    	/// <summary>
    	/// Fill expects both arguments to be non-null. It writes into an object the caller already
    	/// has, so callers can also use it to overlay a request onto an existing input.
    	/// </summary>
    	public static void Fill(InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionInput btInput, InitEditUsersUsersGroupsBusinessUnitsModelRequestMessage dc)
    	{
            // A null action name is skipped rather than copied, so the target keeps its current
            // value. After Transform, that is the value the input type's constructor gave it.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
		public static InitDocumentManagementBulkActionModelBusinessTransactionInput Transform(InitDocumentManagementBulkActionModelRequestMessage dc)
    	{
            InitDocumentManagementBulkActionModelBusinessTransactionInput btInput = null;
			if (dc != null)
			{
    		    btInput = new InitDocumentManagementBulkActionModelBusinessTransactionInput();
    		    Fill(btInput, dc);
			}
			
    	    return btInput;
    	}

    	/// <summary>
    	/// Only ControllerInitActionName is guarded here. The other three scalar properties are
    	/// assigned unconditionally, so a null in the request becomes a null in the input.
    	/// </summary>
    	public static void Fill(InitDocumentManagementBulkActionModelBusinessTransactionInput btInput, InitDocumentManagementBulkActionModelRequestMessage dc)
    	{
            // The nested search parameters go through another Transform overload with no null
            // check here, so a null value is handled however that overload handles it.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
			btInput.PerpectiveName = dc.PerpectiveName;
			btInput.LoggedUserCode = dc.LoggedUserCode;
			btInput.ControllerScreenCode = dc.ControllerScreenCode;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
		/// <summary>
		/// Response direction: a transaction output becomes a contract message, and a null output
		/// again yields a null message.
		/// </summary>
		public static GenerateDocumentAsynchronousZipResponseMessage Transform(GenerateDocumentAsynchronousZipBusinessTransactionOuput btOutput)
    	{
			GenerateDocumentAsynchronousZipResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new GenerateDocumentAsynchronousZipResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	/// <summary>
    	/// Only the Success flag is carried over, so the response holds nothing else from the
    	/// output.
    	/// </summary>
    	public static void Fill(GenerateDocumentAsynchronousZipResponseMessage dc, GenerateDocumentAsynchronousZipBusinessTransactionOuput btOutput)
    	{
    		dc.Success = btOutput.Success;
        }
		public static GetDocumentsZIPResponseMessage Transform(GetDocumentsZIPBusinessTransactionOuput btOutput)
    	{
			GetDocumentsZIPResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new GetDocumentsZIPResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	/// <summary>
    	/// The response carries only the identifier of the produced document, not its content.
    	/// </summary>
    	public static void Fill(GetDocumentsZIPResponseMessage dc, GetDocumentsZIPBusinessTransactionOuput btOutput)
    	{
    		dc.DocumentID = btOutput.DocumentID;
        }
		public static InitAddUsersGroupsModelResponseMessage Transform(InitAddUsersGroupsModelBusinessTransactionOuput btOutput)
    	{
			InitAddUsersGroupsModelResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new InitAddUsersGroupsModelResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	/// <summary>
    	/// Every property here is copied only when present. Absent values leave the message's
    	/// defaults in place, so the message never receives an explicit null from this method.
    	/// </summary>
    	public static void Fill(InitAddUsersGroupsModelResponseMessage dc, InitAddUsersGroupsModelBusinessTransactionOuput btOutput)
    	{
            if (btOutput.SearchedEntries != null)
            {
                // Searched and selected entries are converted by separate Transform overloads
                // chosen from their declared types.
                dc.SearchedEntries = Transform(btOutput.SearchedEntries);
            }
            if (btOutput.SelectedEntries != null)
            {
                dc.SelectedEntries = Transform(btOutput.SelectedEntries);
            }
            if (btOutput.SelectedIds != null)
            {
                // The selected ids are wrapped in a new CustomListDataContract<long> built from
                // the output's list. The exclusion list below is assigned as it is, without
                // wrapping.
                dc.SelectedIds = new CustomListDataContract<long>(btOutput.SelectedIds);
            }
            if (btOutput.UniqueIDsToExclude != null)
            {
                dc.UniqueIDsToExclude = btOutput.UniqueIDsToExclude;
            }
            // The paging values are nullable, so HasValue decides whether to copy. For example,
            // StartIndex 20 is copied as 20, while a StartIndex with no value leaves dc.StartIndex
            // untouched.
            if(btOutput.StartIndex.HasValue)
    	    dc.StartIndex = btOutput.StartIndex;
            if(btOutput.EndIndex.HasValue)
    	    dc.EndIndex = btOutput.EndIndex;
            if(btOutput.PageNumber.HasValue)
    	    dc.PageNumber = btOutput.PageNumber;
            if (btOutput.SearchText != null)
            {
                dc.SearchText = btOutput.SearchText;
            }
        }
		public static CUDSignatureResponseMessage Transform(CUDSignatureBusinessTransactionOuput btOutput)
    	{
			CUDSignatureResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new CUDSignatureResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	/// <summary>
    	/// Created and updated entities are each converted only when present, so a response can
    	/// carry either list, both, or neither.
    	/// </summary>
    	public static void Fill(CUDSignatureResponseMessage dc, CUDSignatureBusinessTransactionOuput btOutput)
    	{
            if (btOutput.CreatedEntities != null)
            {
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }
		public static DocumentSetArchivedStateResponseMessage Transform(DocumentSetArchivedStateBusinessTransactionOuput btOutput)
    	{
			DocumentSetArchivedStateResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new DocumentSetArchivedStateResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	/// <summary>
    	/// The same guarded QueryResult pattern repeats for archived state, file state, file lookup
    	/// and extension search. Only the Transform overload chosen for each QueryResult type
    	/// differs.
    	/// </summary>
    	public static void Fill(DocumentSetArchivedStateResponseMessage dc, DocumentSetArchivedStateBusinessTransactionOuput btOutput)
    	{
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
		public static SetFileStateWithFileIdResponseMessage Transform(SetFileStateWithFileIdBusinessTransactionOuput btOutput)
    	{
			SetFileStateWithFileIdResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new SetFileStateWithFileIdResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	public static void Fill(SetFileStateWithFileIdResponseMessage dc, SetFileStateWithFileIdBusinessTransactionOuput btOutput)
    	{
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
		public static EncryptDocumentsResponseMessage Transform(EncryptDocumentsBusinessTransactionOuput btOutput)
    	{
			EncryptDocumentsResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new EncryptDocumentsResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	/// <summary>
    	/// The encrypted list is converted without a null check, so a missing list is handled by
    	/// the called overload.
    	/// </summary>
    	public static void Fill(EncryptDocumentsResponseMessage dc, EncryptDocumentsBusinessTransactionOuput btOutput)
    	{
    		dc.EncryptedDocumentList = Transform(btOutput.EncryptedDocumentList);
        }
		public static FileGetByIdResponseMessage Transform(FileGetByIdBusinessTransactionOuput btOutput)
    	{
			FileGetByIdResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new FileGetByIdResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	public static void Fill(FileGetByIdResponseMessage dc, FileGetByIdBusinessTransactionOuput btOutput)
    	{
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
		public static DocumentSearchByExtResponseMessage Transform(DocumentSearchByExtBusinessTransactionOuput btOutput)
    	{
			DocumentSearchByExtResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new DocumentSearchByExtResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	public static void Fill(DocumentSearchByExtResponseMessage dc, DocumentSearchByExtBusinessTransactionOuput btOutput)
    	{
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
		public static DecryptDocumentsResponseMessage Transform(DecryptDocumentsBusinessTransactionOuput btOutput)
    	{
			DecryptDocumentsResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new DecryptDocumentsResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	/// <summary>
    	/// Decryption fills the same EncryptedDocumentList property as encryption, so the two
    	/// responses share one shape.
    	/// </summary>
    	public static void Fill(DecryptDocumentsResponseMessage dc, DecryptDocumentsBusinessTransactionOuput btOutput)
    	{
    		dc.EncryptedDocumentList = Transform(btOutput.EncryptedDocumentList);
        }
		public static DeleteDocumentsResponseMessage Transform(DeleteDocumentsBusinessTransactionOuput btOutput)
    	{
			DeleteDocumentsResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new DeleteDocumentsResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	public static void Fill(DeleteDocumentsResponseMessage dc, DeleteDocumentsBusinessTransactionOuput btOutput)
    	{
    		dc.Success = btOutput.Success;
        }
		public static GetContractDocumentsConfidentialityResponseMessage Transform(GetContractDocumentsConfidentialityBusinessTransactionOuput btOutput)
    	{
			GetContractDocumentsConfidentialityResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new GetContractDocumentsConfidentialityResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}

    	/// <summary>
    	/// The contract documents are wrapped in a new CustomListDataContract of
    	/// DocumentSimpleViewDataContract. The tags go through their own Transform overload.
    	/// </summary>
    	public static void Fill(GetContractDocumentsConfidentialityResponseMessage dc, GetContractDocumentsConfidentialityBusinessTransactionOuput btOutput)
    	{
    		dc.ContractDocuments = new CustomListDataContract<DocumentSimpleViewDataContract>(btOutput.ContractDocuments);
            dc.ListTags = Transform(btOutput.ListTags);
        }
		/// <summary>
		/// This follows the same null-to-null rule as the other Transform methods and delegates the
		/// copying to the Fill overload that takes this response and output pair.
		/// </summary>
		public static InitContractDocumentsConfidentialityManagementModelResponseMessage Transform(InitContractDocumentsConfidentialityManagementModelBusinessTransactionOuput btOutput)
    	{
			InitContractDocumentsConfidentialityManagementModelResponseMessage dc = null;
    	    
			if (btOutput != null)
    	    {
    		    dc = new InitContractDocumentsConfidentialityManagementModelResponseMessage();
    		    Fill(dc,btOutput);
			}
			
            return dc;
    	}
        

    }

}
