using System;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
    /// <summary>
    /// The extended class for the 'Parameter'.  This class is safe to extend/modify the functionality since it will never be overwritten.
    /// </summary>
    [Serializable]
    public class Parameter : ParameterGenerated
    {
    }
}
