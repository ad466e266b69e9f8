using System;

namespace Fenlalio.CommonLibrary.MvcLib.STS
{
    /// <summary>
    /// Marked serializable so the settings can be stored with the user's context; every property is
    /// a plain string or int, so no extra field attributes are needed.
    /// </summary>
    [Serializable()]
    public class UserContextDisplaySettings
    {
        /// <summary>
        /// Gets or sets the user image crop
        /// </summary>
        /// <value>
        /// The user image crop
        /// </value>
        public string UserImageDataCrop
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user photo file id.
        /// </summary>
        /// <value>
        /// The user photo file id.
        /// </value>
        public string UserPhotoFileId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the tasks value
        /// </summary>
        /// <value></value>
        public int TasksValue
        {
            get;
            set;
        }

        /// <summary>
        /// Mail and credit counts default to zero when never set, the same as the tasks value.
        /// </summary>
        public int MailsValue
        {
            get;
            set;
        }

        public int CreditsValue
        {
            get;
            set;
        }
    }
}
