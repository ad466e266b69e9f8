/*
 * Collects the outcome of an import: an optional file-level error, a count of imported items, and
 * data errors grouped by error id with the line numbers where each occurred. AddError builds that
 * grouping. IsSuccess and DataErrorsConcatenated are recomputed from it on every read.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// Errors live in one dictionary keyed by error id, and each list holds line numbers in the
    /// order AddError received them.
    /// </summary>
    public class ImportProcessResult
    {

        /// <summary>
        /// The data errors
        /// </summary>
        private readonly Dictionary<Entities.Common.IdErrorEnum, List<int>> _dataErrors = new Dictionary<Entities.Common.IdErrorEnum, List<int>>();

        /// <summary>
        /// Gets a value indicating whether this instance is success.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is success; otherwise, <c>false</c>.
        /// </value>
        public bool IsSuccess
        {
            // Success requires both no file error and no data error; NumberOfItemsImported plays
            // no part.
            get { return !FileError.HasValue && !_dataErrors.Any(); }
        }

        /// <summary>
        /// Gets or sets the number of items imported.
        /// </summary>
        /// <value>
        /// The number of items imported.
        /// </value>
        public int? NumberOfItemsImported { get; set; }

        /// <summary>
        /// Gets or sets the file error.
        /// </summary>
        /// <value>
        /// The file error.
        /// </value>
        public Entities.Common.IdErrorEnum? FileError { get; set; }

        /// <summary>
        /// Gets the data errors.
        /// </summary>
        /// <value>
        /// The data errors.
        /// </value>
        public Dictionary<Entities.Common.IdErrorEnum, List<int>> DataErrors
        {
            // Returns the live dictionary, so changes made through it affect IsSuccess and later
            // reads.
            get { return _dataErrors; }
        }

        /// <summary>
        /// Gets the data errors concatenated.
        /// </summary>
        /// <value>
        /// The data errors concatenated.
        /// </value>
        public Dictionary<Entities.Common.IdErrorEnum, string> DataErrorsConcatenated
        {
            get
            {
                return _dataErrors.ToDictionary(k => k.Key, k => (k.Value != null) ? string.Join(", ", k.Value) : null);
            }
        }

        /// <summary>
        /// Adds the error.
        /// </summary>
        /// <param name="idErrorEnum">The id error enum.</param>
        /// <param name="numLine">The num line.</param>
        public void AddError(Entities.Common.IdErrorEnum idErrorEnum, int numLine)
        {
            // A duplicate line number for the same error is appended again, not merged.
            if (_dataErrors.ContainsKey(idErrorEnum))
            {
                _dataErrors[idErrorEnum].Add(numLine);
            }
            else
            {
                _dataErrors.Add(idErrorEnum, new List<int> { numLine });
            }
        }
    }
}
