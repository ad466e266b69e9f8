using System;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// This is the partial class to customize, here you DON'T NEED TO define the repository, especially, if the one in the code generated file fit your needs.
    /// ESTE É UM OBJETO GENERATED! Se mudar de local altere o namespace para corresponder a nova localização. Erros e omissões exceptuados.
    /// </summary>
    [Serializable]
    public class QuickAccessArea : QuickAccessAreaGenerated
    {
        #region Class Init Methods(non CRUD)

        #endregion
    }
}
