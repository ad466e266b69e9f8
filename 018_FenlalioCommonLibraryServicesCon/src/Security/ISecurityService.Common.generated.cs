#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
}

#pragma warning restore 1591
