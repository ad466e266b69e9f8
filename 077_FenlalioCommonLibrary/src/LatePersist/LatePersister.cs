namespace Fenlalio.CommonLibrary.LatePersist
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Diagnostics;
    using System.Transactions;

    /// <summary>
    /// Class to process late persistence
    /// </summary>
    public class LatePersister : Persister
    {
        #region Constants

        /// <summary>
        /// The extension for late persist files
        /// </summary>
        private const string EXTENSION = ".latepersist";

        /// <summary>
        /// The extension to mark a late persist file as error
        /// </summary>
        private const string EXTENSION_ERROR = ".nok";

        #endregion

        #region Instance members



        /// <summary>
        /// Creates a late persist file with the specified ILatePersistable object
        /// </summary>
        /// <param name="item">The object to be persisted</param>
        public override void AddSync(object item)
        {
            // A non-ILatePersistable item becomes null here, so Add throws ArgumentNullException
            // rather than writing a file.
            this.Add(item as ILatePersistable, null, null, null);
        }
        public override void AddSync(List<object> items)
        {

            // All items go into one file, so later processing treats them as a single unit: one
            // bad item makes the whole file fail.
            this.Add(new LatePersistableList(items), null, null, null);
        }

        /// <summary>
        /// Creates a late persist file with the specified ILatePersistable object
        /// </summary>
        /// <param name="obj">The object to be persisted</param>
        /// <param name="queueName">The queue name.</param>
        /// <param name="applicationName">The application name.</param>
        /// <param name="extension">The extension.</param>
        /// <exception cref="System.ArgumentNullException">obj - The specified object is null</exception>
        /// <exception cref="System.ArgumentException"></exception>
        public void Add(ILatePersistable obj, string queueName, string applicationName, string extension)
        {
            // raise an exception if the specified object is null
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // get the persistable entity id
            string latePersistId = obj.GetLatePersistId();

            // create the path
            string pathTmp = GetPath(latePersistId, applicationName, queueName);
            // The record is first written to the path without extension and only renamed to the
            // queued extension once complete, so GetFiles, which lists only that extension, never
            // picks up a half-written file.
            string path = pathTmp + (string.IsNullOrWhiteSpace(extension) ? EXTENSION : extension);

            // raise an exception if the file already exists
            if (File.Exists(pathTmp) || File.Exists(path))
            {
                // Both the temporary name and the queued name are checked, so an id that is
                // already queued is reported here before any file is written.
                throw new ArgumentException(string.Format("The object \"{0}\" was already added!", latePersistId));
            }

            // serialize the object into the tmp file
            using (var file = new FileStream(pathTmp, FileMode.Create))
            {
                obj.SerializeToBinary(file);
            }

            // rename file
            File.Move(pathTmp, path);
        }

      

        #endregion

        #region Static members

        /// <summary>
        /// Checks if a file exists for the specified id.
        /// </summary>
        /// <param name="latePersistableId">Identifier of the late persistable.</param>
        /// <returns></returns>
        public static bool Exists(string latePersistableId)
        {
            // Exists checks the path without any extension, so it finds only a file still being
            // written or one left behind by a failed write, not a queued file.
            return LatePersister.Exists(latePersistableId, null, null);
        }

        /// <summary>
        /// Checks if a file exists for the specified id.
        /// </summary>
        /// <param name="latePersistableId">Identifier of the late persistable.</param>
        /// <param name="applicationName">The application name.</param>
        /// <param name="queueName">The queue name.</param>
        /// <returns></returns>
        public static bool Exists(string latePersistableId, string applicationName, string queueName)
        {
            string path = GetPath(latePersistableId, applicationName, queueName);

            return File.Exists(path);
        }


        /// <summary>
        /// Gets all late persist entities
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<BaseEntity> GetAll()
        {
            // call override
            return LatePersister.GetAll(null, null);
        }

        /// <summary>
        /// Gets all late persist entities
        /// </summary>
        /// <param name="applicationName">The application name.</param>
        /// <param name="queueName">The queue name.</param>
        /// <returns></returns>
        public static IEnumerable<BaseEntity> GetAll(ApplicationNamesEnum? applicationName, string queueName)
        {
            // create the entities list
            CustomList<BaseEntity> entities = null;

            // get all files
            IEnumerable<FileInfo> files = LatePersister.GetFiles(applicationName, queueName);

            // Count() on the lazy enumeration walks the directory once, and the foreach walks it
            // again; files added or removed in between can make the two differ.
            if (files.Count() > 0)
            {
                entities = new CustomList<BaseEntity>();

                // loop files
                BaseEntity entity;

                foreach (FileInfo file in files)
                {
                    entity = null;

                    using (Stream stream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        entity = BaseEntityDeserializer.DeserializeFromBinary(stream);
                    }

                    entities.Add(entity);
                }
            }           

            // Returns null, not an empty list, when the folder holds no queued files.
            return entities;
        }

        /// <summary>
        /// Gets all late persist entities
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static IEnumerable<T> GetAll<T>()
            where T : ILatePersistable
        {
            // call override
            return LatePersister.GetAll<T>(null, null);
        }

        /// <summary>
        /// Gets all late persist entities
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="applicationName"></param>
        /// <param name="queueName"></param>
        /// <returns></returns>
        public static IEnumerable<T> GetAll<T>(ApplicationNamesEnum? applicationName, string queueName)
            where T : ILatePersistable
        {
            // create the entities list
            CustomList<BaseEntity> entities = null;

            // get all files
            IEnumerable<FileInfo> files = LatePersister.GetFiles(applicationName, queueName);

            if (files == null || files.Count() == 0)
            {
                // Unlike the non-generic GetAll, an empty folder gives an empty list here.
                return new CustomList<T>();
            }

            // deserialize all
            Dictionary<Type, CustomList<BaseEntity>> allItems = LatePersister.DeserializeAll(files);

            // Entities are keyed by their exact runtime type, so entities of a subclass of T are
            // not returned.
            if (!allItems.TryGetValue(typeof(T), out entities))
            {
                return new CustomList<T>();
            }

            return entities.Cast<T>();
        }

        /// <summary>
        /// Each file is deleted once its entities have been handed to the action; if reading the
        /// file or the action throws, the file is passed to TreatErrorFile and stays on disk.
        /// </summary>
        public static void ProcessAll<T>(ApplicationNamesEnum? p_applicationName, string p_queueName, Action<T> p_action)
            where T : ILatePersistable
        {
            if (p_action == null)
                throw new ArgumentNullException("p_action");

            // get all files
            IEnumerable<FileInfo> files = LatePersister.GetFiles(p_applicationName, p_queueName);

            if (files != null)
            {
                IEnumerable<object> items = null;
                BaseEntity baseEntity = null;

                foreach (FileInfo file in files)
                {
                    try
                    {
                        using (Stream stream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            baseEntity = BaseEntityDeserializer.DeserializeFromBinary(stream);
                        }

                        if (baseEntity != null)
                        {
                            // A file holds either a LatePersistableList written by AddSync(List)
                            // or a single entity; both are handled so that older single-entity
                            // files still process.
                            items = baseEntity as LatePersistableList != null ? ((LatePersistableList)baseEntity).List : null;

                            if (items != null)
                            {
                                foreach (var item in items)
                                {
                                    //need to do this because of retro-compatibility
                                    TryAndCallProcessAction<T>(item, p_action);
                                }
                            }
                            else
                            {
                                // Items that are not assignable to T are skipped silently, and
                                // their file is still deleted afterwards.
                                TryAndCallProcessAction<T>(baseEntity, p_action);
                            }
                        }

                        file.Delete();
                       
                    }
                    catch (Exception ex)
                    {
                        TreatErrorFile(ex, file);
                    }
                }
            }
        }

        private static void TreatErrorFile(Exception ex, FileInfo fileInfo)
        {
            LogHelper.Instance.Error(ex);

            //only update file extension if its older than 15 minutes
            var dateMin30Mins = DateTime.Now.Subtract(new TimeSpan(0, 15, 0));

            // A failing file younger than 15 minutes keeps its extension, so it is retried on the
            // next run; only older ones are taken out of the queue. The variable name says 30
            // minutes but the span is 15.
            if (fileInfo.CreationTime.CompareTo(dateMin30Mins) < 0)
            {
                // The .nok extension takes the file out of the "*.latepersist" listing, so it is
                // no longer retried.
                fileInfo.MoveTo(Path.ChangeExtension(fileInfo.FullName, LatePersister.EXTENSION_ERROR));
                // Refresh makes the FileInfo report the moved file, so the .err name below is
                // derived from the .nok path and sits next to it.
                fileInfo.Refresh();

                using (var fs = File.Create(Path.ChangeExtension(fileInfo.FullName, ".err")))
                {
                    var info = new UTF8Encoding(true).GetBytes(ex.GetAllMessagesAndStackTrace());
                    fs.Write(info, 0, info.Length);
                }
            }
        }

        private static void TryAndCallProcessAction<T>(object p_baseEntity, Action<T> p_action)
        {
            // The exact-type test in GetAll is not used here: anything assignable to T qualifies,
            // including subclasses.
            if (p_baseEntity != null && typeof(T).IsAssignableFrom(p_baseEntity.GetType()))
            {
                p_action.Invoke((T)p_baseEntity);
            }
        }

        /// <summary>
        /// Gets the entity associated with the specified late persist id
        /// </summary>
        /// <typeparam name="T">LatePersist entity type</typeparam>
        /// <param name="latePersistableId">The object late persist id</param>
        /// <returns></returns>
        public static T Get<T>(string latePersistableId)
            where T : IBaseEntity
        {
            return Get<T>(latePersistableId, null, null);
        }

        /// <summary>
        /// Gets the entity associated with the specified late persist id
        /// </summary>
        /// <typeparam name="T">LatePersist entity type</typeparam>
        /// <param name="latePersistableId">The late persistable id.</param>
        /// <param name="applicationName">The application name.</param>
        /// <param name="queueName">The queue name.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException"></exception>
        public static T Get<T>(string latePersistableId, string applicationName, string queueName)
            where T : IBaseEntity
        {
            T obj = default(T);

            // path to the file
            string path = GetPath(latePersistableId, applicationName, queueName) + EXTENSION;

            // Only files with the default extension are found; a file added with a custom
            // extension raises the exception below.
            if (File.Exists(path))
            {
                // read the entity from the file
                using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (BinaryReader reader = new BinaryReader(stream))
                    {
                        obj = BaseEntityDeserializer.DeserializeFromBinary<T>(reader);
                    }
                }
            }
            else
            {
                // raise an exception if the specified object is not in the late persist folder
                throw new ArgumentException(string.Format("Late persistable object with id \"{0}\" its not in late persist folder!", latePersistableId));
            }

            return obj;
        }

        /// <summary>
        /// Gets all the keys used to persist the entities.
        /// </summary>
        /// <returns></returns>
        public static string[] GetAllKeys()
        {
            return GetAllKeys(null, null);
        }

        /// <summary>
        /// Gets all the keys used to persist the entities.
        /// </summary>
        /// <param name="appName">Name of the application.</param>
        /// <param name="queueName">Name of the queue.</param>
        /// <returns></returns>
        public static string[] GetAllKeys(ApplicationNamesEnum? appName, string queueName)
        {
            //get all files
            IEnumerable<FileInfo> fileInfos = GetFiles(appName, queueName);
            // Keys are file names minus the extension, which is the late persist id given to Add.
            return fileInfos.Select(inFile => Path.GetFileNameWithoutExtension(inFile.FullName)).ToArray();
        }

        /// <summary>
        /// Persists this instance.
        /// </summary>
        /// <param name="appName">Application name</param>
        /// <param name="log">The log.</param>
        public static void Persist(ApplicationNamesEnum? appName, EventLog log)
        {
            LatePersister.Persist(applicationName: appName, queueName: null, eventLog: log, chunkSize: 4096);
        }

        /// <summary>
        /// Performs the persistence of the entities using the persisters
        /// </summary>
        /// <param name="applicationName">The application name.</param>
        /// <param name="queueName">The queue name.</param>
        /// <param name="eventLog">The log.</param>
        /// <param name="chunkSize">Size of the chunk.</param>
        public static void Persist(ApplicationNamesEnum? applicationName = null, string queueName = null, EventLog eventLog = null, int chunkSize = 4096)
        {
            try
            {
                // At most chunkSize files are handled per call; the rest wait for later calls.
                // Take is lazy, so the directory is listed again on every enumeration below.
                var fileInfos = GetFiles(applicationName, queueName).Take(chunkSize);
                if (fileInfos.Count() > 0)
                {
                    bool ok = Persist(fileInfos.ToArray(), eventLog);
                    // The batch failed as a whole, so each file is retried alone; a single-file
                    // failure goes to TreatErrorFile, which isolates the bad file from the good
                    // ones.
                    if (!ok)
                    {
                        //processa individualmente
                        foreach (var fileInfo in fileInfos)
                        {
                            // Files already moved to .nok during deserialization no longer exist
                            // and are skipped.
                            if (fileInfo.Exists)
                            {
                                Persist(new FileInfo[] { fileInfo }, eventLog);
                            }
                        }
                    }

                }
            }
            catch(Exception ex)
            {
                LogHelper.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Persists the specified files.
        /// </summary>
        /// <param name="files">The file information.</param>
        private static bool Persist(FileInfo[] files, EventLog eventLog)
        {
            try
            {
                // deserialize all
                var failedFiles = new List<FileInfo>();
                var allItems = LatePersister.DeserializeAll(files, eventLog, failedFiles);

                // All entity types are saved in one transaction, so a failure in any repository
                // rolls back the whole chunk and no file is deleted.
                using (TransactionScope transaction = BaseEntity.CreateTransactionScope())
                {
                    using (var bt = new LatePersisterBusinessTransaction
                        (new ApplicationInfo { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = DateTime.UtcNow },
                            SessionInfo.DefaultInstance, new ProcessInfo()))
                    {
                        foreach (var entities in allItems.Values)
                        {
                            // Each list holds entities of one runtime type, so the first one's
                            // repository is used for the whole list; lists are never empty because
                            // AddEntity creates them only when adding.
                            Repository repository = entities.First().GetRepository();
                            repository.Save(entities);
                        }
                        transaction.Complete();
                    }
                }

                // delete entity file
                foreach (FileInfo fileInfo in files)
                {
                    // Files are deleted only after the commit; a crash in between means the
                    // records are saved again on the next run. Files that failed to deserialize
                    // are kept.
                    if (!failedFiles.Contains(fileInfo))
                        fileInfo.Delete();
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
                try
                {
                    // Only a single-file batch marks its file as an error; a failing multi-file
                    // batch returns false, and the caller retries each file alone.
                    if (files.Length == 1)
                    {
                        var fileInfo = files.First();
                        // The FileInfo is re-created so TreatErrorFile works on a fresh instance;
                        // the original is mutated by MoveTo.
                        if (fileInfo.Exists)
                            TreatErrorFile(ex, new FileInfo(fileInfo.FullName));
                    }

                    return false;
                }
                catch (Exception exx)
                {
                    //log and proceed
                    Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(exx);
                    return false;
                }
            }
           
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the full path to the late persistable file.
        /// </summary>
        /// <param name="latePersistId">The late persist id.</param>
        /// <param name="queueName">Name of the queue.</param>
        /// <returns></returns>
        private static string GetPath(string latePersistId, string queueName)
        {
            return GetPath(latePersistId, null, queueName);
        }

        /// <summary>
        /// Gets the full path to the late persistable file.
        /// </summary>
        /// <param name="latePersistId">The late persist id.</param>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="queueName">Name of the queue.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">Base Late persist folder path was not found on the application configuration file!</exception>
        private static string GetPath(string latePersistId, string applicationName, string queueName)
        {
            string folderPath = Persister.LatePersistFolder;

            // Without an application name, the configured default folder is used; with one, the
            // folder is a subfolder of the base folder named after the application.
            if (string.IsNullOrEmpty(applicationName) == false)
            {
                if (Persister.BaseLatePersistFolder == null)
                {
                    throw new ArgumentException("Base Late persist folder path was not found on the application configuration file!");
                }

                folderPath = Path.Combine(Persister.BaseLatePersistFolder, applicationName);
            }

            if (string.IsNullOrEmpty(queueName) == false)
            {
                folderPath = Path.Combine(folderPath, queueName);
            }

            // Creates the queue folder on first use, so Add and the readers never fail on a
            // missing directory.
            if (Directory.Exists(folderPath) == false)
            {
                Directory.CreateDirectory(folderPath);
            }

            return Path.Combine(folderPath, latePersistId);
        }

        /// <summary>
        /// Gets the files.
        /// </summary>
        /// <param name="applicationName">Name of the application.</param>
        /// <param name="queueName">Name of the queue.</param>
        /// <returns></returns>
        private static IEnumerable<FileInfo> GetFiles(ApplicationNamesEnum? applicationName, string queueName)
        {
            string folderPath = Persister.LatePersistFolder;

            if (applicationName.HasValue)
            {
                if (Persister.BaseLatePersistFolder == null)
                {
                    throw new ArgumentException("Base Late persist folder path was not found on the application configuration file!");
                }

                // The enum member name is used as the folder name, so it has to match the string
                // name given to Add for the same application.
                folderPath = Path.Combine(Persister.BaseLatePersistFolder, applicationName.ToString());
            }

            if (string.IsNullOrEmpty(queueName) == false)
            {
                folderPath = Path.Combine(folderPath, queueName);
            }

            if (Directory.Exists(folderPath) == false)
            {
                Directory.CreateDirectory(folderPath);
            }

            DirectoryInfo directory = new DirectoryInfo(folderPath);
            return directory.EnumerateFiles("*" + LatePersister.EXTENSION);
        }

        /// <summary>
        /// Deserializes all binary files into entities of belonging to customList, using type as key
        /// </summary>
        /// <returns></returns>
        private static Dictionary<Type, CustomList<BaseEntity>> DeserializeAll(IEnumerable<FileInfo> files, EventLog log = null, ICollection<FileInfo> failedFiles = null)
        {
            // create dictionary
            var allItems = new Dictionary<Type, CustomList<BaseEntity>>();

            // Files that fail to deserialize are passed to TreatErrorFile and left out of the
            // result, so the rest of the chunk can still be saved.
            if (files != null && files.Count() > 0)
            {
                // loop files
                BaseEntity entity;

                foreach (FileInfo file in files)
                {
                    try
                    {
                        entity = null;

                        using (Stream stream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            entity = BaseEntityDeserializer.DeserializeFromBinary(stream);
                        }

                        if (entity as LatePersistableList != null)
                        {
                            LatePersistableList rootList = (LatePersistableList)entity;

                            var items = rootList.List;
                            int t = items.Count;

                            for (int i = 0; i < t; i++)
                            {
                                // Each element is cast to BaseEntity; an element that is not one
                                // throws InvalidCastException, and the whole file is treated as an
                                // error.
                                AddEntity(allItems, (BaseEntity)items[i]);
                            }
                        }
                        else
                        {
                            AddEntity(allItems, entity);
                        }
                    }                  
                    catch (ArgumentException argumentException)
                    {                        
                        if (failedFiles != null)
                            failedFiles.Add(file);
                        TreatErrorFile(argumentException, new FileInfo(file.FullName));
                    }
                    catch (Exception ex)
                    {
                        //safe guard
                        LogHelper.Instance.Error(new Exception(string.Concat("Unable to deserialize file ", file.Name, ". Error was : ", ex.GetAllMessagesAndStackTrace())));
                        if (failedFiles != null)
                            failedFiles.Add(file);
                        TreatErrorFile(ex, new FileInfo(file.FullName));
                    }
                }
            }

            return allItems;
        }

        private static void AddEntity(Dictionary<Type, CustomList<BaseEntity>> ents, BaseEntity ent)
        {
            CustomList<BaseEntity> list = null;

            // A null entity from deserialization is skipped, so the dictionary never holds empty
            // lists.
            if (ent != null)
            {
                if (!ents.TryGetValue(ent.GetType(), out list))
                {
                    list = new CustomList<BaseEntity>();
                    ents.Add(ent.GetType(), list);
                }

                list.Add(ent);
            }
        }

        #endregion

        #region Clear

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public static void Clear()
        {
            LatePersister.Clear(null, null);
        }

        /// <summary>
        /// Clears this instance using the application and queue names.
        /// </summary>
        public static void Clear(string applicationName, string queueName)
        {
            string folderPath = Persister.LatePersistFolder;

            if (string.IsNullOrEmpty(applicationName) == false)
            {
                if (Persister.BaseLatePersistFolder == null)
                    throw new ArgumentException("Base Late persist folder path was not found on the application configuration file!");

                folderPath = Path.Combine(Persister.BaseLatePersistFolder, applicationName);
            }

            if (string.IsNullOrEmpty(queueName) == false)
                folderPath = Path.Combine(folderPath, queueName);

            // Unlike GetPath and GetFiles, the folder is not created here, so GetFiles throws
            // DirectoryNotFoundException if it is missing. Files marked .nok or still being
            // written are kept.
            DirectoryInfo directory = new DirectoryInfo(folderPath);
            FileInfo[] files = directory.GetFiles("*" + LatePersister.EXTENSION);
            foreach (FileInfo file in files)
            {
                file.Delete();
            }
        }

        #endregion
    }
}
