/*
 * Stores files as rows of a SQL Server table named File, keyed by name, and reads them back into
 * files under a temporary folder. Every database operation opens its own connection from
 * ConnectionString, runs parameterised commands and disposes the connection in a finally block.
 * ResourcesManagementConf must be set before any call that builds a disk path, because TempPath
 * resolves the folder from it. Store streams a local file into the table in 1 MB chunks, and
 * Retrieve writes the stored bytes back to TempPath plus path plus name. Errors from database work
 * are logged and swallowed, so callers see false, null or no effect instead of an exception.
 */
using System;
using System.Linq;
using System.Text;
using IAdapter;
using System.IO;
using Fenlalio.CommonLibrary.Helpers;
using IAdapter.Configurations;
using System.Configuration;

namespace SQLAdapter
{
    public class SQLAdapter : IAdapterInterface
    {
        #region Atributes
        /// <summary>
        /// Connection string used, unchanged, by every operation; each call opens and disposes its
        /// own connection with it.
        /// </summary>
        string connectionString;
        /// <summary>
        /// Used only to label the error message raised when the resources configuration is missing.
        /// </summary>
        FolderPathTypeEnum _adapterType;
        /// <summary>
        /// Resources configuration that TempPath and StorePath read; while it is null, both throw.
        /// </summary>
        StorageResourcesManagement _resourcesManagementConf;
        #endregion

        #region Properties
        
        public StorageResourcesManagement ResourcesManagementConf
        {
            get
            {
                return _resourcesManagementConf;
            }

            set
            {
                _resourcesManagementConf = value;
            }
        }

        /// <summary>
        /// Resolves the working folder as the storage resource's Path followed by a Temp-type
        /// folder's Path, joined with plain string concatenation. For example, a resource Path of
        /// "D:\res\" and a folder Path of "temp\" give "D:\res\temp\", so the configured values
        /// must carry their own separators.
        /// </summary>
        public string TempPath
        {
            get
            {
                if (ResourcesManagementConf != null)
                {
                    // The resource is picked by the alias in the SQL adapter's
                    // TemporaryStorageResource setting; without that setting the Repository app
                    // setting is returned instead.
                    if (ResourcesManagementConf.AdaptersConfiguration.SQLAdapter != null &&
                        !String.IsNullOrEmpty(ResourcesManagementConf.AdaptersConfiguration.SQLAdapter.TemporaryStorageResource))
                    {
                        StorageResource storageResource = ResourcesManagementConf.StorageResources.Find(r => r.Alias.Equals(ResourcesManagementConf.AdaptersConfiguration.SQLAdapter.TemporaryStorageResource));
                        FolderPath path = null;
                        // A Temp folder on the resource itself takes precedence; the global
                        // FoldersPath list is searched only when the resource has none.
                        if (storageResource.FolderPath != null && storageResource.FolderPath.Count > 0)
                            path = storageResource.FolderPath.Find(f => f.Type == IAdapter.Configurations.AdapterType.Temp);
                        if (path == null)
                            path = ResourcesManagementConf.FoldersPath.Find(f => f.Type == IAdapter.Configurations.AdapterType.Temp);
                        return storageResource.Path + path.Path;
                    }
                    else
                        return ConfigurationManager.AppSettings["Repository"];
                }
                else
                {

                    // A missing configuration is logged and rethrown, unlike the database methods,
                    // which swallow their errors.
                    Exception ex = new Exception("SQL adapter \"" + _adapterType.ToString() + "\" Missing resources configuration file.");
                    LogHelper.Instance.Error(ex);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Resolves by the same steps and settings as TempPath, the Temp-type folder of the
        /// temporary storage resource or else the Repository app setting, so both properties return
        /// the same folder.
        /// </summary>
        public string StorePath
        {
            get
            {
                if (ResourcesManagementConf != null)
                {
                    if (ResourcesManagementConf.AdaptersConfiguration.SQLAdapter != null &&
                        !String.IsNullOrEmpty(ResourcesManagementConf.AdaptersConfiguration.SQLAdapter.TemporaryStorageResource))
                    {
                        StorageResource storageResource = ResourcesManagementConf.StorageResources.Find(r => r.Alias.Equals(ResourcesManagementConf.AdaptersConfiguration.SQLAdapter.TemporaryStorageResource));
                        FolderPath path = null;
                        if (storageResource.FolderPath != null && storageResource.FolderPath.Count > 0)
                            path = storageResource.FolderPath.Find(f => f.Type == IAdapter.Configurations.AdapterType.Temp);
                        if (path == null)
                            path = ResourcesManagementConf.FoldersPath.Find(f => f.Type == IAdapter.Configurations.AdapterType.Temp);
                        return storageResource.Path + path.Path;
                    }
                    else
                        return ConfigurationManager.AppSettings["Repository"];
                }
                else
                {

                    Exception ex = new Exception("SQL adapter \"" + _adapterType.ToString() + "\" Missing resources configuration file.");
                    LogHelper.Instance.Error(ex);
                    throw ex;
                }
            }
        }

        public FolderPathTypeEnum AdapterType
        {
            get
            {
                return _adapterType;
            }

            set
            {
                _adapterType = value;
            }
        }

        /// <summary>
        /// Read by every database method on each call, so changing it affects only later calls.
        /// </summary>
        public string ConnectionString { get => connectionString; set => connectionString = value; }
        #endregion
        #region Methods

        public  bool Append(string file, string path, byte[] data)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Inserts the whole byte array in a single INSERT under the given name, with no chunking
        /// or interim name. Returns false, after logging, if opening the connection or running the
        /// command fails.
        /// </summary>
        public bool Store(string file, string path, byte[] dataFile)
        {
            bool success = false;
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            
            try
            {
                cn.ConnectionString = ConnectionString;
                cn.Open();

                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "INSERT INTO [dbo].[File]([Name],[data])VALUES(@Name,@data)";
                
                System.Data.SqlClient.SqlParameter fileName = cmd.CreateParameter();
                fileName.ParameterName = "@Name";
                fileName.DbType = System.Data.DbType.String;
                fileName.Value = file;

                System.Data.SqlClient.SqlParameter data = cmd.CreateParameter();
                data.ParameterName = "@data";
                data.DbType = System.Data.DbType.Binary;
                data.Value = dataFile;

                // The parameters are matched by name, so adding @data before @Name does not change
                // how they bind.
                cmd.Parameters.Add(data);
                cmd.Parameters.Add(fileName);
                
                cmd.ExecuteNonQuery();

                success = true;
                

            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
            }
            finally
            {
                if (cn != null)
                    cn.Dispose();
            }

            return success; 
        }

        /// <summary>
        /// Delegates with an empty path, so the source file is read from TempPath plus the name.
        /// </summary>
        public bool Store(string file)
        {
            return Store(file, "");
        }

        /// <summary>
        /// Store a file in a specific path
        /// </summary>
        /// <param name="file">File name</param>
        /// <param name="path">Path</param>
        /// <returns>Returns true if store with success</returns>
        public bool Store(string file, string path)
        {
            return Store(file, path, false);
        }

        /// <summary>
        /// Store a file in a specific path
        /// </summary>
        /// <param name="file">File name</param>
        /// <param name="path">Path</param>
        /// <returns>Returns true if store with success</returns>
        public bool Store(string file, string path, bool overwrite)
        {
            bool success = false;
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            System.IO.FileStream stream = null;

            // The source location is plain concatenation of the three parts, so path must end with
            // a separator when it is not empty.
            FileInfo f = new FileInfo(TempPath+path+file);


            try
            {
                cn.ConnectionString = ConnectionString;
                cn.Open();

                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "INSERT INTO [dbo].[File]([Name],[data])VALUES(@Name,@data)";

                System.Data.SqlClient.SqlParameter fileName = cmd.CreateParameter();
                fileName.ParameterName = "@Name";
                fileName.DbType = System.Data.DbType.String;
                // The row is written under a unique interim name and then renamed to the bare file
                // name, without the folder part; Retrieve, Exists and Delete look up by the name
                // they are given.
                fileName.Value = Guid.NewGuid().ToString("N");

                // Chunk size for both the insert and the appends; each command carries at most
                // 1048576 bytes.
                byte[] buffer = new byte[1048576]; // 1MB
                stream = f.OpenRead();

                // Total length kept so each later read asks only for the bytes still remaining.
                int fileSize = (int)stream.Length;

                int sizeOfRead = 0;

                int bytesRead = stream.Read(buffer, 0, buffer.Length);

                System.Data.SqlClient.SqlParameter data = cmd.CreateParameter();
                data.ParameterName = "@data";
                data.DbType = System.Data.DbType.Binary;
                // Only the bytes actually read are sent, so a short first read does not carry the
                // unused tail of the buffer into the row.
                data.Value = buffer.Take(bytesRead).ToArray();

                

                cmd.Parameters.Add(data);
                cmd.Parameters.Add(fileName);

                cmd.ExecuteNonQuery();

                // Appends run only when the file is larger than one chunk; a file of exactly
                // 1048576 bytes is stored by the INSERT alone.
                if (buffer.Length < stream.Length)
                {
                    // The same command is reused, so @Name and @data stay bound and only @data's
                    // value changes per chunk. The append updates only the interim-named row.
                    cmd.CommandText = "Update [File] set [data]=[data] + @data where [Name]=@Name";
                    sizeOfRead = sizeOfRead + bytesRead;

                    // For a 2621440-byte file the first read took 1048576 bytes; the loop then
                    // reads 1048576, then min(1048576, 524288) = 524288, bringing sizeOfRead to
                    // 2621440, and the next read returns 0 and ends the loop.
                    while ((bytesRead = stream.Read(buffer, 0, buffer.Length > fileSize - sizeOfRead ? fileSize - sizeOfRead :buffer.Length)) > 0)
                    {

                        sizeOfRead = sizeOfRead + bytesRead;

                        data.Value = buffer.Take(bytesRead).ToArray();
                        cmd.ExecuteNonQuery();
                    }
                }

                // The rename runs last, so until every chunk is appended no row carries the final
                // name that Retrieve, Exists and Delete look up.
                cmd.CommandText = "Update [File] set [Name]=@NewName where [Name]=@Name";
                cmd.Parameters.AddWithValue("@NewName", f.Name);
                cmd.ExecuteNonQuery();

                success = true;


            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
            }
            finally
            {
                // The connection and the file stream are released whether the copy succeeded or
                // failed.
                if (cn != null)
                    cn.Dispose();

                if (stream != null)
                {
                    stream.Close();
                    stream = null;
                }
            }

            return success;
        }

        #region not implemented
        public bool Copy(string file, string newFile, out string errorMessage)
        {
            throw new Exception("Not Implemented.");
        }

        public bool Move(string file, ArchiveFileResourceMap resource, string destination, out string errorMessage, bool renameOnExistingFile = false, bool persistResource = false)
        {
            throw new NotImplementedException();
        }

        #endregion

        public void Delete(string fileToDelete)
        {
            Delete(fileToDelete, "");
        }

        /// <summary>
        /// Removes every row whose Name equals fileToDelete. Failures are logged only, and nothing
        /// reports whether any row was removed.
        /// </summary>
        public void Delete(string fileToDelete, string path)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            try
            {

                cn.ConnectionString = ConnectionString;
                cn.Open();

                System.Data.SqlClient.SqlCommand  cmd = cn.CreateCommand();
                cmd.CommandText = "DELETE [File] where [Name]=@Name";

                System.Data.SqlClient.SqlParameter data = cmd.CreateParameter();
                data.ParameterName = "@Name";
                data.DbType = System.Data.DbType.String;
                data.Value = fileToDelete;

                cmd.Parameters.Add(data);

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
            }
            finally
            {
                if (cn != null)
                    cn.Dispose();
            }

        }

        public FileInfo Retrieve(string fileToRetrieve)
        {

            return Retrieve(fileToRetrieve, "");
        }

        /// <summary>
        /// Rebuilds a stored file at TempPath+path+name and returns its FileInfo even when the
        /// query failed or found no row. The returned FileInfo is created before the write, so its
        /// cached details may not reflect the written file until it is refreshed.
        /// </summary>
        public FileInfo Retrieve(string fileToRetrieve, string path)
        {
            System.IO.FileStream stream = null;
            FileInfo fileInfo = null;
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            try
            {
                fileInfo = new FileInfo(TempPath + path + fileToRetrieve);

                // Create truncates any existing file, so no stale trailing bytes remain; when no
                // row matches, an empty file is still left at the target path.
                stream = fileInfo.Create();

                cn.ConnectionString = ConnectionString;
                cn.Open();

                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "SELECT [data] from [dbo].[File] where [Name]=@Name";

                System.Data.SqlClient.SqlParameter data = cmd.CreateParameter();
                data.ParameterName = "@Name";
                data.DbType = System.Data.DbType.String;
                data.Value = fileToRetrieve;

                cmd.Parameters.Add(data);

                // SequentialAccess streams the blob instead of loading the whole value, which
                // requires reading the column at increasing offsets, as the loop below does.
                System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess);
                

                byte[] outbyte=new byte[1048576];

                // Only the first matching row is written if several share the name.
                if (reader.Read())
                {
                    
                    long startIndex = 0;
                    long retval = reader.GetBytes(0, startIndex, outbyte, 0, outbyte.Length);

                    // A full buffer means more data may follow. For a 2621440-byte blob the reads
                    // return 1048576, 1048576, then 524288, which ends the loop and leaves that
                    // last partial chunk for the write below.
                    while (retval== outbyte.Length)
                    {
                        stream.Write(outbyte, 0 , outbyte.Length);
                        stream.Flush();
                        startIndex = startIndex + outbyte.Length;
                        retval = reader.GetBytes(0, startIndex, outbyte, 0, outbyte.Length);
                    }

                    // Writes the final partial chunk; when the blob is an exact multiple of 1 MB,
                    // the last GetBytes returns 0 and nothing more is written.
                    stream.Write(outbyte, 0, (int)retval);
                    stream.Flush();
                   

                }
                
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
            }
            finally
            {
                // The stream is closed before the connection is disposed, so the file holds
                // whatever bytes were written before any error.
                if (stream!=null)
                {
                    stream.Close();
                    stream = null;
                }
                
                
                if (cn != null)
                    cn.Dispose();
            }

            return fileInfo;
        }

        /// <summary>
        /// Returns the full path of the file that Retrieve writes, or null after logging if reading
        /// the path throws, for example when Retrieve returns null.
        /// </summary>
        public string GetFilePath(string fileToRetrieve, string path)
        {
            string filePath=null;

            try
            {
                filePath = Retrieve(fileToRetrieve, path).FullName;
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
            }

            return filePath;
        }

        public bool Exists(string fileToRetrieve)
        {
            return Exists(fileToRetrieve, "");
        }

        /// <summary>
        /// Counts rows with the given Name and reports true for one or more. A database error is
        /// logged and reported as false, the same as a missing name.
        /// </summary>
        public bool Exists(string fileToRetrieve, string path)
        {
            bool exist = false;
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            
            try
            {
                cn.ConnectionString = ConnectionString;
                cn.Open();

                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "SELECT COUNT(*) FROM [File] where [Name]=@Name";

                System.Data.SqlClient.SqlParameter data = cmd.CreateParameter();
                data.ParameterName = "@Name";
                data.DbType = System.Data.DbType.String;
                data.Value = fileToRetrieve;

                cmd.Parameters.Add(data);

                int r = Convert.ToInt32(cmd.ExecuteScalar());

                if (r > 0)
                    exist = true;


            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
            }
            finally
            {
                if (cn != null)
                    cn.Dispose();
            }

            return exist;
        }

        public string GetMD5Hash(string filename)
        {
            throw new NotImplementedException();
        }

        public string GetSHA1Hash(string filename)
        {
            throw new NotImplementedException();
        }

        public long GetSize(string filename)
        {
            throw new NotImplementedException();
        }

        public bool StoreXmlData(string file, string xmlData)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
