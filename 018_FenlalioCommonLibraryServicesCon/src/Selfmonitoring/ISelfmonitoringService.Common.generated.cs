#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
}

#pragma warning restore 1591
