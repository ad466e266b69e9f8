/*
 * Implements the GetDocumentsZIP transaction. It turns the input file lists into archive entries,
 * asks the archive client for a ZIP file URL, extracts a file id from that URL and stores it as a
 * temporary document through a child CreateTempDocumentBusinessTransaction. The steps run in this
 * fixed order because the temp document needs the file id that only the archive call returns. The
 * resulting temp document id is the only value placed in Output.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This class implements the structure for the Document entity files downloads to zip files.
    /// </summary>
    public class GetDocumentsZIPBusinessTransaction : GetDocumentsZIPBusinessTransactionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsZIPBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>
        /// <param name="sessionInfo">The Session Information</param>
        /// <param name="processInfo">Extra Information</param>
        public GetDocumentsZIPBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {

            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsZIPBusinessTransaction"/> class.
        /// </summary>
        /// <param name="parent">Indicates the Parent Business Transaction</param>
        public GetDocumentsZIPBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsZIPBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>        
        /// <param name="sessionInfo">Indicates the SessionInfo</param>       
        /// <param name="processInfo">Indicates the ProcessInfo</param>        
        public GetDocumentsZIPBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// This method receives a list of documents with the same owners and create a zip file with them.
        /// </summary>
        protected override void ExecuteInternal()
        {

            Output = new GetDocumentsZIPBusinessTransactionOuput();
            // The entry array is sized to FileIdList, so FileIdList must be non-null. The other
            // two lists only add details to entries by index.
            var fileIdList = new AlneDex.Services.Archive.FileToZIPInfo[Input.FileIdList.Count];
            for (int i = 0; i < Input.FileIdList.Count; i++)
            {
                // Names and key locations are matched by position, and a shorter or null list
                // leaves the remaining entries null. For example, with three file ids and one
                // name, entries 1 and 2 get a null OriginalName.
                fileIdList[i] = new AlneDex.Services.Archive.FileToZIPInfo
                {
                    FileHash = Input.FileIdList[i],
                    OriginalName = Input.OriginalFileNameList != null && i < Input.OriginalFileNameList.Count
                        ? Input.OriginalFileNameList[i] : null,
                    KeyLocation = Input.KeyLocationsList != null && i < Input.KeyLocationsList.Count
                        ? Input.KeyLocationsList[i] : null
                };
            }

            AlneDex.Archive.Client.ClientArchive clientArchive =
                new AlneDex.Archive.Client.ClientArchive();

            string URLFile = null;

            //
            // The Document Unique Identifier can be stated upon creation of ZIP. 
            // This is because it may be necessary for an external integration to create the ZIP
            // with a certain Unique Identifier so that it can check for it afterwards from the external performer.
            //
            if (!string.IsNullOrEmpty(Input.DocUniqueIdentifier))
            {
                // A unique identifier supplied by the caller replaces the user and company
                // arguments, so the ZIP is requested under that identifier instead of the current
                // context.
                URLFile = clientArchive.RetrieveZIPFileURLParameters(fileIdList, Input.ZIPFileName,
                    Input.DocUniqueIdentifier);
            }
            else
            {
                URLFile = clientArchive.RetrieveZIPFileURLParameters(fileIdList, Input.ZIPFileName,
                    CurrentContext.ResponsibleUser, CurrentContext.LoginCompanyCode);
            }

            using (CreateTempDocumentBusinessTransaction bt = new CreateTempDocumentBusinessTransaction(this))
            {
                bt.Input = new CreateTempDocumentBusinessTransactionInput();
                bt.Input.FileName = Input.ZIPFileName;
                // The size is recorded as 0 no matter which files are zipped.
                bt.Input.FileSize = 0;

                // The file id is the value of the first query parameter. For "?id=abc&n=x",
                // removing "?" gives "id=abc&n=x", the first '&' part is "id=abc", and the part
                // after '=' is "abc". A URL whose first parameter lacks '=' makes the index throw.
                bt.Input.FileId = URLFile.Replace("?", "").Split('&')[0].Split('=')[1];

                bt.Input.Owners = new CustomList<Entities.Common.Owner>();

                // The owner is the user from CurrentContext.GetUserCode(), even when the ZIP was
                // requested under DocUniqueIdentifier.
                bt.Input.Owners.Add(new Entities.Common.Owner()
                {
                    Code = CurrentContext.GetUserCode(),
                    OwnerType = "User"
                });

                // DocumentID is copied to Output inside the using block, before the child
                // transaction is disposed.
                bt.Execute();

                // Save temp document ID to output
                Output.DocumentID = bt.Output.DocumentID;
            }
        }
    }
}
