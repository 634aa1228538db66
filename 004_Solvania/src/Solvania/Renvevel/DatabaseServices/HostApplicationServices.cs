/*
 * Defines the overridable host-services surface, over a native host-services object, that database
 * code calls back into. It covers passwords, progress meters, file lookup, application loading,
 * and registry and folder locations. Most members have defaults that a subclass may replace, but
 * FindFile is abstract, so every concrete subclass must supply it. The constructor is private
 * protected, so only classes in the same assembly can derive from it, as
 * ImpHostApplicationServices does.
 */
using System;
using System.Globalization;   // CultureInfo
using Solvania.Renvevel.Runtime;  // Exception
using Solvania.Renvevel.Geometry;  // Point3d
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbHostApplicationServices")]
    public abstract partial class HostApplicationServices : RXObject
    {
        public virtual string GetPassword(string dwgName, PasswordOptions options)
        {
            // Calls the internal overload and returns only its out value, dropping the bool; with
            // the default overload the result is null.
            string pass;
            GetPassword(dwgName, options, out pass);
            return pass;
        }
        internal virtual bool GetPassword(string dwgName, PasswordOptions options, out string pass)
        {
            // By default no password is reported: pass is set to null and false is returned.
            // Overriding this overload changes what the public GetPassword returns.
            pass = null;
            return false;
        }

        internal virtual Solvania.Renvevel.Runtime.ProgressMeter NewProgressMeter()
        {
            return null;
        }

        public abstract string FindFile(string fileName, Database database, FindFileHint hint);

        public virtual Uri GetUrl(string localFile)
        {
            throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        public virtual void LoadApplication(string appName, ApplicationLoadReasons why, bool printIt, bool asCmd)
        {
        }
        public virtual void PutRemoteFile(Uri url, string localFile)
        {
            throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }


        public virtual bool NotifyCorruptDrawingFoundOnOpen(ObjectId id, ErrorStatus es)
        {
            throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        public virtual void FatalError(string message)
        {
            throw new Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        public virtual ModelerFlavor ModelerFlavor
        {
            get { return ModelerFlavor.Full; }

        }
        public virtual string MachineRegistryProductRootKey
        {
            // Both registry root properties default to the same RegistryProductRootKey value
            // unless one of them is overridden.
            get { return RegistryProductRootKey; }
        }
        public virtual string UserRegistryProductRootKey
        {
            get { return RegistryProductRootKey; }
        }
        public virtual string AllUsersRootFolder
        {
            // The folder and location defaults return an empty string, not null.
            get { return string.Empty; }
        }
        public virtual string ColorBookLocation
        {
            get { return string.Empty; }
        }
        public virtual string releaseMarketVersion
        {
            get { return string.Empty; }
        }


        internal unsafe GcDbHostAppServices* GetImpObj()
        {
            return (GcDbHostAppServices*)UnmanagedObject.ToPointer();
        }

        private protected HostApplicationServices(IntPtr unmanagedObject, bool autoDelete)
            : base(unmanagedObject, autoDelete)
        {
        }
    }


    internal partial class ImpHostApplicationServices : HostApplicationServices
    {
        internal ImpHostApplicationServices(IntPtr unmanagedPointer, bool autoDelete) 
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
