namespace PointCloudEngine {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each shares its default interface's Guid and adds the class's events.
    /// </summary>
    [ComImport, Guid("EF054687-8994-4711-AD04-067346255596"), CoClass(typeof(PointCloudProjectClass))]
    public interface PointCloudProject : IPointCloudProject, _IPointCloudProjectEvents_Event { }

    [ComImport, Guid("F6CDBFAE-48A6-4581-8753-2464E0AE306B"), CoClass(typeof(ProjectPreparerClass))]
    public interface ProjectPreparer : IProjectPreparer, _IProjectPreparerEvents_Event { }

    /// <summary>
    /// The source interfaces' methods as events, one for each delegate declared beside them.
    /// </summary>
    public interface _IPointCloudProjectEvents_Event {
        event _IPointCloudProjectEvents_ProjectCreatedEventHandler ProjectCreated;
        event _IPointCloudProjectEvents_DataReadProgressEventHandler DataReadProgress;
        event _IPointCloudProjectEvents_IndexCreateProgressEventHandler IndexCreateProgress;
        event _IPointCloudProjectEvents_ProjectChangedEventHandler ProjectChanged;
        event _IPointCloudProjectEvents_ExportProgressEventHandler ExportProgress;
    }

    public interface _IProjectPreparerEvents_Event {
        event _IProjectPreparerEvents_FinishedEventHandler Finished;
        event _IProjectPreparerEvents_StartedEventHandler Started;
        event _IProjectPreparerEvents_ProgressChangedEventHandler ProgressChanged;
    }
}
