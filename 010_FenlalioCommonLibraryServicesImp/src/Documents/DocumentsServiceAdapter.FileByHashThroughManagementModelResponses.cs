/*
 * Converts the outputs of three document business transactions into their response data contracts.
 * Each Transform returns null for a null output. Otherwise it creates an empty response message
 * and passes it, with the output, to the Fill overload for that type. Fill copies the output's
 * properties onto the message. Nested entities go through further Transform overloads, chosen at
 * compile time by the property's type, and some of those live in CommonServiceAdapter and
 * CertificatekbServiceAdapter. Because the methods are static and keep no state, the order of
 * calls does not matter.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Common;



namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter:ServiceAdapterBase
    {

#region GetFileByFileHashNameResponseMessage


#region Tansform Methods


        /// <summary>
        /// Tansforms a BOM.BusinessTransactions.GetFileByFileHashNameBusinessTransactionOuput entity into a GetFileByFileHashNameResponseMessage DataContract.
        /// </summary>
        /// <param name="btOutput">Entity object that will be tansformed into a data contract.</param>
        /// <returns>Transformed data contract.</returns>


        public static GetFileByFileHashNameResponseMessage Transform(GetFileByFileHashNameBusinessTransactionOuput btOutput)
        {
            // Starting from null means a null business output gives a null response rather than an
            // empty message.
            GetFileByFileHashNameResponseMessage dc = null;

            // Fill dereferences btOutput without checking it, so this guard is what keeps the
            // Transform path free of a NullReferenceException.
            if (btOutput != null)
            {
                dc = new GetFileByFileHashNameResponseMessage();
                // Fill writes into the instance it is given, so the response is built in place
                // before it is returned.
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the GetFileByFileHashNameResponseMessage data contract with the entity GetFileByFileHashNameBusinessTransactionOuput properties.
        /// </summary>
        /// <param name="dc">Data contract to fil.</param>
        /// <param name="btOutput">Entity object that was be transformed into a data contract.</param>
        public static void Fill(GetFileByFileHashNameResponseMessage dc, GetFileByFileHashNameBusinessTransactionOuput btOutput)
        {

                        // QueryResult is the only property mapped here. When it is null, the
                        // message keeps whatever QueryResult value its constructor gives it.
                        // Overload resolution on the static type of QueryResult decides which
                        // Transform converts it.
                        if (btOutput.QueryResult != null)
                dc.QueryResult = Transform(btOutput.QueryResult);


        }

#endregion



#endregion

#region InitDocumentEditModelResponseMessage


#region Tansform Methods


        /// <summary>
        /// Tansforms a BOM.BusinessTransactions.InitDocumentEditModelBusinessTransactionOuput entity into a InitDocumentEditModelResponseMessage DataContract.
        /// </summary>
        /// <param name="btOutput">Entity object that will be tansformed into a data contract.</param>
        /// <returns>Transformed data contract.</returns>


        public static InitDocumentEditModelResponseMessage Transform(InitDocumentEditModelBusinessTransactionOuput btOutput)
        {
            InitDocumentEditModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new InitDocumentEditModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the InitDocumentEditModelResponseMessage data contract with the entity InitDocumentEditModelBusinessTransactionOuput properties.
        /// </summary>
        /// <param name="dc">Data contract to fil.</param>
        /// <param name="btOutput">Entity object that was be transformed into a data contract.</param>
        public static void Fill(InitDocumentEditModelResponseMessage dc, InitDocumentEditModelBusinessTransactionOuput btOutput)
        {

            // Every assignment below is guarded by a null check. A null source property therefore
            // leaves the message's own initial value in place and never overwrites it with null.
            // Callers that use Fill directly must pass a non-null dc and btOutput, because both
            // are dereferenced unguarded.
            if (btOutput.SignatureType != null)
                dc.SignatureType = btOutput.SignatureType;

            if (btOutput.AppletInitData != null)
                dc.AppletInitData = btOutput.AppletInitData;

            if (btOutput.SignatureDate != null)
                dc.SignatureDate = btOutput.SignatureDate;

            // DocumentToEdit, DocumentTags and DocumentSignatures are entities, not plain values.
            // Each goes through the Transform overload matching its type, so the message holds
            // data contracts rather than business entities.
            if (btOutput.DocumentToEdit != null)
                dc.DocumentToEdit = Transform(btOutput.DocumentToEdit);

            if (btOutput.DocumentUploadedBy != null)
                dc.DocumentUploadedBy = btOutput.DocumentUploadedBy;

            if (btOutput.DocumentTags != null)
                dc.DocumentTags = Transform(btOutput.DocumentTags);

            if (btOutput.DocumentSignatures != null)
                dc.DocumentSignatures = Transform(btOutput.DocumentSignatures);

            // The selected signature ids are wrapped in a new CustomListDataContract<long> built
            // from the source collection.
            if (btOutput.SelectedSignatures != null)
                dc.SelectedSignatures = new CustomListDataContract<long>(btOutput.SelectedSignatures);

            // Document usage conversion is delegated to the common adapter, not to an overload in
            // this class.
            if (btOutput.DocumentUsageList != null)
                dc.DocumentUsageList = CommonServiceAdapter.Transform(btOutput.DocumentUsageList);

            if (btOutput.IsSigned != null)
                dc.IsSigned = btOutput.IsSigned;

            // The (string) cast applies whatever explicit conversion the source type defines. On a
            // value already typed as string it changes nothing. The same pattern is repeated for
            // ProcessCodeBuyer, Market, KeyLocationLabel and the other string fields below.
            if (btOutput.Status != null)
                dc.Status = (string)btOutput.Status;

            if (btOutput.HasEmbeded != null)
                dc.HasEmbeded = btOutput.HasEmbeded;

            if (btOutput.OCSPAddress != null)
                dc.OCSPAddress = btOutput.OCSPAddress;

            if (btOutput.OCSPRequest != null)
                dc.OCSPRequest = btOutput.OCSPRequest;

            // The business certificate is converted by the certificate adapter in its own
            // namespace.
            if (btOutput.BusinessCertificate != null)
                dc.BusinessCertificate = Certificatekb.CertificatekbServiceAdapter.Transform(btOutput.BusinessCertificate);

            // The certificate chain, signature hash and signer thread id are assigned as they are,
            // with no conversion.
            if (btOutput.CertificateChain != null)
                dc.CertificateChain = btOutput.CertificateChain;

            if (btOutput.SignatureHash != null)
                dc.SignatureHash = btOutput.SignatureHash;

            if (btOutput.SignerThreadId != null)
                dc.SignerThreadId = btOutput.SignerThreadId;

            if (btOutput.ProcessCodeBuyer != null)
                dc.ProcessCodeBuyer = (string)btOutput.ProcessCodeBuyer;

            if (btOutput.ProcessCodeSupplier != null)
                dc.ProcessCodeSupplier = (string)btOutput.ProcessCodeSupplier;

            if (btOutput.CatalogName != null)
                dc.CatalogName = btOutput.CatalogName;

            if (btOutput.Market != null)
                dc.Market = (string)btOutput.Market;

            if (btOutput.InCommunity != null)
                dc.InCommunity = btOutput.InCommunity;

            if (btOutput.DocId != null)
                dc.DocId = btOutput.DocId;

            if (btOutput.KeyLocationLabel != null)
                dc.KeyLocationLabel = (string)btOutput.KeyLocationLabel;

            if (btOutput.CheckTimestampBalance != null)
                dc.CheckTimestampBalance = btOutput.CheckTimestampBalance;

            if (btOutput.TimestampBalanceMessage != null)
                dc.TimestampBalanceMessage = (string)btOutput.TimestampBalanceMessage;

            if (btOutput.ProviderName != null)
                dc.ProviderName = (string)btOutput.ProviderName;

            if (btOutput.ParentUniqueIdentifier != null)
                dc.ParentUniqueIdentifier = (string)btOutput.ParentUniqueIdentifier;

            // The full classification entries and the filtered subset are converted by separate
            // calls. Each list therefore gets its own converted instance, even when both come from
            // related data.
            if (btOutput.DocClassificationEntries != null)
                dc.DocClassificationEntries = Transform(btOutput.DocClassificationEntries);

            if (btOutput.FilteredDocClassificationEntries != null)
                dc.FilteredDocClassificationEntries = Transform(btOutput.FilteredDocClassificationEntries);

            // User, user-group and business-unit entries are each converted through their own
            // Transform overloads.
            if (btOutput.UserEntries != null)
                dc.UserEntries = Transform(btOutput.UserEntries);

            if (btOutput.UsersGroupEntries != null)
                dc.UsersGroupEntries = Transform(btOutput.UsersGroupEntries);

            if (btOutput.BusinessUnitEntries != null)
                dc.BusinessUnitEntries = Transform(btOutput.BusinessUnitEntries);

            // The access flag and the string forms of the access lists (user codes, group and unit
            // unique IDs) are copied next to the entry lists. Neither is derived from the other
            // here.
            if (btOutput.AllUsersHaveAccess != null)
                dc.AllUsersHaveAccess = btOutput.AllUsersHaveAccess;

            if (btOutput.UsersAccessString != null)
                dc.UsersAccessString = (string)btOutput.UsersAccessString;

            if (btOutput.UserEntriesCodes != null)
                dc.UserEntriesCodes = (string)btOutput.UserEntriesCodes;

            if (btOutput.UsersGroupEntriesUniqueIDs != null)
                dc.UsersGroupEntriesUniqueIDs = (string)btOutput.UsersGroupEntriesUniqueIDs;

            if (btOutput.BusinessUnitEntriesUniqueIDs != null)
                dc.BusinessUnitEntriesUniqueIDs = (string)btOutput.BusinessUnitEntriesUniqueIDs;

        }

#endregion



#endregion

#region InitDocumentManagementModelResponseMessage


#region Tansform Methods


        /// <summary>
        /// Tansforms a BOM.BusinessTransactions.InitDocumentManagementModelBusinessTransactionOuput entity into a InitDocumentManagementModelResponseMessage DataContract.
        /// </summary>
        /// <param name="btOutput">Entity object that will be tansformed into a data contract.</param>
        /// <returns>Transformed data contract.</returns>


        public static InitDocumentManagementModelResponseMessage Transform(InitDocumentManagementModelBusinessTransactionOuput btOutput)
        {
            // This follows the same null-in, null-out pattern as the other Transform methods.
            InitDocumentManagementModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new InitDocumentManagementModelResponseMessage();
                // The Fill overload called is the one taking
                // InitDocumentManagementModelResponseMessage and
                // InitDocumentManagementModelBusinessTransactionOuput, chosen by the static types
                // of dc and btOutput.
                Fill(dc, btOutput);
            }

            // The message returned is fully populated, or null when btOutput was null.
            return dc;
        }
#endregion



#endregion
    }
}
