/*
 * Archives files on configured storage resources, some of them flagged as Azure, and keeps one
 * database record per file naming the resource that holds it. Writes pick their destination from
 * the adapter configuration for the current AdapterType, using the first rule that has not yet
 * expired. Reads, deletes and hashes find the file through its existing record, or through a
 * fallback storage named in the application settings. ResourcesManagementConf and AdapterType must
 * be set first. Each lookup by file also stores, in instance fields, whether the file sits on an
 * Azure resource, and Retrieve and the hash and size methods read those fields straight after;
 * most failures are logged and returned as false or null.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Helpers;
using IAdapter;
using IAdapter.Configurations;
using System.Configuration;
using System.Collections.Generic;
using AlneDex.Archive.Azure.Storage;

namespace FileAdapter
{
    /// <summary>
    /// Every configuration and record lookup filters by _adapterType, so an instance works against
    /// one adapter type at a time.
    /// </summary>
    public class FileAdapter : IAdapterInterface
    {
        /// <summary>
        /// Compared against a resource's Mode after trimming and upper-casing, so " azure " also
        /// counts as Azure mode.
        /// </summary>
        private const string AZURE_MODE = "AZURE";
        /// <summary>
        /// Alias from the latest record lookup in GetFileStorageBasePath; Retrieve passes it to
        /// GeStorageFolder to name the Azure folder it downloads from.
        /// </summary>
        private string _resourceAliasOnFileMap = "";

        private bool _alwaysOverride;
        private FolderPathTypeEnum _adapterType;
        /// <summary>
        /// Set by the same lookup; true when the record's resource is in Azure mode. Both fields
        /// hold only the latest lookup's result on this instance, so they are read right after the
        /// call that sets them.
        /// </summary>
        private bool _fileIsInAzure;
        /// <summary>
        /// Tree of adapter configurations, rules, storage resources and folder paths; nearly every
        /// method dereferences it without a null check, so it has to be assigned before use.
        /// </summary>
        private StorageResourcesManagement _resourcesManagementConf;
        public StorageResourcesManagement ResourcesManagementConf
        {
            get { return _resourcesManagementConf; }
            set { _resourcesManagementConf = value; }
        }

        /// <summary>
        /// Resolves the main resource the same way GetStoragePath does: the configuration entry for
        /// the adapter type, then its first rule whose ExpireDate is still after the current UTC
        /// time, then the resource whose alias matches that rule's MainStorageResource. With rules
        /// ordered [already expired, valid for "A", valid for "B"], resource "A" is chosen, because
        /// Find returns the first match in list order.
        /// </summary>
        private StorageResource GetCurrentlyStorageResource()
        {
            var fileAdapterConfiguration = _resourcesManagementConf.AdaptersConfiguration.FileAdapterConfiguration.Find(ac => ac.Type.ToString().Equals(_adapterType.ToString()));
            var storeRule = fileAdapterConfiguration.Rules.Find(r => r.ExpireDate > DateTime.UtcNow);

            return _resourcesManagementConf.StorageResources.Find(sr => sr.Alias.Equals(storeRule.MainStorageResource));
        }

        /// <summary>
        /// A resource with no Mode is treated as having an empty one, which StorageModeIsAzure
        /// reads as not Azure.
        /// </summary>
        private string GetStorageMode(StorageResource storeResource)
        {
            if (storeResource.Mode != null)
                return storeResource.Mode;
            return string.Empty;
        }

        private bool StorageModeIsAzure(StorageResource storeResource)
        {
            return GetStorageMode(storeResource).Trim().ToUpper().Equals(AZURE_MODE);
        }

        /// <summary>
        /// Stores the record's alias, and whether its resource is in Azure mode, in the two
        /// instance fields that Retrieve and GetValidStorePath read afterwards.
        /// </summary>
        private void VerifyFileMapAliasIsAzure(ArchiveFileResourceMap fileMap)
        {
            _resourceAliasOnFileMap = fileMap.Alias;
            var storeResource = _resourcesManagementConf.StorageResources.Find(sr => sr.Alias.Equals(_resourceAliasOnFileMap));
            bool fileInAzure = StorageModeIsAzure(storeResource);
            _fileIsInAzure = fileInAzure;
        }

        #region Main Path Methods
        /// <summary>
        /// Global temporary path where files exist before archive processing begins
        /// </summary>
        public string TempPath
        {
            get
            {
                // Picks the rule the same way as GetStoragePath and returns that rule's temporary
                // location, or the "Repository" setting when the rule names no temporary resource.
                if (_resourcesManagementConf != null)
                {
                    var fileAdapterConfiguration = _resourcesManagementConf.AdaptersConfiguration.FileAdapterConfiguration.Find(ac => ac.Type.ToString().Equals(_adapterType.ToString()));
                    var storeRule = fileAdapterConfiguration.Rules.Find(r => r.ExpireDate > DateTime.Now);

                    return GetTempStoragePath(storeRule);
                }

                throw new Exception($"File adapter \"{_adapterType.ToString()}\" Missing resources configuration file.");
            }
        }
        /// <summary>
        /// Global archive path where files are stored on the archive service
        /// </summary>
        public string StorePath
        {
            get
            {
                string savedInAlias;
                string tmpFolderPath;
                // The alias and temporary path outputs are discarded; only the main storage folder
                // of the current rule is returned.
                return GetStoragePath(out savedInAlias, out tmpFolderPath);
            }
        }

        /// <summary>
        /// Global archive type in charge of the storing the files
        /// </summary>
        public FolderPathTypeEnum AdapterType
        {
            get { return _adapterType; }
            set { _adapterType = value; }
        }
        #endregion

        /// <summary>
        /// Archive file replacement mode
        /// <para>Defines weather a file should be replaced if exists</para>
        /// </summary>
        public bool AlwaysOverride
        {
            // Read only in the file-system branch of Store(file, path, overwrite), where it forces
            // a copy over an existing non-empty target.
            get { return _alwaysOverride; }
            set { _alwaysOverride = value; }
        }

        /// <summary>
        /// Appends a byte array data do an existent archived file
        /// </summary>
        /// <param name="file">File ID</param>
        /// <param name="path">Path containing the file</param>
        /// <param name="data">Data stream to append</param>
        /// <returns>Boleean representing the operation result</returns>
        public bool Append(string file, string path, byte[] data)
        {
            var result = false;
            FileStream fileStream = null;

            try
            {
                var fileStoragePath = GetFileStorageBasePath(file, path);
                var filePath = BuildStoragePath(fileStoragePath, path, file);
                // The folder is base + path joined by plain concatenation, so a non-empty path
                // must end with a separator.
                DirectoryInfo directory = new DirectoryInfo(fileStoragePath + path);

                if (!directory.Exists)
                    directory.Create();

                var fStream = new FileInfo(filePath);

                if (!fStream.Exists)
                {
                    // OpenWrite on a missing file creates it at position 0, so data becomes the
                    // whole content.
                    fileStream = fStream.OpenWrite();
                    fileStream.Write(data, 0, data.Length);
                }
                else
                {
                    // FileMode.Append starts the stream at the end, so the earlier content is
                    // kept.
                    fileStream = fStream.Open(FileMode.Append, FileAccess.Write, FileShare.Write);
                    fileStream.Write(data, 0, data.Length);
                }

                result = true;
            }
            catch (Exception exception)
            {
                LogHelper.Instance.Error(exception);
            }
            finally
            {
                // Closing in finally releases the handle even when Write throws.
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Creates a file in the storing resource
        /// </summary>
        /// <param name="file">File ID</param>
        /// <param name="path">Path containing the file</param>
        /// <param name="data">Data stream to append</param>
        /// <returns>Boleean representing the operation result</returns>
        public bool Store(string file, string path, byte[] data)
        {
            var result = false;

            // FileExists also deletes a record whose file is missing or empty, so such a file is
            // written again below.
            if (FileExists(file, path))
            {
                return true;
            }


            string tmpPath;
            // Called outside the try, so a configuration error here reaches the caller instead of
            // being logged.
            string fileStoragePath = GetStoragePath(out string savedInAlias, out tmpPath);

            DirectoryInfo destinationPath = null;
            bool destinationPathExists = false;
            try
            {
                var filePath = BuildStoragePath(fileStoragePath, path, file);
                destinationPath = new DirectoryInfo(fileStoragePath + path);
                // Captured before Create so the log message shows whether the folder existed to
                // begin with.
                destinationPathExists = destinationPath.Exists;

                if (!destinationPath.Exists)
                    destinationPath.Create();

                // WriteAllBytes creates the file, or truncates one that exists.
                File.WriteAllBytes(filePath, data);

                // Saves the current rule's alias, so later reads find the file on this resource
                // even after the rule expires.
                result = CreateArchiveFileMap(file, savedInAlias) != null;
            }
            catch (Exception exception)
            {
                var errorMessage = $"FileAdapter exception. Method: {"Store(string file, string path, byte[] data)"}; File: {file}; Location {_adapterType.ToString()}; Destination path: {(destinationPath != null ? destinationPath.FullName : "Unable to get directory info")}[{(destinationPathExists ? "FOUND" : "NOT FOUND")}];";
                LogHelper.Instance.Error(new Exception(errorMessage, exception));
            }

            return result;
        }

        /// <summary>
        /// Creates a file in the storing resource 
        /// </summary>
        /// <param name="file">File name</param>
        /// <returns>Boleean representing the operation result</returns>
        public bool Store(string file)
        {
            // Takes the file from the temporary location into the root of the storage folder,
            // without overwriting.
            return Store(file, "");
        }
        /// <summary>
        /// Creates a file in the storing resource 
        /// </summary>
        /// <param name="file">File name</param>
        /// <param name="path">Path containing the file</param>
        /// <returns>Boleean representing the operation result</returns>
        public bool Store(string file, string path)
        {
            // Never overwrites; a file that is already recorded and present returns true
            // unchanged.
            return Store(file, path, false);
        }
        /// <summary>
        /// Creates a file in the storing resource
        /// </summary>
        /// <param name="file">File name</param>
        /// <param name="path">Path containing the file</param>
        /// <param name="overwrite">Boolean that indicates if this method will overwrite an existing file or not</param>
        /// <returns>Boleean representing the operation result</returns>
        public bool Store(string file, string path, bool overwrite)
        {
            var result = false;
            string savedAlias = null;
            string tmpPath = null;
            string fileStoragePath = null;

            // Also returns the base folder of the existing copy, which becomes the destination
            // when overwriting.
            var exists = FileExists(file, out fileStoragePath, path);
            // For example, exists true and overwrite true reads the source from TempPath and keeps
            // the record; exists false and overwrite true takes the normal new-file path.
            var overwritePreviousExisting = exists && overwrite;

            if (exists && !overwrite)
            {
                return true;
            }

            if (!overwritePreviousExisting)
            {
                // Normal case
                fileStoragePath = GetStoragePath(out savedAlias, out tmpPath);
            }
            else
            {
                // File exists in archive and is being overwritten. Generate temporary path
                tmpPath = TempPath;
            }

            // The source is the temporary folder plus the file name, with no sub-path, even when
            // path is not empty.
            var origin = new FileInfo(tmpPath + file);
            FileStream tmpFileStream = null;
            FileStream streamToWriteInto = null;
            DirectoryInfo destinationPath = null;
            bool destinationPathExists = false;
            try
            {
                // Built before branching, so a location with dot-only segments raises
                // ArgumentException in both branches.
                var destinationFilePath = BuildStoragePath(fileStoragePath, path, file);
                // Whether to use Azure comes from the current rule's main resource, not from where
                // an existing copy is recorded.
                if (StorageModeIsAzure(GetCurrentlyStorageResource()))
                {
                    // Archive map is responsible for retrieving the correct resource. Therefore, 
                    // it's vital that it occurs only after storage rule and the correct storage resource are resolved.
                    var newFileResourceMap = CreateArchiveFileMap(file, savedAlias);
                    AzureStorageFileShareHelper.UploadFile(tmpPath + file, fileStoragePath, newFileResourceMap.FileId);
                    result = newFileResourceMap != null;
                }
                else
                {

                    destinationPath = new DirectoryInfo(fileStoragePath + path);
                    destinationPathExists = destinationPath.Exists;

                    if (!destinationPath.Exists)
                        destinationPath.Create();

                    var destination = new FileInfo(destinationFilePath);

                    // Copies when the target is missing or empty, or when AlwaysOverride or
                    // overwrite is set. An existing non-empty target with both flags false is left
                    // untouched, yet a new record is still created below.
                    if (!destination.Exists || destination.Length == 0 || AlwaysOverride || overwrite)
                    {
                        tmpFileStream = origin.OpenRead();
                        // FileMode.Create truncates an existing target, so a shorter source leaves
                        // no trailing old bytes.
                        streamToWriteInto = destination.Open(FileMode.Create, FileAccess.Write);
                        tmpFileStream.CopyTo(streamToWriteInto);
                    }

                    if (!overwritePreviousExisting)
                    {
                        result = CreateArchiveFileMap(file, savedAlias) != null;
                    }
                    else
                    {
                        // Overwriting keeps the existing record instead of adding a second one.
                        var fileResourceMap = ArchiveFileResourceMap.Repository.GetFileResouceMapByTypeAndFileId(_adapterType, file);
                        if (fileResourceMap != null)
                        {
                            // A record marked deletable is switched to not deletable once
                            // overwritten. Records with no value, or already false, are left
                            // alone, and result is true in each of these cases.
                            if (fileResourceMap.CanBeDeleted.HasValue)
                            {
                                if (fileResourceMap.CanBeDeleted.Value)
                                {
                                    fileResourceMap.CanBeDeleted = false;
                                    UpdateArchiveFileMap(fileResourceMap);
                                }
                            }
                        }
                        result = true;
                    }
                }
            }
            catch (Exception exception)
            {
                var errorMessage = $"FileAdapter exception. Method: {"Store(string file, string path, bool overwrite)"}; File: {file}; Location {_adapterType.ToString()}; Source path: {origin.FullName}[{(origin.Exists ? "FOUND" : "NOT FOUND")}] Destination path: {(destinationPath != null ? destinationPath.FullName : "Unable to get directory info")} [{(destinationPathExists ? "FOUND" : "NOT FOUND")}];";
                LogHelper.Instance.Error(new Exception(errorMessage, exception));
            }
            finally
            {
                // Both streams are closed here because CopyTo can throw after one or both have
                // opened.
                if (tmpFileStream != null)
                {
                    tmpFileStream.Close();
                    tmpFileStream = null;
                }
                if (streamToWriteInto != null)
                {
                    streamToWriteInto.Close();
                    streamToWriteInto = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Copies an existing file for another file
        /// </summary>
        /// <param name="file">File to copy from</param>
        /// <param name="newFile">The new copied file</param>
        /// <returns>Boleean representing the operation result</returns>
        public bool Copy(string file, string newFile, out string errorMessage)
        {
            var result = false;
            errorMessage = null;

            if (FileExists(newFile, ""))
            {
                return true;
            }
            FileInfo origin;
            FileStream originFileStream = null;
            FileStream destinationFileStream = null;

            try
            {
                var savedAlias = string.Empty;
                var tmpPath = string.Empty;
                var fileStoragePath = GetStoragePath(out savedAlias, out tmpPath);

                origin = new FileInfo(file);
                var destination = new FileInfo(BuildStoragePath(fileStoragePath, string.Empty, newFile));

                if (!destination.Exists || destination.Length == 0)
                {
                    originFileStream = origin.OpenRead();
                    // OpenWrite does not truncate, but this runs only for a missing or zero-length
                    // target, so no old bytes can remain.
                    destinationFileStream = destination.OpenWrite();
                    originFileStream.CopyTo(destinationFileStream);
                }

                result = CreateArchiveFileMap(newFile, savedAlias) != null;
            }
            catch (Exception exception)
            {
                errorMessage = $"File {(file != null ? file : "")} | New File {(newFile != null ? newFile : "")} | {exception.Message} | {exception.GetAllMessagesAndStackTrace()}";
                LogHelper.Instance.Error(exception);
            }
            finally
            {
                if (originFileStream != null)
                {
                    originFileStream.Close();
                    originFileStream = null;
                }
                if (destinationFileStream != null)
                {
                    destinationFileStream.Close();
                    destinationFileStream = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Moves a file to one of the resource's typed folders
        /// </summary>
        /// <param name="file">Path to the file</param>
        /// <param name="resource">Archive resource object relative to the file</param>
        /// <param name="destination">Destination resource's type folder</param>
        /// <returns>Boleean representing the operation result</returns>
        public bool Move(string file, ArchiveFileResourceMap resource, string destination, out string errorMessage, bool renameOnExistingFile = false, bool persistResource = false)
        {
            var result = false;
            errorMessage = null;

            try
            {
                var savedAlias = string.Empty;
                var tmpPath = string.Empty;
                var fileStoragePath = GetStoragePath(out savedAlias, out tmpPath);

                var origin = new FileInfo(file);
                var destinationFile = new FileInfo(BuildStoragePath(fileStoragePath, string.Empty, resource.FileId));

                if (!destinationFile.Exists)
                {
                    // MoveTo throws when the source is missing; the catch logs it and returns
                    // false with the exception text.
                    origin.MoveTo(destinationFile.FullName);
                    if (persistResource)
                        return UpdateArchiveFileMap(resource);
                    else
                        return true;
                }
                else
                {
                    if (renameOnExistingFile)
                    {
                        // The new name is base folder + FileId + "_" + current UTC time as
                        // yyyyMMdd_HHmmss. Nothing follows the stamp, so any extension inside
                        // FileId ends up before it.
                        destinationFile = new FileInfo(string.Format("{0}{1}_{2:yyyyMMdd_HHmmss}", fileStoragePath, resource.FileId, DateTime.UtcNow));
                        origin.MoveTo(destinationFile.FullName);
                        if (persistResource)
                            return UpdateArchiveFileMap(resource);
                        else
                            return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception exception)
            {
                errorMessage = exception.ToString();
                LogHelper.Instance.Error(exception);
            }

            return result;
        }

        /// <summary>
        /// Deletes a file from a resoource
        /// </summary>
        /// <param name="fileToDelete">File path</param>
        public void Delete(string fileToDelete)
        {
            Delete(fileToDelete, "");
        }
        /// <summary>
        /// Deletes a file from a resoource
        /// </summary>
        /// <param name="fileToDelete">File path</param>
        /// <param name="path">Path containing the file</param>
        public void Delete(string fileToDelete, string path)
        {
            try
            {
                var fileStoragePath = GetFileStorageBasePath(fileToDelete, path);
                var destination = new FileInfo(BuildStoragePath(fileStoragePath, path, fileToDelete));

                if (destination.Exists)
                {
                    destination.Delete();
                }

                // The record is removed even when the file was already missing from disk.
                DeleteArchiveFileMap(fileToDelete);
            }
            catch (Exception exception)
            {
                LogHelper.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Retrieves an archived file
        /// </summary>
        /// <param name="fileToRetrieve">File name to retrieve</param>
        /// <returns>File info of the archived file</returns>
        public FileInfo Retrieve(string fileToRetrieve)
        {
            var result = Retrieve(fileToRetrieve, "");
            return result;
        }

        /// <summary>
        /// Returns a FileInfo for the resolved location without checking that the file exists, so
        /// callers test Exists. When the record's resource is in Azure mode, the file is downloaded
        /// into that FileInfo's location from the Azure folder named by the record's alias. A
        /// failed lookup is logged and leaves result null.
        /// </summary>
        public FileInfo Retrieve(string fileToRetrieve, string path)
        {
            FileInfo result = null;

            try
            {
                // The inner call runs first and sets _fileIsInAzure, which GetValidStorePath then
                // reads. The "Repository" setting replaces the folder only when that folder is
                // missing locally and the resource is Azure.
                var fileStoragePath = GetValidStorePath(GetFileStorageBasePath(fileToRetrieve, path));

                result = new FileInfo(BuildStoragePath(fileStoragePath, path, fileToRetrieve));
            }
            catch (Exception exception)
            {
                var errorMessage = $"FileAdapter exception. Method: {"Retrieve(string fileToRetrieve, string path)"}; File: {fileToRetrieve}; Source path: {(result != null ? result.FullName : "Unable to get file info")}[{(result != null && result.Exists ? "FOUND" : "NOT FOUND")}]";
                LogHelper.Instance.Error(new Exception(errorMessage, exception));
            }
            if (_fileIsInAzure)
            {
                    AzureStorageFileShareHelper.DownloadFile(fileToRetrieve, GeStorageFolder(_resourceAliasOnFileMap), result);
            }

            return result;
        }

        /// <summary>
        /// Gets the file path based on the file storing structure
        /// </summary>
        /// <param name="fileToRetrieve">The File to Retrieve</param>
        /// <param name="path">The folder where it's supposed to be</param>
        /// <returns>A string containing the file's full path representation</returns>
        public string GetFilePath(string fileToRetrieve, string path)
        {
            string result = null;

            try
            {
                var fileStoragePath = GetFileStorageBasePath(fileToRetrieve, path);

                result = BuildStoragePath(fileStoragePath, path, fileToRetrieve);
            }
            catch (Exception exception)
            {
                LogHelper.Instance.Error(exception);
            }

            return result;
        }

        /// <summary>
        /// Determines whether the specified file exists
        /// </summary>
        /// <param name="fileToFind">File ID</param>
        /// <returns>Boolean representing the operation result</returns>
        public bool Exists(string fileToFind)
        {
            return Exists(fileToFind, "");
        }
        /// <summary>
        /// Goes through FileExists, so a record whose file is missing or empty is deleted as a side
        /// effect, and false is returned.
        /// </summary>
        public bool Exists(string fileToFind, string path)
        {
            return FileExists(fileToFind, path);
        }
        /// <summary>
        /// Gets the files MD5 Hash
        /// </summary>
        /// <param name="filename">file ID</param>
        /// <returns>MD5 Hash of the file</returns>
        public string GetMD5Hash(string filename)
        {
            return GetHash(filename, "MD5");
        }
        /// <summary>
        ///  Gets the SHA1 Hash
        /// </summary>
        /// <param name="filename">The file id</param>
        /// <returns>The SHA1 for the file</returns>
        public string GetSHA1Hash(string filename)
        {
            return GetHash(filename, "SHA1");
        }

        /// <summary>
        /// If the store path doesn't exist and the file is in Azure returns the Repository Store Path
        /// </summary>
        /// <param name="storePath">Store path of the file</param>
        /// <returns>Valid store path</returns>
        private string GetValidStorePath(string storePath)
        {
            if (!Directory.Exists(storePath) && _fileIsInAzure)
                return ConfigurationManager.AppSettings["Repository"];

            return storePath;
        }

        /// <summary>
        /// hashType is an algorithm name passed to HashAlgorithm.Create. The whole file is streamed
        /// through the hash. Nothing is caught here, so a missing file or an unresolved location
        /// throws to the caller.
        /// </summary>
        private string GetHash(string filename, string hashType)
        {
            string hash = null;
            var storeLocation = GetValidStorePath(GetFileStorageBasePath(filename, ""));

            using (var fab = HashAlgorithm.Create(hashType))
            {
                using (var fs = File.OpenRead(BuildStoragePath(storeLocation, string.Empty, filename)))
                {
                    hash = Convert.ToBase64String(fab.ComputeHash(fs));
                }
            }
            return hash;
        }

        /// <summary>
        /// Gets the file size of a certain file
        /// </summary>
        public long GetSize(string filename)
        {
            long fileSize = 0;

            var storeLocation = GetValidStorePath(GetFileStorageBasePath(filename, ""));
            var currentFileInfo = new FileInfo(BuildStoragePath(storeLocation, string.Empty, filename));
            fileSize = currentFileInfo.Length;

            return fileSize;
        }

        #region Resource Path Methods


        /// <summary>
        /// The temporary location is the temporary resource's Path plus its TempFileAdapter folder.
        /// With a null rule, or no temporary resource named, the "Repository" setting is returned
        /// as it is, with no adapter folder appended.
        /// </summary>
        private string GetTempStoragePath(FileAdapterConfigurationRule storeRule)
        {
            if (storeRule != null && !string.IsNullOrEmpty(storeRule.TemporaryStorageResource))
            {
                var storageResourceConfiguration = _resourcesManagementConf.StorageResources.Find(r => r.Alias.Equals(storeRule.TemporaryStorageResource));
                return storageResourceConfiguration.Path + GeStorageFolder(storeRule.TemporaryStorageResource, true);
            }

            return ConfigurationManager.AppSettings["Repository"];
        }

        /// <summary>
        /// Picks the folder for the adapter type, or for TempFileAdapter when temporaryPath is set,
        /// from the resource's own FolderPath list first. It falls back to the global FoldersPath
        /// list when the resource lists none or none match. For example, if resource "A" lists only
        /// another adapter type's folder, the global entry for this type is used.
        /// </summary>
        private string GeStorageFolder(string resourceAlias, bool temporaryPath = false)
        {
            var storageResourceConfiguration = _resourcesManagementConf.StorageResources.Find(r => r.Alias.Equals(resourceAlias));
            FolderPath folderPathConfiguration = null;
            if (storageResourceConfiguration.FolderPath != null && storageResourceConfiguration.FolderPath.Count > 0)
                folderPathConfiguration = storageResourceConfiguration.FolderPath.Find(f => f.Type.ToString().Equals(temporaryPath ? IAdapter.Configurations.AdapterType.TempFileAdapter.ToString() : _adapterType.ToString()));
            if (folderPathConfiguration == null)
                folderPathConfiguration = _resourcesManagementConf.FoldersPath.Find(f => f.Type.ToString().Equals(temporaryPath ? IAdapter.Configurations.AdapterType.TempFileAdapter.ToString() : _adapterType.ToString()));

            return folderPathConfiguration.Path;
        }

        #endregion

        #region IO Methods
        /// <summary>
        /// Joins base, sub-path and file name by plain concatenation with no separators added, so
        /// the base and any non-empty path must end in one. First, path + file is split on either
        /// separator, and any segment that is only two or more dots after trimming spaces rejects
        /// the whole location. For path "in/" and file "../x.pdf" the segments are "in", "..",
        /// "x.pdf", and ".." throws ArgumentException; "." or "a..b" passes.
        /// </summary>
        private static string BuildStoragePath(string basePath, string path, string file)
        {
            var relative = (path ?? string.Empty) + (file ?? string.Empty);
            foreach (var segment in relative.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar))
            {
                var trimmed = segment.Trim();
                if (trimmed.Length >= 2 && trimmed.Trim('.').Length == 0)
                    throw new ArgumentException($"Invalid file location \"{relative}\".");
            }

            return basePath + path + file;
        }

        /// <summary>
        /// Form that discards the base folder.
        /// </summary>
        private bool FileExists(string file, string path = "")
        {
            return FileExists(file, out _, path);
        }

        /// <summary>
        /// Looks up the record for the adapter type and file, falling back to CheckInitialStorage,
        /// which may create one. A file counts as existing only when it is on disk and longer than
        /// zero bytes; otherwise its record is deleted, so the next Store writes it again.
        /// fileBasePath is the record's base folder when the result is true, and null otherwise.
        /// </summary>
        private bool FileExists(string file, out string fileBasePath, string path = "")
        {
            var fileResourceMap = ArchiveFileResourceMap.Repository.GetFileResouceMapByTypeAndFileId(_adapterType, file);

            if (fileResourceMap == null)
            {
                //if not found, check initial storage
                fileResourceMap = CheckInitialStorage(file, path);
            }

            if (fileResourceMap != null)
            {
                fileBasePath = GetFileStorageBasePath(fileResourceMap);
                var destination = new FileInfo(fileBasePath + path + file);

                if (destination.Exists && destination.Length > 0)
                {
                    return true;
                }
                else
                {
                    //delete archivefilemap object, because the file is not existing in file system
                    DeleteArchiveFileMap(fileResourceMap);

                    fileBasePath = null;
                    return false;
                }
            }
            else
            {
                fileBasePath = null;
                return false;
            }
        }

        /// <summary>
        /// Retrieves the base global folder where files are stored and the temp folder for the adapter type
        /// </summary>
        /// <param name="storageAlias">Out parameter set with the alias of the storage resource</param>
        /// <param name="tempPath">Out parameter set with a valid path where a file can be safely stored</param>
        /// <returns>Global folder base path</returns>
        private string GetStoragePath(out string storageAlias, out string tempPath)
        {
            if (_resourcesManagementConf != null)
            {
                var fileAdapterConfiguration = _resourcesManagementConf.AdaptersConfiguration.FileAdapterConfiguration.Find(ac => ac.Type.ToString().Equals(_adapterType.ToString()));
                var storeRule = fileAdapterConfiguration.Rules.Find(r => r.ExpireDate > DateTime.UtcNow);

                // The chained assignment copies the alias into a local because C# lambdas cannot
                // capture out parameters, and the Find below needs it.
                var storeRuleResourceAlias = storageAlias = storeRule.MainStorageResource;
                var storeResourcePath = _resourcesManagementConf.StorageResources.Find(sr => sr.Alias.Equals(storeRuleResourceAlias)).Path;
                tempPath = GetTempStoragePath(storeRule);

                return storeResourcePath + GeStorageFolder(storageAlias);
            }

            throw new Exception("Missing resources configuration file.");
        }

        /// <summary>
        /// Retrieves the base folder of the specified file
        /// </summary>
        /// <param name="file">File ID</param>
        /// <param name="path">Path containing the file</param>
        /// <returns>Path base folder path</returns>
        private string GetFileStorageBasePath(string file, string path)
        {
            var fileResourceMap = ArchiveFileResourceMap.Repository.GetFileResouceMapByTypeAndFileId(_adapterType, file);

            if (fileResourceMap == null)
            {
                //if not found, check initial storage
                fileResourceMap = CheckInitialStorage(file, path);
            }

            if (fileResourceMap != null)
            {
                VerifyFileMapAliasIsAzure(fileResourceMap);
                return GetFileStorageBasePath(fileResourceMap);
            }

            var exception = new Exception($"File adapter \"{_adapterType.ToString()}\" could not find solicited file \"{file}\".");
            throw exception;
        }

        /// <summary>
        /// The base folder comes from the record's alias: resource Path plus the folder for the
        /// adapter type. An Azure-mode resource with no Path uses the "Repository" setting instead;
        /// a non-Azure resource with no Path yields only the folder part.
        /// </summary>
        private string GetFileStorageBasePath(ArchiveFileResourceMap fileMap, bool temporaryPath = false)
        {
            var storeRuleResourceAlias = fileMap.Alias;
            var storeResource = _resourcesManagementConf.StorageResources.Find(sr => sr.Alias.Equals(storeRuleResourceAlias));
            var storeResourcePath = storeResource.Path;

            if (string.IsNullOrEmpty(storeResourcePath) && StorageModeIsAzure(storeResource))
            {
                storeResourcePath = ConfigurationManager.AppSettings["Repository"];
            }

            return storeResourcePath + GeStorageFolder(storeRuleResourceAlias, temporaryPath);
        }

        /// <summary>
        /// Creates the file resource mapping DB set for future retrieving 
        /// </summary>
        private ArchiveFileResourceMap CreateArchiveFileMap(string file, string alias)
        {
            ArchiveFileResourceMap fileResourceMap = null;

            try
            {
                const string TransactionName = "AlneDex.Services.Archive.ArchiveService.FileAdapter.CreateArchiveFileMap";

                using (var bt = new Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(TransactionName,
                    new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo()
                    {
                        ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                        ClientApplicationDateTime = DateTime.UtcNow
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo()
                    {
                        ResponsibleUser = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode,
                        LoggedCompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo()
                    {
                        DocumentIdentifier = file
                    }, false))
                {
                    fileResourceMap = new ArchiveFileResourceMap()
                    {
                        FolderPath = _adapterType,
                        FileId = file,
                        Alias = alias,
                        DateCreated = DateTime.UtcNow,
                        CanBeDeleted = _adapterType == FolderPathTypeEnum.TempFileAdapter || _adapterType == FolderPathTypeEnum.IncomingFileAdapter
                    };

                    fileResourceMap.Persist();

                    // Reached only after Persist returns, so the flag keeps its default when
                    // persisting throws.
                    bt.ShouldCreateLog = false;
                }
            }
            catch (Exception exception)
            {
                var error = new Exception($"File adapter \"{_adapterType.ToString()}\" was unable to persist file \"{file}\" mapping in the DB.", exception);
                LogHelper.Instance.Error(error);
                fileResourceMap = null;
            }

            return fileResourceMap;
        }

        /// <summary>
        /// Saves the record as it stands inside a business transaction; any exception is logged and
        /// reported as false.
        /// </summary>
        private bool UpdateArchiveFileMap(ArchiveFileResourceMap resource)
        {
            try
            {
                const string TransactionName = "AlneDex.Services.Archive.ArchiveService.FileAdapter.UpdateArchiveFileMap";

                using (var bt = new Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(TransactionName,
                    new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo()
                    {
                        ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                        ClientApplicationDateTime = DateTime.UtcNow
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo()
                    {
                        ResponsibleUser = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode,
                        LoggedCompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo()
                    {
                        DocumentIdentifier = resource.FileId
                    }, false))
                {
                    resource.Persist();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Instance.Error(exception);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks the record up again by adapter type and file and deletes it when found. A missing
        /// record still counts as success, so true only means no exception occurred.
        /// </summary>
        private bool DeleteArchiveFileMap(string file)
        {
            var result = false;

            try
            {
                const string TransactionName = "AlneDex.Services.Archive.ArchiveService.FileAdapter.DeleteArchiveFileMap";

                using (var bt = new Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(TransactionName,
                    new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo()
                    {
                        ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                        ClientApplicationDateTime = DateTime.UtcNow
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo()
                    {
                        ResponsibleUser = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode,
                        LoggedCompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo()
                    {
                        DocumentIdentifier = file
                    }, false))
                {
                    var fileResoruceMap = ArchiveFileResourceMap.Repository.GetFileResouceMapByTypeAndFileId(_adapterType, file);

                    if (fileResoruceMap != null)
                    {
                        ArchiveFileResourceMap.Repository.Delete(fileResoruceMap);
                    }
                }

                result = true;
            }
            catch (Exception exception)
            {
                var error = new Exception($"File adapter \"{_adapterType.ToString()}\" was unable to remove file \"{file}\" mapping from the DB.", exception);
                LogHelper.Instance.Error(error);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Deletes the given record object directly, without looking it up again.
        /// </summary>
        private bool DeleteArchiveFileMap(ArchiveFileResourceMap fileMap)
        {
            var result = false;

            try
            {
                const string TransactionName = "AlneDex.Services.Archive.ArchiveService.FileAdapter.DeleteArchiveFileMap";

                using (var bt = new Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(TransactionName,
                    new Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo()
                    {
                        ClientApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                        ClientApplicationDateTime = DateTime.UtcNow
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo()
                    {
                        ResponsibleUser = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode,
                        LoggedCompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode
                    }, new Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo()
                    {
                        DocumentIdentifier = fileMap.FileId
                    }, false))
                {
                    ArchiveFileResourceMap.Repository.Delete(fileMap);
                }

                result = true;
            }
            catch (Exception exception)
            {
                var error = new Exception($"File adapter \"{_adapterType.ToString()}\" was unable to remove file \"{fileMap.FileId}\" mapping from the DB.", exception);
                LogHelper.Instance.Error(error);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Checks if the file is present in the adapter's initially accepted storage
        /// </summary>
        private ArchiveFileResourceMap CheckInitialStorage(string fileId, string path)
        {
            ArchiveFileResourceMap fileResourceMap = null;

            if (ConfigurationManager.AppSettings["FallBackStorage"] != null) //only check if there is an initial storage setting
            {
                var fileAdapterConfiguration = _resourcesManagementConf.AdaptersConfiguration.FileAdapterConfiguration.Find(ac => ac.Type.ToString().Equals(_adapterType.ToString()));
                var initialstorageAlias = ConfigurationManager.AppSettings["FallBackStorage"];
                var storageResourceConfiguration = _resourcesManagementConf.StorageResources.Find(sr => sr.Alias.Equals(initialstorageAlias));
                FolderPath folderPathConfiguration = null;
                // The folder choice differs from GeStorageFolder. The global FoldersPath list is
                // used only when the resource has no FolderPath entries at all; if the resource
                // lists folders but none for this type, nothing is found and the check is skipped.
                if (storageResourceConfiguration.FolderPath != null && storageResourceConfiguration.FolderPath.Count > 0)
                    folderPathConfiguration = storageResourceConfiguration.FolderPath.Find(f => f.Type.ToString().Equals(_adapterType.ToString()));
                else if (_resourcesManagementConf.FoldersPath != null && _resourcesManagementConf.FoldersPath.Count > 0)
                    folderPathConfiguration = _resourcesManagementConf.FoldersPath.Find(f => f.Type.ToString().Equals(_adapterType.ToString()));


                if (folderPathConfiguration != null && File.Exists(storageResourceConfiguration.Path + folderPathConfiguration.Path + path + fileId))//if file is present in the initial storage
                {
                    fileResourceMap = CreateArchiveFileMap(fileId, initialstorageAlias); //save filemap with initial storage alias for future fetching
                }
            }

            return fileResourceMap;
        }
        #endregion

        /// <summary>
        /// Rewrites a stored text file so that xmlData is inserted just before its last line. It
        /// writes a ".temp" file beside the original, which then replaces it. For example, lines
        /// "&lt;root&gt;", "&lt;a/&gt;", "&lt;/root&gt;" become "&lt;root&gt;", "&lt;a/&gt;",
        /// xmlData, "&lt;/root&gt;". The file must already resolve through its record; errors are
        /// logged and give false.
        /// </summary>
        public bool StoreXmlData(string file, string xmlData)
        {
            var result = false;
            try
            {
                string fileStoragePath = GetFileStorageBasePath(file, string.Empty);
                string filePath = BuildStoragePath(fileStoragePath, string.Empty, file);
                string filePathTemp = filePath + ".temp";

                using (var reader = new StreamReader(filePath))
                {
                    using (var writer = new StreamWriter(filePathTemp))
                    {
                        // Each line is written only after the next one is read, so the last line
                        // read is held back until after xmlData. With a single line the loop is
                        // skipped and xmlData is written before that line.
                        var line = reader.ReadLine();

                        while (!reader.EndOfStream)
                        {
                            writer.WriteLine(line);
                            line = reader.ReadLine();
                        }

                        writer.WriteLine(xmlData);
                        writer.WriteLine(line);
                    }
                }

                // The original is replaced only after both using blocks have closed their streams,
                // since open handles would block the delete and the move.
                File.Delete(filePath);
                File.Move(filePathTemp, filePath);

                result = true;
            }
            catch (Exception exception)
            {
                LogHelper.Instance.Error(exception);
            }

            return result;
        }
    }
}
