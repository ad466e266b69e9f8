/*
 * Concrete validator that each StoredProcedureResultSetLogModel constructor installs; it adds no
 * rules, so the generated OnValidate accepts every model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

    /// <summary>
    /// StoredProcedureResultSetLogModelValidator.
    /// </summary>
    [Serializable]
    public class StoredProcedureResultSetLogModelValidator : StoredProcedureResultSetLogModelValidatorGenerated
    {
        #region Constructors

        public StoredProcedureResultSetLogModelValidator()
            : base()
        {
        }

        #endregion
    }
}
