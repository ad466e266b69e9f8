using System.Collections.Generic;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This class implements base structure for the input data of a generic Document entity build zip files.
    /// It is supposed to be inherited by the extensor class that will actually be implemented for 
    /// the BusinessTransaction execution.
    /// </summary>
    public class GetDocumentsZIPBusinessTransactionInputGenerated
    {
        #region Properties


        /// <summary>
        /// Gets or sets the UniqueIdentifier list
        /// </summary>
        public CustomList<string> FileIdList { get; set; }

        /// <summary>
        /// Gets or sets the List with the keys of the given files
        /// </summary>
        public CustomList<string> KeyLocationsList { get; set; }

        /// <summary>
        /// Gets or sets the original file name list.
        /// </summary>
        /// <remarks>Do not use this when the user gave different names for the same file, for example: file1.docx
        /// and file1.docx, not both will be returned, only the first one is returned, when the GetAllFiles method
        /// is called if you used this method it will fill the output OriginalFileNameList with the name of the last
        /// file you used and the server will couldn't identify any file was missing</remarks>
        public CustomList<string> OriginalFileNameList { get; set; }

        /// <summary>
        /// The zip file name
        /// </summary>
        public string ZIPFileName { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier to add to the Temp Document that is created.
        /// </summary>
        public string DocUniqueIdentifier { get; set; }
        #endregion
    }
}
