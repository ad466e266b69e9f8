namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Mesajı yönetebilmek için gerekli metodları içerir
    /// </summary>
    public class FenlalioMessage
    {
        /// <summary>
        /// Mesaja ait referans bilgisi
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Mesajın metni
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Mesajın tipini okumak için kullanılır
        /// </summary>
        public virtual FenlalioMessageType MessageType { get; set; }
        /// <summary>
        /// The properties are set exactly as given, with no null checks. A null text is later added
        /// to joined output as an empty line.
        /// </summary>
        public FenlalioMessage(FenlalioMessageType messageType, string text, string reference)
        {
            this.MessageType = messageType;
            this.Text = text;
            this.Reference = reference;
        }
    }
}
