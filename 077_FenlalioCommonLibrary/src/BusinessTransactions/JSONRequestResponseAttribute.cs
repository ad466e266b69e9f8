using System;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    /// <summary>
    /// Marks a business transaction input or output class that is carried as JSON in requests and
    /// responses.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class JSONRequestResponseAttribute : Attribute
    {
    }
}
