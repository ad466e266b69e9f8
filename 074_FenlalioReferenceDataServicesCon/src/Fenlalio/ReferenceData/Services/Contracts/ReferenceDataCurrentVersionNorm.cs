/*
 * Immutable pair of version and norm strings, set once by the constructor and exposed through
 * getter-only properties; no validation is done, so null values pass through unchanged.
 */
using System;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts
{
    public class ReferenceDataCurrentVersionNorm
    {
        private string _version;
        private string _norm;

        public ReferenceDataCurrentVersionNorm(string version, string norm)
        {
            _version = version;
            _norm = norm;
        }

        public string Version { get { return _version; } }

        public string Norm { get { return _norm; } }

    }
}
