using System;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

// Added to avoid inadvertant modification from the code generator
namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Extensions go here, since FolderArgumentGenerated is regenerated and loses edits; its Clone
    /// returns this type.
    /// </summary>
    [Serializable]
    public class FolderArgument : FolderArgumentGenerated
    {

    }
}
