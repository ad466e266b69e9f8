/*
 * Turns the flag image hashes on language search results into public file URIs. It asks an archive
 * client for each hash and writes the URI back onto the same result row.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Archive.Client;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public class LanguageSearchHelper
    {
        #region Fill FlagURI columns

        public static void FillFlagURIColumn(CustomList<LanguageIndexedSearchQueryResultSet> matchingResults)
        {
            // The archive client is created only when there is a list to walk, so a null list
            // returns with nothing changed.
            ClientArchive ca = null;
            if (matchingResults != null)
            {
                ca = new ClientArchive();

                foreach (LanguageIndexedSearchQueryResultSet result in matchingResults)
                {
                    // Rows without a hash keep whatever FlagImageURI they already had.
                    if (result.FlagImageHash != null)
                    {
                        result.FlagImageURI = ca.RetrievePublicFileURI(result.FlagImageHash, string.Empty);
                    }
                }
            }
        }
        
        public static void FillFlagURIColumn(CustomList<LanguageSearchQueryResultSet> matchingResults)
        {
            // This overload expects a non-null list, and one client serves every row.
            ClientArchive ca = new ClientArchive();

            foreach (LanguageSearchQueryResultSet result in matchingResults)
            {
                if (result.FlagImageHash != null)
                {
                    result.FlagImageURI = ca.RetrievePublicFileURI(result.FlagImageHash, string.Empty);
                }
            }
        }

        #endregion
    }
}
