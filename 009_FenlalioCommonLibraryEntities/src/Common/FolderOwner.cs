/*
 * Concrete type that FolderOwnerGenerated creates and casts to, adding only a parameterless
 * constructor.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common {
    [Serializable()]
    public class FolderOwner : FolderOwnerGenerated {
        public FolderOwner() {
        }
    }
}
