using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Mesajları yönetebilmek için gerekli metodları içerir
    /// </summary>
    public class FenlalioMessageList : List<FenlalioMessage>
    {
        /// <summary>
        /// Mesaj listesinde hata mesajı varsa geri dönüş yapar, Enum olarak Error sabiti gereklidir.
        /// </summary>
        public bool HasErrors { get {
                // Count walks the whole list. Any() would stop at the first match, but the result
                // is the same.
                return this.Count(inItem => inItem.MessageType == FenlalioMessageType.Error) > 0;
            } }

        /// <summary>
        /// Mesaj listesinde bilgi mesajı varsa geri dönüş yapar, Enum olarak Information sabiti gereklidir.
        /// </summary>
        public bool HasInfos
        {
            get
            {
                return this.Count(inItem => inItem.MessageType == FenlalioMessageType.Information) > 0;
            }
        }

        /// <summary>
        /// Mesaj listesinde uyarı mesajı varsa geri dönüş yapar, Enum olarak Warning sabiti gereklidir.
        /// </summary>
        public bool HasWarnings
        {
            get
            {
                return this.Count(inItem => inItem.MessageType == FenlalioMessageType.Warning) > 0;
            }
        }

        /// <summary>
        /// Mesaj listesini toplu dönen metod
        /// </summary>
        /// <returns></returns>
        public string GetAll()
        {
            // Each message's text ends with a line break, so n messages give n lines with a
            // trailing newline. An empty list gives an empty string, not null.
            var combineText = new StringBuilder();

            foreach (FenlalioMessage msg in this)
            {
                combineText.AppendLine(msg.Text);
            }

            return combineText.ToString();
        }

        /// <summary>
        /// Sadece hata mesajlarınıdönen metod
        /// </summary>
        /// <returns></returns>
        public string GetErrors()
        {
            // Only Error messages are kept, in list order. With no errors the result is an empty
            // string.
            var combineText = new StringBuilder();

            foreach (FenlalioMessage msg in this)
            {
                if (msg.MessageType == FenlalioMessageType.Error)
                    combineText.AppendLine(msg.Text);
            }

            return combineText.ToString();
        }

        /// <summary>
        /// Mesaj listesinden sadece hata mesajlarıyla bir liste oluşturur
        /// </summary>
        /// <returns></returns>
        public List<FenlalioMessage> GetErrorMessages()
        {
            // FindAll returns a new List, so changing the result does not change this message
            // list.
            return this.FindAll(m => m.MessageType == FenlalioMessageType.Error);
        }

        /// <summary>
        /// Sadece bilgi mesajlarını dönen metod
        /// </summary>
        /// <returns></returns>
        public string GetInfos()
        {
            // Only Information messages are kept, in list order. With none the result is an empty
            // string.
            var combineText = new StringBuilder();

            foreach (FenlalioMessage msg in this)
            {
                if (msg.MessageType == FenlalioMessageType.Information)
                    combineText.AppendLine(msg.Text);
            }

            return combineText.ToString();
        }

        /// <summary>
        /// Mesaj listesindeki uyarı mesajlarını dönen metod
        /// </summary>
        /// <returns></returns>
        public string GetWarnings()
        {
            // Only Warning messages are kept, in list order. With none the result is an empty
            // string.
            var combineText = new StringBuilder();

            foreach (FenlalioMessage msg in this)
            {
                if (msg.MessageType == FenlalioMessageType.Warning)
                {
                    combineText.AppendLine(msg.Text);
                }
            }

            return combineText.ToString();
        }
    }
}
