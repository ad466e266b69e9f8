// Stand-in for the SSIS managed runtime (Microsoft.SqlServer.Dts.Runtime): packages, connection
// managers and task hosts are plain objects that hold what callers set, and a pipeline task host
// carries an in-memory data-flow layout. SQL Server Integration Services can't be had here, so
// saving a package to a server throws InvalidOperationException. Only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Dts.Pipeline.Wrapper;
using Microsoft.SqlServer.Dts.Runtime.Wrapper;

namespace Microsoft.SqlServer.Dts.Runtime
{
    public partial class Package
    {
        public Package()
        {
            ID = Guid.NewGuid().ToString("B").ToUpperInvariant();
            Connections = new Connections();
            Executables = new Executables();
        }

        public string ID { get; private set; }
        public string Name { get; set; }
        public DTSPackageType PackageType { get; set; }
        public IsolationLevel IsolationLevel { get; set; }
        public DTSTransactionOption TransactionOption { get; set; }
        public bool DelayValidation { get; set; }
        public Connections Connections { get; private set; }
        public Executables Executables { get; private set; }
    }

    public partial class Connections : IEnumerable<ConnectionManager>
    {
        private readonly List<ConnectionManager> items = new List<ConnectionManager>();

        /// <summary>Adds a connection manager of the given kind, e.g. "OLEDB".</summary>
        public ConnectionManager Add(string connectionType)
        {
            ConnectionManager connection = new ConnectionManager(connectionType);
            items.Add(connection);
            return connection;
        }

        public int Count { get { return items.Count; } }
        public IEnumerator<ConnectionManager> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public partial class ConnectionManager : IDTSConnectionManager100
    {
        private readonly Dictionary<string, string> expressions = new Dictionary<string, string>();

        internal ConnectionManager(string creationName)
        {
            CreationName = creationName;
            ID = Guid.NewGuid().ToString("B").ToUpperInvariant();
        }

        public string ID { get; private set; }
        public string CreationName { get; private set; }
        public string Name { get; set; }
        public string ConnectionString { get; set; }

        /// <summary>Property expressions evaluated at run time, by property name.</summary>
        public void SetExpression(string propertyName, string expression) { expressions[propertyName] = expression; }
    }

    public static partial class DtsConvert
    {
        public static IDTSConnectionManager100 GetExtendedInterface(ConnectionManager connectionManager) { return connectionManager; }
    }

    public abstract partial class Executable
    {
    }

    /// <summary>Hosts a task; a "STOCK:PipelineTask" host's InnerObject is its data flow.</summary>
    public partial class TaskHost : Executable
    {
        internal TaskHost(string moniker)
        {
            CreationName = moniker;
            ID = Guid.NewGuid().ToString("B").ToUpperInvariant();
            if (moniker == "STOCK:PipelineTask") InnerObject = new MainPipe();
        }

        public string ID { get; private set; }
        public string CreationName { get; private set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public object InnerObject { get; private set; }
    }

    public partial class Executables : IEnumerable<Executable>
    {
        private readonly List<Executable> items = new List<Executable>();

        public Executable Add(string moniker)
        {
            TaskHost host = new TaskHost(moniker);
            items.Add(host);
            return host;
        }

        public int Count { get { return items.Count; } }
        public IEnumerator<Executable> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public partial class Application
    {
        /// <summary>Stores a package in a server's msdb: no SSIS server is available here.</summary>
        public void SaveToSqlServer(Package package, IDTSEvents events, string serverName, string serverUserName, string serverPassword)
        {
            throw new InvalidOperationException("SQL Server Integration Services is not available here: cannot save package '" + package.Name + "' to server '" + serverName + "'.");
        }
    }

    public partial interface IDTSEvents
    {
    }

    public partial interface IDTSLogging
    {
        bool Enabled { get; }
        bool[] GetFilterStatus(ref string[] eventNames);
        void Log(string eventName, string computerName, string operatorName, string sourceName, string sourceGuid, string executionGuid, string messageText, DateTime startTime, DateTime endTime, int dataCode, ref byte[] dataBytes);
    }

    public enum DTSPackageType { DTSDesigner100 = 6 }
    public enum DTSTransactionOption { NotSupported = 0 }
}
