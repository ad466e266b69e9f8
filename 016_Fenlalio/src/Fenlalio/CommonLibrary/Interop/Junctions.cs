using System;
using System.IO;
using System.Runtime.InteropServices;
using Mono.Unix;

namespace Fenlalio.CommonLibrary.Interop
{
    /// <summary>
    /// What a reparse point holds.
    /// </summary>
    public abstract class ReparsePointInfo
    {
    }

    /// <summary>
    /// A symbolic link: the full path of what it points to.
    /// </summary>
    public class LinkReparsePointInfo : ReparsePointInfo
    {
        public string Target { get; set; }
    }

    /// <summary>
    /// Symbolic links to files and folders (reparse points), made and read through the file
    /// system's own links (Mono.Unix on the Mono runtime).
    /// </summary>
    public static class Junctions
    {
        // HRESULT_FROM_WIN32(ERROR_NOT_A_REPARSE_POINT)
        private const int ERROR_NOT_A_REPARSE_POINT_HRESULT = unchecked((int)0x80071126);

        /// <summary>
        /// Creates at linkPath a symbolic link to the full path of targetPath; false when the
        /// link could not be made. Both paths are taken as System.IO reads them (Mono.Unix alone
        /// would keep a '\' of a Windows-style path in the file name).
        /// </summary>
        public static bool CreateSymbolicLink(string linkPath, string targetPath, bool isDirectory)
        {
            try
            {
                new UnixSymbolicLinkInfo(Path.GetFullPath(linkPath)).CreateSymbolicLinkTo(Path.GetFullPath(targetPath));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when nothing at linkPath links already to targetPath; a link there to another
        /// target is removed so that the new one can be made.
        /// </summary>
        public static bool ShouldCreateSymbolicLink(string linkPath, string targetPath, bool isDirectory)
        {
            if (!IsSymbolicLink(linkPath))
            {
                return true;
            }
            if (string.Equals(GetLinkTarget(linkPath), Path.GetFullPath(targetPath), StringComparison.Ordinal))
            {
                return false;
            }
            new UnixSymbolicLinkInfo(linkPath).Delete();
            return true;
        }

        /// <summary>
        /// True for a symbolic link and for an entry reached through a linked folder (its parent
        /// folder is a link).
        /// </summary>
        public static bool IsReparsePoint(string path)
        {
            string fullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
            if (IsSymbolicLink(fullPath))
            {
                return true;
            }
            string parent = Path.GetDirectoryName(fullPath);
            return !string.IsNullOrEmpty(parent) && IsSymbolicLink(parent);
        }

        /// <summary>
        /// The link at path; a COMException (not a reparse point) when path is no link.
        /// </summary>
        public static ReparsePointInfo GetReparsePoint(string path)
        {
            if (!IsSymbolicLink(path))
            {
                throw new COMException("The file or directory is not a reparse point. (Exception from HRESULT: 0x80071126)",
                    ERROR_NOT_A_REPARSE_POINT_HRESULT);
            }
            return new LinkReparsePointInfo { Target = GetLinkTarget(path) };
        }

        private static bool IsSymbolicLink(string path)
        {
            UnixSymbolicLinkInfo info = new UnixSymbolicLinkInfo(Path.GetFullPath(path));
            return info.Exists && info.IsSymbolicLink;
        }

        private static string GetLinkTarget(string path)
        {
            string contents = new UnixSymbolicLinkInfo(path).ContentsPath;
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), contents));
        }
    }
}

namespace Fenlalio.CommonLibrary.Interop
{
    /// <summary>
    /// Window calls of user32.
    /// </summary>
    public static class Windows
    {
        [Flags]
        public enum FlashWindowFlags : uint
        {
            FLASHW_STOP = 0,
            FLASHW_CAPTION = 1,
            FLASHW_TRAY = 2,
            FLASHW_ALL = 3,
            FLASHW_TIMER = 4,
            FLASHW_TIMERNOFG = 12
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public FlashWindowFlags dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        /// <summary>
        /// Flashes the window count times, every timeout milliseconds (0: the cursor blink rate).
        /// </summary>
        public static bool FlashWindow(IntPtr hwnd, FlashWindowFlags flags, uint count, uint timeout)
        {
            FLASHWINFO info = new FLASHWINFO { hwnd = hwnd, dwFlags = flags, uCount = count, dwTimeout = timeout };
            info.cbSize = (uint)Marshal.SizeOf(info);
            return FlashWindowEx(ref info);
        }
    }
}
