/*
 * NUnit fixture that pins down how StaticContentHelper validates its inputs and builds versioned
 * URLs for static files. Each test builds a DirectoryInformation in memory, which is a list of
 * FileInformation entries with a name and a version, or passes a path to a directory-information
 * file. It then constructs a helper against the fixed base URL and checks either the exception or
 * the returned URL, whose form is base/name_vVersion. Exception checks go through ExceptionAssert,
 * matching the parameter name and, where given, an exact message built by the private message
 * helpers. Argument order matters: the URL is checked first, then the directory argument, then
 * each file entry in list order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using CodeMadeSimple.Common.Tests;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;
using NUnit.Framework;

namespace Fenlalio.Practices.Mvc.Tests
{
    /// <summary>
    ///This is a test class for StaticContentHelperTest and is intended
    ///to contain all StaticContentHelperTest Unit Tests
    ///</summary>
    [TestFixture]
    public class StaticContentHelperTests
    {
        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfo_NullContentAppUrlArgument_ThrowsNullArgumentException()
        {
            // The cast selects the overload that takes an in-memory DirectoryInformation. With
            // both arguments null, the exception is expected to name staticContentUrl, so the URL
            // must be validated before dirInfo.
            ExceptionAssert.AssertNullArgumentException("staticContentUrl", () => new StaticContentHelper(null, (DirectoryInformation)null));  
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfo_EmptyStringContentAppUrlArgument_ThrowsEmptyStringArgumentException()
        {
            // An empty URL is expected to raise the empty-string exception, which is distinct from
            // the null case above.
            ExceptionAssert.AssertEmptyStringArgumentException("staticContentUrl", () => new StaticContentHelper(String.Empty, (DirectoryInformation)null));
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfo_InvalidContentAppUrlArgument_Throws()
        {
            // A string with no scheme is expected to fail URI parsing with UriFormatException
            // before the null directory information is ever looked at.
            CodeMadeSimple.Common.Tests.ExceptionAssert.Throws<UriFormatException>(() => new StaticContentHelper("MailFormedUri", (DirectoryInformation)null));
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfoArgument_NullDirectoryInfoArgument_ThrowsNullArgumentException()
        {
            // With a well-formed URL, the null directory information becomes the first failing
            // argument and is reported as dirInfo.
            ExceptionAssert.AssertNullArgumentException("dirInfo", () => new StaticContentHelper(_testUrl, (DirectoryInformation)null));  
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfoFilePathArgument_NullContentAppUrlArgument_ThrowsNullArgumentException()
        {
            // The string cast selects the overload that reads directory information from a file
            // path. The same URL checks are expected to run there first.
            ExceptionAssert.AssertNullArgumentException("staticContentUrl", () => new StaticContentHelper(null, (string)null));
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfoFilePathArgument_EmptyStringContentAppUrlArgument_ThrowsEmptyStringArgumentException()
        {
            ExceptionAssert.AssertEmptyStringArgumentException("staticContentUrl", () => new StaticContentHelper(String.Empty, (string)null));
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfoFilePathArgument_InvalidContentAppUrlArgument_Throws()
        {
            CodeMadeSimple.Common.Tests.ExceptionAssert.Throws<UriFormatException>(() => new StaticContentHelper("MailFormedUri", (string)null));
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void Constructor_FileInformationDoesNotHaveVersion_ThrowsArgumentException()
        {
            // Neither entry has a Version, so construction must fail on whichever entry is
            // validated first.
            var info = new DirectoryInformation
                           {
                               Files = new List<FileInformation>
                                           {
                                               new FileInformation { Name = "FileName" },
                                               new FileInformation { Name = "AnotherFile" }
                                           }
                           };

            // The expected message names "FileName", the first entry, which shows entries are
            // checked in list order.
            ExceptionAssert.Throws<ArgumentException>(() => new StaticContentHelper(_testUrl, info), GetFileInformationDoesNotHaveVersionMessage("FileName"));
            // Giving the first entry a version lets validation reach the second one. The next
            // assertion therefore proves that every entry is checked, not just the first.
            info.Files.First().Version = "123";
            ExceptionAssert.Throws<ArgumentException>(() => new StaticContentHelper(_testUrl, info), GetFileInformationDoesNotHaveVersionMessage("AnotherFile"));
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void Constructor_InvalidFileInformation_ThrowsArgumentException()
        {
            // Both names begin with a path separator, one a backslash and one a slash, and both
            // are expected to be rejected.
            var info = new DirectoryInformation
                           {
                               Files = new List<FileInformation> 
                                           { 
                                               new FileInformation{Name = "\\FileName", Version = "123"},
                                               new FileInformation{Name = "//AnotherFile", Version = "123"}
                                           }
                           };

            // As a regex the pattern is ^([^\\/])(.)*$, meaning the first character must be
            // neither a backslash nor a slash. "\FileName" fails it, while "FileName" passes. The
            // first argument is the descriptive label expected in the message.
            ExceptionAssert.AssertInvalidStringException("file \"\\FileName\" name", "\\FileName", "^([^\\\\/])(.)*$", () => new StaticContentHelper(_testUrl, info));
            // Correcting the first name moves validation on to "//AnotherFile", so both
            // leading-separator forms are covered.
            info.Files.First().Name = "FileName";
            ExceptionAssert.AssertInvalidStringException("file \"//AnotherFile\" name", "//AnotherFile", "^([^\\\\/])(.)*$", () => new StaticContentHelper(_testUrl, info));
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void Constructor_FileInformationWithSlashes_ReplacesWithBackSlashes()
        {
            // Names mix both separator kinds, and some have trailing separators, to show how names
            // are normalized.
            var info = new DirectoryInformation
            {
                Files = new List<FileInformation> 
                            { 
                                new FileInformation{Name = "File\\Path/", Version = "123"},
                                new FileInformation{Name = "Another/File\\Path\\", Version = "123"},
                                new FileInformation{Name = "Another/File", Version = "123"}
                            }
            };
            // The helper is discarded. The assertions below inspect the same FileInformation
            // objects, so the constructor changes the caller's entries in place.
            new StaticContentHelper(_testUrl, info);
            
            // "File\Path/" becomes "File\Path\": every forward slash turns into a backslash, and a
            // trailing separator is kept rather than trimmed.
            Assert.AreEqual("File\\Path\\", info.Files[0].Name);
            Assert.AreEqual("Another\\File\\Path\\", info.Files[1].Name);
            Assert.AreEqual("Another\\File", info.Files[2].Name);
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfoFilePathArgument_NullFilePathArgument_ThrowsNullArgumentException()
        {
            // With a valid URL, a null file path is the first bad argument and is reported as
            // dirInfoFilePath.
            ExceptionAssert.AssertNullArgumentException("dirInfoFilePath", () => new StaticContentHelper(_testUrl, (string)null));
        }

        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfoFilePathArgument_EmptyStringFilePathArgument_ThrowsNullArgumentException()
        {
            ExceptionAssert.AssertEmptyStringArgumentException("dirInfoFilePath", () => new StaticContentHelper(_testUrl, String.Empty));
        }
        
        /// <summary>
        ///A test for StaticContentHelper Constructor
        ///</summary>
        [Test]
        public void ConstructorWithDirectoryInfoFilePathArgument_FileDoesNotExist_ThrowsFileNotFoundException()
        {
            // Paths that name no existing file are expected to raise FileNotFoundException. Using
            // two names shows the message quotes whatever path was passed.
            ExceptionAssert.Throws<FileNotFoundException>(() => new StaticContentHelper(_testUrl, "NonExistentFile"), GetNonExistentDirectoryInformationMessage("NonExistentFile"));
            ExceptionAssert.Throws<FileNotFoundException>(() => new StaticContentHelper(_testUrl, "AnotherFile"), GetNonExistentDirectoryInformationMessage("AnotherFile"));
        }

        /// <summary>
        /// Rebuilds the exact expected text, quotes included, so any wording change in the helper
        /// breaks these tests.
        /// </summary>
        private string GetNonExistentDirectoryInformationMessage(string filePath)
        {
            return "The directory information file \"" + filePath + "\" does not exist!";
        }

        /// <summary>
        ///A test for GetFileUrl
        ///</summary>
        [Test]
        public void GetFileUrl_NullFilePath_ThrowsNullArgumentException()
        {
            // _info has an empty file list and construction still succeeds. The null-argument
            // failure therefore has to come from GetFileUrl itself.
            ExceptionAssert.AssertNullArgumentException("filePath", () => new StaticContentHelper(_testUrl, _info).GetFileUrl(null));
        }

        /// <summary>
        ///A test for GetFileUrl
        ///</summary>
        [Test]
        public void GetFileUrl_EmptyStringFilePath_ThrowsEmptyStringArgumentException()
        {
            ExceptionAssert.AssertEmptyStringArgumentException("filePath", () => new StaticContentHelper(_testUrl, _info).GetFileUrl(String.Empty));
        }

        /// <summary>
        ///A test for GetFileUrl
        ///</summary>
        [Test]
        public void GetFileUrl_FileDoesNotExistInDirectoryInformation_ThrowsArgumentException()
        {
            // Only "FileName" is registered, so both lookups below are misses.
            var info = new DirectoryInformation
                           {
                               Files = new List<FileInformation>
                                           {
                                               new FileInformation{Name = "FileName", Version = "123"}
                                           }
                           };
            StaticContentHelper helper = new StaticContentHelper(_testUrl, info);

            // A missing entry is expected to raise ArgumentException quoting the requested name,
            // not a FileNotFoundException.
            ExceptionAssert.Throws<ArgumentException>(() => helper.GetFileUrl("NonExistentFile"), GetNonExistentFileInformationMessage("NonExistentFile"));
            ExceptionAssert.Throws<ArgumentException>(() => helper.GetFileUrl("AnotherFile"), GetNonExistentFileInformationMessage("AnotherFile"));
        }
        
        /// <summary>
        ///A test for GetFileUrl
        ///</summary>
        [TestCase("AnotherFile", "321")]
        [TestCase("ANOTHERFILE", "231")]
        [TestCase("FileName", "123")]
        [TestCase("filename", "321")]
        [TestCase("anotherfile", "321")]
        [TestCase("FILENAME", "123")]
        public void GetFileUrl_ValidArguments_Succeeds(string fileInfo, string version)
        {
            // Each case registers exactly the name it later looks up, with the same casing. The
            // cases therefore cover mixed-case names round-tripping, not case-insensitive
            // matching.
            var info = new DirectoryInformation
                           {
                               Files = new List<FileInformation>
                                           {
                                               new FileInformation{Name = fileInfo, Version = version}
                                           }
                           };
            var helper = new StaticContentHelper(_testUrl, info);
            Assert.AreEqual(String.Format("{0}/{1}_v{2}", _testUrl, fileInfo, version), helper.GetFileUrl(fileInfo));
        }

        /// <summary>
        ///A test for GetFileUrl
        ///</summary>
        [TestCase(@"Another/", "version3")]
        [TestCase(@"ValueWith/AndAlso\", "version3")]
        [TestCase(@"Value\Slash\", "version1")]
        public void GetFileUrl_FileNameArgumentWithSlashes_FindsValuesWithBackSlashes(string valueWithSlashes, string version)
        {
            // The constructor stores these names with backslashes, yet lookup with the original
            // mixed separators must still find them. The URL must show forward slashes.
            var info = new DirectoryInformation
            {
                Files = new List<FileInformation>
                                           {
                                               new FileInformation{Name = valueWithSlashes, Version = version}
                                           }
            };
            var helper = new StaticContentHelper(_testUrl, info);
            Assert.AreEqual(String.Format("{0}/{1}_v{2}", _testUrl, valueWithSlashes.Replace('\\', '/'), version), helper.GetFileUrl(valueWithSlashes));
        }

        /// <summary>
        /// Expected message for an entry with no version; the text must match the helper's exactly.
        /// </summary>
        private string GetFileInformationDoesNotHaveVersionMessage(string filePath)
        {
            return "The file \"" + filePath + "\" information does not have the version value!";
        }

        /// <summary>
        /// Expected message for a lookup that finds no entry. It is shared by the GetFileUrl and
        /// GetSkinFileUrl tests.
        /// </summary>
        private string GetNonExistentFileInformationMessage(string filePath)
        {
            return "The file \"" + filePath + "\" information was not found!";
        }

        /// <summary>
        ///A test for GetSkinFileUrl
        ///</summary>
        [Test]
        public void GetSkinFileUrl_NullSkinName_ThrowsNullArgumentException()
        {
            // With both arguments null, skinName is expected to be reported, so it is validated
            // before filePath.
            ExceptionAssert.AssertNullArgumentException("skinName", () => new StaticContentHelper(_testUrl, _info).GetSkinFileUrl(null, null));
        }

        /// <summary>
        ///A test for GetSkinFileUrl
        ///</summary>
        [Test]
        public void GetSkinFileUrl_EmptyStringSkinName_ThrowsEmptyStringArgumentException()
        {
            ExceptionAssert.AssertEmptyStringArgumentException("skinName", () => new StaticContentHelper(_testUrl, _info).GetSkinFileUrl(String.Empty, null));
        }

        /// <summary>
        ///A test for GetSkinFileUrl
        ///</summary>
        [Test]
        public void GetSkinFileUrl_NullFilePath_ThrowsNullArgumentException()
        {
            // With a valid skin name, the null file path is the failing argument.
            ExceptionAssert.AssertNullArgumentException("filePath", () => new StaticContentHelper(_testUrl, _info).GetSkinFileUrl("Skin", null));
        }

        /// <summary>
        ///A test for GetSkinFileUrl
        ///</summary>
        [Test]
        public void GetSkinFileUrl_EmptyStringFilePath_ThrowsEmptyStringArgumentException()
        {
            ExceptionAssert.AssertEmptyStringArgumentException("filePath", () => new StaticContentHelper(_testUrl, _info).GetSkinFileUrl("Skin", String.Empty));
        }

        /// <summary>
        ///A test for GetSkinFileUrl
        ///</summary>
        [Test]
        public void GetSkinFileUrl_FileDoesNotExistInDirectoryInformation_ThrowsArgumentException()
        {
            // The only entry is not under any skin folder, so every skin lookup here misses.
            var info = new DirectoryInformation
                           {
                               Files = new List<FileInformation>
                                           {
                                               new FileInformation{Name = "FileName", Version = "123"}
                                           }
                           };
            StaticContentHelper helper = new StaticContentHelper(_testUrl, info);
            // The message quotes "Skins\SkinName\NonExistentFile". This shows the lookup key is
            // "Skins", the skin name and the file path joined with backslashes.
            ExceptionAssert.Throws<ArgumentException>(() => helper.GetSkinFileUrl("SkinName", "NonExistentFile"), GetNonExistentFileInformationMessage(string.Format("Skins\\{0}\\{1}", "SkinName", "NonExistentFile")));
            ExceptionAssert.Throws<ArgumentException>(() => helper.GetSkinFileUrl("SkinName", "AnotherFile"), GetNonExistentFileInformationMessage(string.Format("Skins\\{0}\\{1}", "SkinName", "AnotherFile")));
        }

        /// <summary>
        ///A test for GetSkinFileUrl
        ///</summary>
        [TestCase("AnotherFile", "AnotherSkinName")]
        [TestCase("FileName", "SkinName")]
        public void GetSkinFileUrl_ValidArguments_Succeeds(string fileName, string skinName)
        {
            // The entry is stored under the same backslash-joined key that GetSkinFileUrl builds.
            var info = new DirectoryInformation
                           {
                               Files = new List<FileInformation>
                                           {
                                               new FileInformation {Name = string.Format("Skins\\{0}\\{1}", skinName, fileName), Version="123"}
                                           }
                           };
            var helper = new StaticContentHelper(_testUrl, info);
            Assert.AreEqual(String.Format("{0}/Skins/" + skinName + "/" + fileName + "_v123", _testUrl), helper.GetSkinFileUrl(skinName.ToUpper(), fileName.ToUpper()));
            Assert.AreEqual(String.Format("{0}/Skins/" + skinName + "/" + fileName + "_v123", _testUrl), helper.GetSkinFileUrl(skinName.ToLower(), fileName.ToLower()));
            Assert.AreEqual(String.Format("{0}/Skins/" + skinName + "/" + fileName + "_v123", _testUrl), helper.GetSkinFileUrl(skinName, fileName));
        }

        /// <summary>
        /// An empty DirectoryInformation, used only where the expected failure is argument
        /// validation on a lookup method. No test adds entries to it.
        /// </summary>
        private DirectoryInformation _info = new DirectoryInformation();

        /// <summary>
        /// Has no trailing slash; the expected URLs add exactly one "/" after it.
        /// </summary>
        private const string _testUrl = "http://localhost/StaticContent";
        
    }
}
