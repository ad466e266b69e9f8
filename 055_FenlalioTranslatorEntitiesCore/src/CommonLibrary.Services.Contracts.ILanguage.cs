namespace Fenlalio.Translator.Entities.Core {
    /// <summary>
    /// Interface for common use of Language by Services
    /// </summary>
    public interface ILanguage {
        /// <summary>
        /// Joined with a horizontal language code to form the code of a generated variant.
        /// </summary>
        string Code { get; set; }
        long Id { get; set; }
        string Name { get; set; }
        /// <summary>
        /// Copied into a generated variant as its activation state.
        /// </summary>
        Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum BaseState { get; set; }
    }
}
