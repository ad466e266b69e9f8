/*
 * Converts the archive service's InitRetrieveFileModel request message into business transaction
 * input, and the transaction's output into the response message. Each Transform returns null for a
 * null source; otherwise it creates an empty target and hands both to the matching Fill. Fill
 * copies only source members that are set, so unset members leave the target's defaults. The two
 * owner lists are wrapped in CustomListDataContract<string> for the response.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities.Archive;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Archive
{
    public class ArchiveServiceAdapter : ServiceAdapterBase
    {
        #region InitRetrieveFileModel

        /// <summary>
        /// A null message yields a null input rather than an exception, so callers must check the
        /// result.
        /// </summary>
        public static InitRetrieveFileModelBusinessTransactionInput Transform(InitRetrieveFileModelRequestMessage dc)
        {
            InitRetrieveFileModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitRetrieveFileModelBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Both arguments must be non-null, because reading dc.DocumentId on a null dc throws a
        /// NullReferenceException.
        /// </summary>
        public static void Fill(InitRetrieveFileModelBusinessTransactionInput btInput, InitRetrieveFileModelRequestMessage dc)
        {
            // Because null values are skipped, Fill can also update an existing input without
            // erasing it. For example, with btInput.DocumentId already 5 and dc.DocumentId null,
            // the input keeps 5.
            if (dc.DocumentId.HasValue)
                btInput.DocumentId = dc.DocumentId;
            if (dc.InCommunity.HasValue)
                btInput.InCommunity = dc.InCommunity;
            if (dc.InPaymentGateway.HasValue)
                btInput.InPaymentGateway = dc.InPaymentGateway;
            if (dc.DocUniqueIdentifier != null)
                btInput.DocUniqueIdentifier = dc.DocUniqueIdentifier;
            if (dc.ControllerInitActionName != null)
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
        }

        public static InitRetrieveFileModelResponseMessage Transform(InitRetrieveFileModelBusinessTransactionOuput btOutput)
        {
            InitRetrieveFileModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitRetrieveFileModelResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Follows the same skip-if-unset rule as the request Fill, here for output to response.
        /// </summary>
        public static void Fill(InitRetrieveFileModelResponseMessage dc, InitRetrieveFileModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.Key != null)
                dc.Key = btOutput.Key;
            if (btOutput.Filename != null)
                dc.Filename = btOutput.Filename;
            if (btOutput.IsTempFile.HasValue)
                dc.IsTempFile = btOutput.IsTempFile;
            if (btOutput.IsPublicFile.HasValue)
                dc.IsPublicFile = btOutput.IsPublicFile;
            if (btOutput.IsAsyncFile.HasValue)
                dc.IsAsyncFile = btOutput.IsAsyncFile;
            if (btOutput.IsPaidFile.HasValue)
                dc.IsPaidFile = btOutput.IsPaidFile;
            // A null list leaves dc.OwnerCodes unset rather than set to an empty list.
            if (btOutput.OwnerCodes != null)
                dc.OwnerCodes = new CustomListDataContract<string>(btOutput.OwnerCodes);
            if (btOutput.OwnerTypes != null)
                dc.OwnerTypes = new CustomListDataContract<string>(btOutput.OwnerTypes);
            if (btOutput.HasAccess.HasValue)
                dc.HasAccess = btOutput.HasAccess;
            if (btOutput.DocUniqueIdentifier != null)
                dc.DocUniqueIdentifier = btOutput.DocUniqueIdentifier;
            if (btOutput.DocumentUniqueIdentifier != null)
                dc.DocumentUniqueIdentifier = btOutput.DocumentUniqueIdentifier;
        }
        #endregion
    }
}
