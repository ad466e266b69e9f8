/*
 * NAnt task, registered as createdirinfo, that scans a required fileset and passes its base
 * directory and matched file names to a file service, which writes them to the path given by
 * filepath. The service comes from the constructor, and the parameterless constructor supplies a
 * new FileService, so another IFileService can be injected in its place.
 */
using System;
using System.Collections.Generic;
using NAnt.Core;
using NAnt.Core.Util;
using NAnt.Core.Attributes;
using NAnt.Core.Types;

namespace Fenlalio.Practices.ConfigurationManagement.IO {
  [TaskName("createdirinfo")]
  public class CreateDirectoryInformationFileTask : Task {
    private IFileService _fileSvc;


    public CreateDirectoryInformationFileTask()
      : this(new FileService()) { }

    /// <summary>
    /// Rejects null here so ExecuteTask can rely on the service being set.
    /// </summary>
    public CreateDirectoryInformationFileTask(IFileService fileSvc) {
      if (fileSvc == null) {
        throw new ArgumentNullException("fileSvc");
      }

      this._fileSvc = fileSvc;
    }

    [TaskAttribute("filepath", Required = true)]
    [StringValidator(AllowEmpty = false)]
    public string FilePath {
      get;
      set;
    }

    [BuildElement("fileset", Required = true)]
    public FileSet FileSet {
      get;
      set;
    }


    public IFileService FileService {
      get { return _fileSvc; }
    }


    protected override void ExecuteTask() {
      if (FileService == null) {
        throw new NullReferenceException("FileService is null!");
      }

      //Force a scan of the file set
      FileSet.Scan();
      // Copies the scanned names into an array because the service takes a string array.
      string[] files = new string[FileSet.FileNames.Count];
      FileSet.FileNames.CopyTo(files, 0);

      FileService.CreateDirectoryInformationFile(FilePath, FileSet.BaseDirectory.FullName, files);
    }


  }

}
