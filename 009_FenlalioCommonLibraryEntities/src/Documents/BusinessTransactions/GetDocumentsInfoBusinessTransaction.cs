/*
 * Implements the GetDocumentsInfo transaction. It loads each requested Document by id, builds a
 * full list and a filtered view list, and assembles an owner list from the current context and
 * from code/type pairs the caller supplies. The document part and the owner part are independent,
 * so either can be used alone. Output is always recreated and Owners is always a list, while the
 * two document lists stay null when no ids are given.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements the structure for the Document entities query for user documentation.
    /// </summary>
	public class GetDocumentsInfoBusinessTransaction : GetDocumentsInfoBusinessTransactionGenerated
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsInfoBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>
        /// <param name="sessionInfo">The Session Information</param>
        /// <param name="processInfo">Extra Information</param>
        public GetDocumentsInfoBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo) 
        {

            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsInfoBusinessTransaction"/> class.
        /// </summary>
        /// <param name="parent">Indicates the Parent Business Transaction</param>
        public GetDocumentsInfoBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsInfoBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>        
        /// <param name="sessionInfo">Indicates the SessionInfo</param>       
        /// <param name="processInfo">Indicates the ProcessInfo</param>        
        public GetDocumentsInfoBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Execute method.
        /// </summary>
		protected override void ExecuteInternal()
        {
            Output = new GetDocumentsInfoBusinessTransactionOuput();

            //Get Document information for the respectetive UniqueIdentifiers
            if (Input.DocumentIds != null && Input.DocumentIds.Count > 0)
            {
                // Both lists are created only when at least one id was supplied. With null or
                // empty DocumentIds they remain null in the output.
                Output.DocumentList = new CustomList<Document>();
                Output.DocumentListView = new CustomList<Document>();

                foreach (long docId in Input.DocumentIds)
                {
                    // Documents are fetched one at a time in input order, so a repeated id yields
                    // repeated entries in both lists.
                    Document tempDocument = DocumentGenerated.Repository.GetById(docId);

                    Output.DocumentList.Add(tempDocument);

                    // When HideXML is true, only documents whose HasSerializedContent equals false
                    // enter the view list; when HideXML is null or false, every document does. The
                    // empty branch is what drops a document from the view. For example, take ids 5
                    // and 7, where 7 has serialized content and HideXML is true: DocumentList
                    // holds 5 and 7, while DocumentListView holds only 5.
                    if (Input.HideXML != null &&
                        Input.HideXML == true &&
                        (tempDocument.HasSerializedContent == false))
                        Output.DocumentListView.Add(tempDocument);
                    else if (Input.HideXML != null &&
                        Input.HideXML == true)
                    { }
                    else
                        Output.DocumentListView.Add(tempDocument);
                }
            }

            // Owners is created unconditionally, so callers get an empty list rather than null
            // when no owner rule applies.
            Output.Owners = new CustomList<Owner>();
            Owner tempOwner = new Owner();

            // Save to company even if company is authentincated and a independecy process 
            // (eg. APIs for external companies that a specificComnpany is tryng to access.) 
            if (Input.SaveToCompanyDocs != null && Input.SaveToCompanyDocs == true)
            {
                // The user owner is added before the company owner, so when SaveToCompanyDocs is
                // true the list starts with User and then Company. Both codes come from the
                // current context, not from the input.
                tempOwner = new Owner();

                // Add User Owner
                tempOwner.Code = BusinessTransaction.CurrentContext.ResponsibleUser;
                tempOwner.OwnerType = "User";

                Output.Owners.Add(tempOwner);

                tempOwner = new Owner();

                // Add Company Owner
                tempOwner.Code = BusinessTransaction.CurrentContext.LoginCompanyCode;
                tempOwner.OwnerType = "Company";

                Output.Owners.Add(tempOwner);
            }

            // Save to list of custom owners
            if ((Input.CustomOwnerCodes != null) &&
                (Input.CustomOwnerTypes != null) &&
                (Input.CustomOwnerCodes.Count > 0) &&
                (Input.CustomOwnerTypes.Count > 0) &&
                (Input.CustomOwnerCodes.Count == Input.CustomOwnerTypes.Count))
            {
                // Custom pairs are read only when both lists are non-null, non-empty and of equal
                // length, and a count mismatch skips every pair. Pairs are matched by index and
                // added after any context owners. For example, codes ["A", ""] with types ["User",
                // "Company"] add only A as User.
                for (int i = 0; i < Input.CustomOwnerCodes.Count; i++)
                {
                    if (Input.CustomOwnerCodes[i].Length > 0 && Input.CustomOwnerTypes[i].Length > 0)
                    {
                        tempOwner = new Owner();

                        // Add Owner
                        tempOwner.Code = Input.CustomOwnerCodes[i];
                        tempOwner.OwnerType = Input.CustomOwnerTypes[i];

                        Output.Owners.Add(tempOwner);
                    }
                }
            }
        }
    }
}
