#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
}

#pragma warning restore 1591
