/*
 * Concrete validator that each StoredProcedureLogModel constructor installs; it adds nothing, so
 * the generated OnValidate passes every model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

    /// <summary>
    /// StoredProcedureLogModelValidator.
    /// </summary>
    [Serializable]
    public class StoredProcedureLogModelValidator : StoredProcedureLogModelValidatorGenerated
    {
        #region Constructors

        public StoredProcedureLogModelValidator()
            : base()
        {
        }

        #endregion
    }
}
