using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The group codes of tagged data.
    /// </summary>
    public enum DxfCode
    {
    }

    /// <summary>
    /// The pass an audit is in.
    /// </summary>
    public enum AuditPass
    {
        Pass1 = 1,
    }

    /// <summary>
    /// Why the host loads an application.
    /// </summary>
    [Flags]
    public enum ApplicationLoadReasons
    {
    }

    /// <summary>
    /// A list of object ids.
    /// </summary>
    public sealed class ObjectIdCollection : List<ObjectId>
    {
    }

    /// <summary>
    /// The map from source to clone ids of a deep clone, insert or wblock.
    /// </summary>
    public class IdMapping
    {
    }

    public class IdMappingEventArgs : EventArgs
    {
        internal IdMappingEventArgs(IdMapping idMapping)
        {
            IdMapping = idMapping;
        }

        public IdMapping IdMapping { get; }
    }

    public sealed class DatabaseIOEventArgs : EventArgs
    {
        internal DatabaseIOEventArgs(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; }
    }

    // The arguments of the insert, wblock and xref events, and their handlers.
    public sealed class BeginInsertEventArgs : EventArgs
    {
    }

    public sealed class BeginWblockBlockEventArgs : EventArgs
    {
    }

    public sealed class BeginWblockEntireDatabaseEventArgs : EventArgs
    {
    }

    public sealed class BeginWblockObjectsEventArgs : EventArgs
    {
    }

    public sealed class BeginWblockSelectedObjectsEventArgs : EventArgs
    {
    }

    public sealed class WblockNoticeEventArgs : EventArgs
    {
    }

    public sealed class XrefBeginOperationEventArgs : EventArgs
    {
    }

    public sealed class XrefComandeeredEventArgs : EventArgs
    {
    }

    public sealed class XrefPreXrefLockFileEventArgs : EventArgs
    {
    }

    public sealed class XrefRedirectedEventArgs : EventArgs
    {
    }

    public class XrefSubCommandEventArgs : EventArgs
    {
    }

    public sealed class XrefVetoableSubCommandEventArgs : XrefSubCommandEventArgs
    {
    }

    public delegate void BeginInsertEventHandler(object sender, BeginInsertEventArgs e);

    public delegate void BeginWblockBlockEventHandler(object sender, BeginWblockBlockEventArgs e);

    public delegate void BeginWblockEntireDatabaseEventHandler(object sender, BeginWblockEntireDatabaseEventArgs e);

    public delegate void BeginWblockObjectsEventHandler(object sender, BeginWblockObjectsEventArgs e);

    public delegate void BeginWblockSelectedObjectsEventHandler(object sender, BeginWblockSelectedObjectsEventArgs e);
}
