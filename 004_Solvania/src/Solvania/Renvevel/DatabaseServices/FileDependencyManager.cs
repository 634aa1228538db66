/*
 * Carries one file dependency record as a value type whose twelve internal fields are exposed only
 * through read-only properties. It also wraps a native file dependency manager whose GetEntry
 * lookups return such records. Outside the assembly a record can only be read, since the struct
 * has no constructor or setters and its fields are internal. The manager wrapper takes a native
 * reference only when autoDelete is true, and disposes itself if that step throws.
 */
using System;
using System.Globalization;   // CultureInfo
using Solvania.Renvevel.Runtime;
using System.Diagnostics.CodeAnalysis;


namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcFileDependencyInfo")]
    struct FileDependencyInfo
    {
        internal bool mAffectsGraphics;
        internal int mFileSize;
        internal int mIndex;
        internal bool mIsModified;
        internal string mpFeature;
        internal string mpFileName;
        internal string mpFingerprintGuid;
        internal string mpFoundPath;
        internal string mpFullFileName;
        internal string mpVersionGuid;
        internal int mReferenceCount;
        internal int mTimeStamp;
        public string ToString(IFormatProvider provider)
        {
            // Emits all twelve values in parentheses, the six strings first and then the flags and
            // numbers. A default record prints its null strings as empty slots, giving
            // (,,,,,,False,False,0,0,0,0).
            return string.Format(provider, "({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11})",
                     mpFullFileName, mpFileName, mpFoundPath, mpFingerprintGuid, mpVersionGuid, mpFeature,
                     mIsModified, mAffectsGraphics, mIndex, mTimeStamp, mFileSize, mReferenceCount);
        }
        public override string ToString()
        {
            // A null provider makes string.Format fall back to the current culture when formatting
            // the numeric fields.
            return ToString((IFormatProvider)null);
        }
        public string Feature
        {
            get { return mpFeature; }
        }

        /// <summary>
        /// Get the file name
        /// </summary>
        public string FileName
        {
            get { return mpFileName; }
        }
        public int FileSize
        {
            get { return mFileSize; }
        }
        public string FingerprintGuid
        {
            get { return mpFingerprintGuid; }
        }
        public string FoundPath
        {
            get { return mpFoundPath; }
        }
        /// <summary>
        /// Get the full file name
        /// </summary>
        public string FullFileName
        {
            get { return mpFullFileName; }
        }
        /// <summary>
        /// Get the index of the AcFileDependencyInfo object in the AcFileDependencyManager object.
        /// </summary>
        public int Index
        {
            get { return mIndex; }
        }
        /// <summary>
        /// Get the AffectsGraphics
        /// </summary>
        public bool IsAffectsGraphics
        {
            get { return mAffectsGraphics; }
        }
        /// <summary>
        /// Get the IsModified
        /// </summary>
        public bool IsModified
        {
            get { return mIsModified; }
        }
        /// <summary>
        /// Get the refrence count
        /// </summary>
        public int ReferenceCount
        {
            get { return mReferenceCount; }
        }
        /// <summary>
        /// Get the time stamp
        /// </summary>
        public int TimeStamp
        {
            get { return mTimeStamp; }
        }
        /// <summary>
        /// Get the file's version guid
        /// </summary>
        public string VersionGuid
        {
            get { return mpVersionGuid; }
        }



    }
}

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcFileDependencyManager")]
    internal sealed partial class FileDependencyManager : DisposableWrapper
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcFileDependencyManager* GetImpObj()
        {
            return (GcFileDependencyManager*)UnmanagedObject.ToPointer();
        }

        internal unsafe FileDependencyManager(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            // Becomes true only once the reference step is done. If gcrxAddRef throws, the flag
            // stays false and the finally block disposes the half-built wrapper.
            bool gotReference = false;
            try
            {
                // Only add a reference when we own the pointer
                if (autoDelete == false)
                {
                    gotReference = true;
                    // The early return still runs the finally block, which sees the flag already
                    // true and does nothing.
                    return;
                }
                // Casts to the base native RX type that the reference-count helper takes.
                Module1.gcrxAddRef((GcRxObject*)GetImpObj());
                gotReference = true;
            }
            finally
            {
                if (!gotReference)
                {
                    Dispose(true);
                }
            }
        }
        public FileDependencyInfo GetEntry(string feature, string fullFileName)
        {
            // Forwards both lookup keys and passes false as the third argument of the
            // three-argument GetEntry.
            return GetEntry(feature, fullFileName, false);
        }
        public FileDependencyInfo GetEntry(int fdlIndex)
        {
            // Looks up by position, passing false as the second argument of the two-argument
            // GetEntry.
            return GetEntry(fdlIndex, false);
        }
    }
}
