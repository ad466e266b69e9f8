/*
 * Serializable entity whose fields and persistence come entirely from the generated base class.
 */
using System;
using System.Data.Common;
using System.CodeDom.Compiler;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable()]
    public class ViewModelValue : ViewModelValueGenerated
    {}
}
