/*
 * Stores, reads, checks and deletes files held as SQL Server FILESTREAM data in a [File] table
 * keyed by Name. Each operation opens its own connection and transaction. Writes first insert a
 * row by name; GetOutputFileHandle then asks the server for that row's FILESTREAM path and
 * transaction context and opens a SqlFileStream on it, so the streamed bytes commit or roll back
 * together with the row. Local file locations come from TempPath, which needs
 * ResourcesManagementConf to be assigned first and falls back to the Repository app setting.
 */
using System;
using System.IO;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using IAdapter;
using IAdapter.Configurations;

namespace SQLFileStreamAdapter {
  public class SQLFileStreamAdapter : IAdapterInterface {
    private string connectionString;

    FolderPathTypeEnum _adapterType;

    /// <summary>
    /// Holds the storage resources configuration that TempPath and StorePath read; while it is
    /// null, both getters log and throw.
    /// </summary>
    StorageResourcesManagement _resourcesManagementConf;

    public StorageResourcesManagement ResourcesManagementConf {
      get {
        return _resourcesManagementConf;
      }
      set {
        _resourcesManagementConf = value;
      }
    }

    /// <summary>
    /// Looks up the StorageResource whose Alias matches the SQlFileStreamAdapter
    /// TemporaryStorageResource and takes its Temp-type folder, else the global FoldersPath Temp
    /// folder. It joins the two with plain concatenation and no separator, e.g. Path "D:\store\"
    /// plus folder "temp\" gives "D:\store\temp\".
    /// </summary>
    public string TempPath {
      get {
        if (_resourcesManagementConf != null) {
          if (_resourcesManagementConf.AdaptersConfiguration.SQlFileStreamAdapter != null && !String.IsNullOrEmpty(_resourcesManagementConf.AdaptersConfiguration.SQlFileStreamAdapter.TemporaryStorageResource)) {
            StorageResource temporaryResource = _resourcesManagementConf.StorageResources.Find(r => r.Alias.Equals(_resourcesManagementConf.AdaptersConfiguration.SQlFileStreamAdapter.TemporaryStorageResource));
            FolderPath folder = null;
            if (temporaryResource.FolderPath != null && temporaryResource.FolderPath.Count > 0)
              folder = temporaryResource.FolderPath.Find(f => f.Type == IAdapter.Configurations.AdapterType.Temp);
            if (folder == null)
              folder = _resourcesManagementConf.FoldersPath.Find(f => f.Type == IAdapter.Configurations.AdapterType.Temp);
            return temporaryResource.Path + folder.Path;
          } else
            return ConfigurationManager.AppSettings["Repository"];
        } else {
          Exception eDocLib = new Exception("SQL File Stream adapter \"" + this._adapterType.ToString() + "\" Missing resources configuration file.");
          LogHelper.Instance.Error(eDocLib);
          throw eDocLib;
        }
      }
    }

    /// <summary>
    /// Resolves the same way as TempPath, but reads the SQLAdapter entry's
    /// TemporaryStorageResource, and it still picks the Temp-type folder.
    /// </summary>
    public string StorePath {
      get {
        if (_resourcesManagementConf != null) {
          if (_resourcesManagementConf.AdaptersConfiguration.SQLAdapter != null && !String.IsNullOrEmpty(_resourcesManagementConf.AdaptersConfiguration.SQLAdapter.TemporaryStorageResource)) {
            StorageResource temporaryResource = _resourcesManagementConf.StorageResources.Find(r => r.Alias.Equals(_resourcesManagementConf.AdaptersConfiguration.SQLAdapter.TemporaryStorageResource));
            FolderPath folder = null;
            if (temporaryResource.FolderPath != null && temporaryResource.FolderPath.Count > 0)
              folder = temporaryResource.FolderPath.Find(f => f.Type == IAdapter.Configurations.AdapterType.Temp);
            if (folder == null)
              folder = _resourcesManagementConf.FoldersPath.Find(f => f.Type == IAdapter.Configurations.AdapterType.Temp);
            return temporaryResource.Path + folder.Path;
          } else
            return ConfigurationManager.AppSettings["Repository"];
        } else {
          Exception eDocLib = new Exception("SQL File Stream adapter \"" + this._adapterType.ToString() + "\" Missing resources configuration file.");
          LogHelper.Instance.Error(eDocLib);
          throw eDocLib;
        }
      }
    }

    public FolderPathTypeEnum AdapterType {
      get {
        return _adapterType;
      }

      set {
        _adapterType = value;
      }
    }

    public string ConnectionString {
      get {
        return connectionString;
      }

      set {
        connectionString = value;
      }
    }

    public bool Append(string file, string path, byte[] data) {

      throw new Exception("Not Implemented.");
    }

    /// <summary>
    /// Inserts the row before the streaming starts, outside the try. An insert failure therefore
    /// reaches the caller as an exception, and disposing the uncommitted transaction rolls it back.
    /// A failure while streaming is logged and returns false.
    /// </summary>
    public bool Store(string file, string path, byte[] dataFile) {

      bool result = false;
      // FileInfo is used here only to take the last path segment, so "docs\" plus "a.pdf" is
      // stored under Name "a.pdf"; no directory is kept in the table.
      FileInfo fileInfo = new FileInfo(this.TempPath + path + file);
      using (SqlConnection connection = new SqlConnection(this.ConnectionString)) {
        connection.Open();
        using (SqlTransaction transaction = connection.BeginTransaction()) {
          // The row must exist before GetOutputFileHandle can select its FILESTREAM path and
          // transaction context.
          using (SqlCommand command = new SqlCommand(@"INSERT INTO [File](Name) VALUES(@Name)", connection, transaction)) {
            command.Parameters.Add("@Name", SqlDbType.VarChar).Value = fileInfo.Name;
            command.ExecuteNonQuery();
          }
          try {
            using (SqlFileStream stream = this.GetOutputFileHandle(fileInfo.Name, transaction)) {
              stream.Write(dataFile, 0, dataFile.Length);
              stream.Close();
            }
            // Commits only after the SqlFileStream is closed, so the written bytes are complete
            // when the row becomes visible.
            transaction.Commit();
            result = true;
          } catch (Exception e) {
            LogHelper.Instance.Error(e);
            transaction.Rollback();
          }
        }
        connection.Close();
      }

      return result;
    }

    /// <summary>
    /// Reads the file from the TempPath root with no subfolder.
    /// </summary>
    public bool Store(string file) {
      return Store(file, "");
    }

    public bool Store(string file, string path) {
      return Store(file, path, false);
    }

    /// <summary>
    /// Reads the source from disk at TempPath + path + file and stores it under its bare file name,
    /// with the same insert-then-stream order as the byte-array overload.
    /// </summary>
    public bool Store(string file, string path, bool overwrite) {
      bool result = false;
      FileInfo fileInfo = new FileInfo(this.TempPath + path + file);
      using (SqlConnection connection = new SqlConnection(this.ConnectionString)) {
        connection.Open();
        using (SqlTransaction transaction = connection.BeginTransaction()) {
          using (SqlCommand command = new SqlCommand(@"INSERT INTO [File](Name) VALUES(@Name)", connection, transaction)) {
            command.Parameters.Add("@Name", SqlDbType.VarChar).Value = fileInfo.Name;
            command.ExecuteNonQuery();
          }
          try {
            this.SaveFile(fileInfo, transaction);
            transaction.Commit();
            result = true;
          } catch (Exception e) {
            LogHelper.Instance.Error(e);
            transaction.Rollback();
          }
        }
        connection.Close();
      }
      return result;
    }

    public bool Copy(string file, string newFile, out string errorMessage) {
      throw new Exception("Not Implemented.");
    }

    public bool Move(string file, ArchiveFileResourceMap resource, string destination, out string errorMessage, bool renameOnExistingFile = false, bool persistResource = false) {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Copies the file in 524288-byte (512 KB) chunks, so memory use stays bounded whatever the
    /// file size. For a 1,258,291-byte file it makes reads of 524288, 524288 and 209715 bytes, then
    /// stops when Read returns 0.
    /// </summary>
    private void SaveFile(FileInfo fileToStore, SqlTransaction txn) {
      FileStream source = fileToStore.OpenRead();

      using (SqlFileStream dest = GetOutputFileHandle(fileToStore.Name, txn)) {
        byte[] buffer = new byte[524288]; //0.5 MB chunk

        int bytesRead;
        while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0) {
          dest.Write(buffer, 0, bytesRead);
        }

        dest.Close();
      }
      source.Close();
    }

    /// <summary>
    /// Both values are valid only inside the open transaction, so the query must run on txn. The
    /// handle then takes part in that same transaction and is opened ReadWrite, which lets Store
    /// and Retrieve share it. With SingleRow only the first matching row is read. If no row
    /// matches, Read returns false and reading the columns throws.
    /// </summary>
    private SqlFileStream GetOutputFileHandle(string fileName, SqlTransaction txn) {
      SqlCommand cmd = new SqlCommand("SELECT GET_FILESTREAM_TRANSACTION_CONTEXT(), [data].PathName() FROM [File] WHERE Name = @Name", txn.Connection, txn);
      cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = fileName;
      byte[] txContext;
      String winPath;
      using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow)) {
        reader.Read();

        txContext = reader.GetSqlBinary(0).Value;
        winPath = reader.GetSqlString(1).Value;
        reader.Close();
      }

      // The SqlFileStream is returned open, so the caller must close it before committing the
      // transaction.
      return new SqlFileStream(winPath, txContext, FileAccess.ReadWrite);
    }

    public void Delete(string fileToDelete) {
      Delete(fileToDelete, "");
    }

    /// <summary>
    /// Deletes every row with that name in one transaction. Errors are logged and swallowed, so
    /// callers get no signal that the delete failed.
    /// </summary>
    public void Delete(string fileToDelete, string path) {
      using (SqlConnection connection = new SqlConnection(this.ConnectionString)) {
        connection.Open();
        using (SqlTransaction transaction = connection.BeginTransaction()) {
          try {
            SqlCommand command = new SqlCommand(@"DELETE [File] where [Name]=@Name", connection, transaction);
            command.Parameters.Add("@Name", SqlDbType.VarChar).Value = fileToDelete;
            command.ExecuteNonQuery();
            transaction.Commit();
          } catch (Exception e) {
            LogHelper.Instance.Error(e);
            transaction.Rollback();
          }
        }
        connection.Close();
      }
    }

    public FileInfo Retrieve(string fileToRetrieve) {
      return Retrieve(fileToRetrieve, "");
    }

    /// <summary>
    /// Streams the FILESTREAM data into a file named after fileToRetrieve under TempPath. It
    /// returns null when the handle cannot be opened. Once the FileInfo has been created, it is
    /// returned even if the copy then throws.
    /// </summary>
    public FileInfo Retrieve(string fileToRetrieve, string path) {
      FileInfo fileRetrieved = null;
      SqlFileStream sourceStream = null;
      FileStream destinationStream = null;
      using (SqlConnection connection = new SqlConnection(this.connectionString)) {
        connection.Open();
        using (SqlTransaction transaction = connection.BeginTransaction()) {

          try {

            sourceStream = this.GetOutputFileHandle(fileToRetrieve, transaction);

            fileRetrieved = new FileInfo(this.TempPath + fileToRetrieve);

            // Create truncates any existing file, so no trailing bytes remain after the copy.
            destinationStream = fileRetrieved.Create();

            sourceStream.CopyTo(destinationStream);

            transaction.Commit();

          } catch (Exception e) {
            LogHelper.Instance.Error(e);
          } finally {

            // Closes the streams before the transaction ends, whether the copy succeeded or
            // failed.
            if (sourceStream != null)
              sourceStream.Close();

            if (destinationStream != null)
              destinationStream.Close();

            // After Commit the transaction's Connection becomes null, so this rolls back only when
            // the try failed before committing.
            if (transaction != null && transaction.Connection != null)
              transaction.Rollback();
          }
        }
        connection.Close();
      }
      return fileRetrieved;
    }

    /// <summary>
    /// When Retrieve returns null, reading FullName throws and the catch turns that into a null
    /// result.
    /// </summary>
    public string GetFilePath(string fileToRetrieve, string path) {
      string fileRetrieved = null;
      try {
        fileRetrieved = Retrieve(fileToRetrieve, path).FullName;
      } catch (Exception e) {
        LogHelper.Instance.Error(e);
      }
      return fileRetrieved;
    }

    public bool Exists(string fileToRetrieve) {
      return Exists(fileToRetrieve, "");
    }

    /// <summary>
    /// Counts the rows with that name and reports true when the count is greater than zero. Any
    /// database error is logged and reported as false.
    /// </summary>
    public bool Exists(string fileToRetrieve, string path) {
      var result = false;
      using (SqlConnection connection = new SqlConnection(this.ConnectionString)) {
        connection.Open();
        using (SqlTransaction transaction = connection.BeginTransaction()) {
          try {
            SqlCommand command = new SqlCommand(@"SELECT COUNT(*) FROM [File] where [Name]=@Name", connection, transaction);
            command.Parameters.Add("@Name", SqlDbType.VarChar).Value = fileToRetrieve;
            // ExecuteScalar returns COUNT(*) as an object, and Convert.ToInt32 turns it into an
            // int for the comparison.
            var reader = Convert.ToInt32(command.ExecuteScalar());
            transaction.Commit();
            if (reader > 0)
              result = true;
          } catch (Exception e) {
            LogHelper.Instance.Error(e);
            transaction.Rollback();
          }
        }
        connection.Close();
      }
      return result;
    }
    
    public string GetMD5Hash(string filename) {
      throw new NotImplementedException();
    }
    
    public string GetSHA1Hash(string filename) {
      throw new NotImplementedException();
    }
    
    public long GetSize(string filename) {
      throw new NotImplementedException();
    }

    public bool StoreXmlData(string file, string xmlData)
    {
      throw new NotImplementedException();
    }
  }
}
