#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
}

#pragma warning restore 1591
