/*
 * Public subclass of the generated owner result row, adding nothing.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
/// <summary>
/// Gives the wire contract the name GetOwnersByFileHashNameQueryResultSet instead of the class
/// name.
/// </summary>
[DataContract(Name="GetOwnersByFileHashNameQueryResultSet", Namespace="http://schemas.example/commonlibrary/Documents")]
[Serializable()]
public class GetOwnersByFileHashNameQueryResultSetDataContract : GetOwnersByFileHashNameQueryResultSetDataContractGenerated
{
    public GetOwnersByFileHashNameQueryResultSetDataContract() { }

}
}
