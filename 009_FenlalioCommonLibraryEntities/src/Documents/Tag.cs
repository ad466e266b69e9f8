/*
 * Declares the concrete Tag entity, adding nothing to its generated base class.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    [Serializable]
    public class Tag:TagGenerated
    {
    }
}
