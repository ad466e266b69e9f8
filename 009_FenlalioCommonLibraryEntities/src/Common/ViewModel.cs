/*
 * Concrete serializable ViewModel entity; it inherits its fields, persistence and serialization
 * from ViewModelGenerated.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    public class ViewModel : Fenlalio.CommonLibrary.Entities.Common.ViewModelGenerated
    {
	    public ViewModel()
	    {
	    }
    }
}
