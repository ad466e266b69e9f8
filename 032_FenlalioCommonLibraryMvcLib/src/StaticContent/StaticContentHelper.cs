using System;
using System.Collections.Generic;
using System.IO;
using CodeMadeSimple.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.IO;
using System.Text.RegularExpressions;

namespace Fenlalio.CommonLibrary.MvcLib.StaticContent 
{
    /// <summary>
    /// Encapsulates the logic of handling the versioned static content files in the application.
    /// </summary>
    public class StaticContentHelper : IStaticContentHelper
    {
		/// <summary>
		/// Regex to match all file paths that dont start with \ or /
		/// </summary>
		public const string FILE_INFORMATION_NAME_REGEX = @"^([^\\/])(.)*$";
		/// <summary>
		/// Gets the reset static content schedule.
		/// </summary>
		/// <value>
		/// The reset static content schedule.
		/// </value>
		private DateTime _resetStaticContentSchedule { get; set; }

		/// <summary>
		/// Gets or sets the static content dir information.
		/// </summary>
		/// <value>
		/// The static content dir information.
		/// </value>
		private DirectoryInformation _staticContentDirInfo { get; set; }

        /// <summary>
        /// The url that points to the root directory where the static contents are hosted.
        /// </summary>
        private Uri _staticContentUrl;

        /// <summary>
        /// Gets the static content URL.
        /// </summary>
        /// <value>
        /// The static content URL.
        /// </value>
        public Uri StaticContentUrl
        {
            get
            {
                return this._staticContentUrl;
            }
        }

        /// <summary>
        /// A private field reference to the root directory information.
        /// </summary>
        private DirectoryInformation _dirInfo;

        /// <summary>
        /// A dictionary that contains the normalized static content path as the key and a value 
        /// that represents the versioned url of the normalized key.
        /// </summary>
        private Dictionary<string, string> _staticContentDictionary = new Dictionary<string, string>();		

        /// <summary>
        /// Initializes a new instance of the <see cref="StaticContentHelper"/> class.
        /// </summary>
        /// <param name="staticContentUrl">The absolute url to the static content files relative 
        /// to root of the application e.g: /StaticContent/</param>
        /// <param name="dirInfo">The directory information that should be used to create 
        /// the internal memory structure that holds all the static content urls.</param>
        public StaticContentHelper(string staticContentUrl, DirectoryInformation dirInfo)
        {
            if (String.IsNullOrEmpty(staticContentUrl))
            {
                throw ExceptionsHelper.GetStringArgumentException("staticContentUrl", staticContentUrl);
            }

            // The base URL is set before the directory information because SetDirectoryInformation
            // builds every versioned URL from it.
            SetContentAppUrl(staticContentUrl);

            if (dirInfo == null)
            {
                throw new ArgumentNullException("dirInfo");
            }

            SetResetStaticContentInfo(dirInfo);
            SetDirectoryInformation(dirInfo);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StaticContentHelper"/> class.
        /// </summary>
        /// <param name="staticContentUrl">The absolute url to the static content files relative 
        /// to root of the application e.g: /StaticContent/</param>
        /// <param name="dirInfoFilePath">The directory information path that contains all
        /// information about all the files (and all their version info) that should be included in this helper.</param>
        public StaticContentHelper(string staticContentUrl, string dirInfoFilePath)
        {
            if (String.IsNullOrEmpty(staticContentUrl))
            {
                throw ExceptionsHelper.GetStringArgumentException("staticContentUrl", staticContentUrl);
            }

            SetContentAppUrl(staticContentUrl);

            if (String.IsNullOrEmpty(dirInfoFilePath))
            {
                throw ExceptionsHelper.GetStringArgumentException("dirInfoFilePath", dirInfoFilePath);
            }

            if (!File.Exists(dirInfoFilePath))
            {
                throw new FileNotFoundException("The directory information file \"" + 
                    dirInfoFilePath + "\" does not exist!");
            }
            
            SetResetStaticContentInfo(DirectoryInformation.Deserialize(dirInfoFilePath));
            // This must run after SetResetStaticContentInfo, which is what stores the deserialized
            // information in _staticContentDirInfo.
            SetDirectoryInformation(this._staticContentDirInfo);
        }

		/// <summary>
		/// Sets the reset static content information.
		/// Reason for existance: The date is stored in UTC format and this method gets the UTC date and computes it with the
		/// CommonSettings.StaticContentResetHour to generate one that will be used to compare later on when the reseting of the content 
		/// should be used. Everytime this date passes, with in the next day the content will be rebuilded (reset)
		/// 
		/// </summary>
		/// <param name="directoryInformation">The directory information.</param>
		private void SetResetStaticContentInfo(DirectoryInformation directoryInformation, bool incrementDay = false)
		{
			/* When the incremeter is added the date computed so the reset can only be made the next day.
			 Reason for existance: There are many calls to the client that uses the GetFileUrlImplementation method, and the
			 only one that should reset the content is the one passed the initial date that marked the dificit 
			 */
			DateTime date = incrementDay ? DateTime.UtcNow.AddDays(1) : DateTime.UtcNow;

			// The schedule is today's (or tomorrow's) date at
			// CommonSettings.StaticContentResetHour in UTC, e.g. 2 makes 02:00 UTC; if that hour
			// has already passed today, the first GetFileUrl call rebuilds at once.
			this._resetStaticContentSchedule = new DateTime(date.Year, date.Month, date.Day, CommonSettings.StaticContentResetHour, 0, 0);
			this._staticContentDirInfo = directoryInformation;
		}

        /// <summary>
        /// Sets the directory information.
        /// </summary>
        /// <param name="dirInfo">The directory information.</param>
        private void SetDirectoryInformation(DirectoryInformation dirInfo)
        {
			// A fresh dictionary is built and stored after filling, so a rebuild drops entries
			// for files no longer listed.
			var dictionary = new Dictionary<string, string>();
            this._dirInfo = dirInfo;
            if (this._dirInfo.Files != null)
            {
                foreach (var file in this._dirInfo.Files)
                {
                    if (String.IsNullOrEmpty(file.Version))
                    {
                        throw new ArgumentException("The file \"" + file.Name + 
                            "\" information does not have the version value!");
                    }

					// Names must not start with a slash or backslash; a rooted name would make the
					// Uri below resolve from the host root instead of the static content URL.
					if (!Regex.IsMatch(file.Name, FILE_INFORMATION_NAME_REGEX))
					{
						throw new InvalidStringException(string.Format("file \"{0}\" name", file.Name), file.Name, FILE_INFORMATION_NAME_REGEX);
					}

                    // The normalized name is also written back to the file entry, so later
                    // rebuilds see backslash-style names on Windows.
                    string name = file.Name = file.Name.Replace('/', Path.DirectorySeparatorChar);
                    // For URL "/StaticContent/", name "css\site.css" and version 3, the value is
                    // the base joined with "css\site.css_v3".
                    string versionUrl = new Uri(this._staticContentUrl, 
                        String.Format("{0}_v{1}", name, file.Version)).ToString();
                    // Keys are lower-cased so lookups ignore case; a duplicate name after
                    // normalizing throws from Add.
                    dictionary.Add(name.ToLower(), versionUrl);
                }
            }
            this._staticContentDictionary = dictionary;
        }

        /// <summary>
        /// Sets the content app URL.
        /// </summary>
        /// <param name="staticContentUrl">The static content URL.</param>
        private void SetContentAppUrl(string staticContentUrl)
        {
            // Without the trailing slash, Uri joining would replace the last path segment instead
            // of appending below it.
            if (!staticContentUrl.EndsWith("/"))
            {
                staticContentUrl += "/";
            }
            this._staticContentUrl = new Uri(staticContentUrl);
        }

        /// <summary>
        /// Gets the URL of the file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        public string GetFileUrl(string filePath)
        {
			// The cheap check outside the lock keeps the common path lock-free; the rebuild only
			// runs after the scheduled UTC time.
			if (DateTime.UtcNow > this._resetStaticContentSchedule)
			{
				lock (this._staticContentDictionary) //in theory it would be enough but to make sure only one thread builds the renaming of files at a time it was added a lock
				{
					// Checked again inside the lock so threads that waited do not rebuild a second
					// time once the schedule has moved to the next day.
					if (DateTime.UtcNow > this._resetStaticContentSchedule)
					{//locking maximizes the probability that only one thread is processing the analysis by checking within the lock zone
						// Passing true pushes the next reset to tomorrow at the reset hour.
						SetResetStaticContentInfo(this._staticContentDirInfo, true);
						SetDirectoryInformation(this._staticContentDirInfo);
					}
				}
			}
			
			if (String.IsNullOrEmpty(filePath))
            {
                throw ExceptionsHelper.GetStringArgumentException("filePath", filePath);
            }
            return GetFileUrlImplementation(filePath);
        }

        /// <summary>
        /// A private method that is called by the public GetFileUrl method and the GetSkinFileUrl method(s).
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        private string GetFileUrlImplementation(string filePath)
        {
            string staticContentValue = null;
            
            // Lookup applies the same normalization as the keys: forward slashes to the platform
            // separator, then lower case.
            if (!this._staticContentDictionary.TryGetValue(filePath.Replace('/', Path.DirectorySeparatorChar).ToLower(), out staticContentValue))
            {
                // Unknown files give null rather than an exception.
                return null;
            }
            return staticContentValue;            
        }

        /// <summary>
        /// Gets the url of the skinned file.
        /// </summary>
        /// <param name="skinName">Name of the skin.</param>
        /// <param name="filePath">The file path of the file.</param>
        /// <returns>
        /// Returns the url of the skinned file.
        /// </returns>
        public string GetSkinFileUrl(string skinName, string filePath)
        {
            if (String.IsNullOrEmpty(skinName))
            {
                throw ExceptionsHelper.GetStringArgumentException("skinName", skinName);
            }

            if (String.IsNullOrEmpty(filePath))
            {
                throw ExceptionsHelper.GetStringArgumentException("filePath", filePath);
            }
            // Skin files are looked up under "Skins\<skin>\<path>"; this path does not run the
            // daily reset check.
            return GetFileUrlImplementation(Path.Combine("Skins", skinName, filePath));

        }
    }
}
