namespace Fenlalio.CommonLibrary.Entities.Documents {
    using Fenlalio.CommonLibrary.Entities.Documents;
    using System;
        
    /// <summary>
    /// Data Entity class defining <c>UserEntry</c>
    /// </summary>
    [Serializable]
    public class UserEntry : UserEntryGenerated
    {
    }
}
