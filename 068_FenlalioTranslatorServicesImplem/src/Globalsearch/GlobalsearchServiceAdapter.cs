namespace Fenlalio.Translator.Services.Implementation.Globalsearch
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
    using Fenlalio.Translator.Entities.Globalsearch.BusinessTransactions;
    using Fenlalio.Translator.Entities.Globalsearch;
    using Fenlalio.Translator.Services.Contracts.Globalsearch;

    /// <summary>
    /// Contains operations that are related to the Global search of the new GUI.
    /// </summary>
    public partial class GlobalsearchServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the service contract object of the InitGlobalSearchModelRequest into its 
        /// corresponding business entity object. 
        /// </summary>
        public static InitGlobalSearchModelBusinessTransactionInput Transform(
            InitGlobalSearchModelRequestMessage dc)
        {
            InitGlobalSearchModelBusinessTransactionInput output = null;
            // A null message gives a null input instead of an empty one.
            if (dc != null)
            {
                output = new InitGlobalSearchModelBusinessTransactionInput();
                Fill(output, dc);
            }
            return output;
        }

        /// <summary>
        /// Fills in all the members of the InitGlobalSearchModel business transaction input from the corresponding service contract object.
        /// </summary>
        public static void Fill(
            InitGlobalSearchModelBusinessTransactionInput btInput, 
            InitGlobalSearchModelRequestMessage dc)
        {
            // ControllerScreenCode is the only field copied; a field added to the request must
            // also be added here or it will be dropped.
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
        }

        /// <summary>
        /// Transforms the business transaction output of InitGlobalSearchModel into its 
        /// corresponding service contract object. 
        /// </summary>
        public static InitGlobalSearchModelResponseMessage Transform(
            InitGlobalSearchModelBusinessTransactionOuput btOutput)
        {
            InitGlobalSearchModelResponseMessage output = null;
            // A null output maps to a null response.
            if (btOutput != null)
            {
                output = new InitGlobalSearchModelResponseMessage();
                Fill(output, btOutput);
            }
            return output;
        }

        /// <summary>
        /// Fills in all the members of the service contract object of the correponding InitGlobalSearchModel business transaction.
        /// </summary>
        public static void Fill(
            InitGlobalSearchModelResponseMessage dc,
            InitGlobalSearchModelBusinessTransactionOuput btOutput)
        {
            // Both collections are converted by the shared CommonServiceAdapter, whose null
            // handling is not defined in this file.
            dc.SystemObjects = CommonServiceAdapter.Transform(btOutput.SystemObjects);

            dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
        }
    }
}
