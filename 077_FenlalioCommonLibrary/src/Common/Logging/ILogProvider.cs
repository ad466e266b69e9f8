using System;

namespace Fenlalio.CommonLibrary.Common.Logging
{
    /// <summary>
    /// A log target with the five levels the code writes at.
    /// </summary>
    public interface ILogProvider
    {
        void Info(string message);
        void Warn(string message);
        void Debug(string message);
        void Error(string message);
        void Error(Exception ex);
        void Fatal(string message);
        void Fatal(Exception ex);
        bool IsInfoEnabled();
    }
}
