namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Runtime;
    using System;
    using System.Security.Permissions;
    using System.Runtime.Serialization;
    using STD = System;
    using System.Collections;
    using CLI = System.Runtime.InteropServices;
    using Exception = Solvania.Renvevel.Runtime.Exception;

    [Wrapper("AcDbDataAdapterManager")]
    public sealed class DataAdapterManager : RXObject
    {
        internal unsafe GcDbDataAdapterManager* GetImpObj()
        {
            // Reinterprets the wrapper's native pointer as the manager implementation.
            return (GcDbDataAdapterManager*)base.UnmanagedObject.ToPointer();
        }

        //------------------------------------------------------------------------------
        //
        // Summary:
        //     non-constructible class
        protected internal DataAdapterManager(STD.IntPtr unmanagedObjPtr, [STD.Runtime.InteropServices.MarshalAs(STD.Runtime.InteropServices.UnmanagedType.U1)]STD.Boolean autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
            bool ec = false;
            try
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            finally
            {
                if (ec == false)
                    base.Dispose(true);
            }
        }

        //------------------------------------------------------------------------------
        // Static Member Functions
        //------------------------------------------------------------------------------

        //------------------------------------------------------------------------------
        //
        // Summary:
        //     Registers an aggragator for data which can be shared over the application.
        public static void RegisterAdapterProvider(DataAdapterProvider provider)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        //------------------------------------------------------------------------------
        //
        // Summary:
        //     Un-Registers an aggragator.
        public static void UnregisterAdapterProvider(DataAdapterProvider provider)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        //------------------------------------------------------------------------------
        //
        // Summary:
        //     Access the index'th registered DataAdapterProvider.
        //
        // Parameters:
        //   index:
        //     Index to array from 0 to (DataAdapterProviderCount - 1)
        //
        // Returns:
        //     Returns the index'th registered DataAdapterProvder provider or a reference
        //     to NullDataAdapter::NullDataAdapterId if there is no DataAdapterProvder provider
        //     registered.
        public static DataAdapterProvider GetAdapterProvider(Int32 index)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        //------------------------------------------------------------------------------
        //
        // Summary:
        //     Access the DataAdapter with the specified adapterId registered.
        //
        // Parameters:
        //   adapterId:
        //     adapterId
        //
        // Returns:
        //     Returns the DataAdapter with the specified adapterId registered.
        public static DataAdapter GetDataAdapter(String adapterId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        //------------------------------------------------------------------------------
        //
        // Summary:
        //     Returns the number of DataAdapter aggragators which have been registered.
        public static Int32 AdapterProviderCount
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }

    //------------------------------------------------------------------------------
    //
    /// <summary>
    /// <para>DataAdapterProviderBase class.</para>
    /// </summary>
    [Wrapper("AcDbDataAdapterProvider")]
    public abstract class DataAdapterProvider : RXObject
    {
        internal unsafe GcDbDataAdapterProvider* GetImpObj()
        {
            // Reinterprets the wrapper's native pointer as the provider implementation.
            return (GcDbDataAdapterProvider*)base.UnmanagedObject.ToPointer();
        }

        //------------------------------------------------------------------------------
        //
        /// <summary>
        /// <para>Returns the DataAdapter corresponding the specified adapterId</para>
        /// </summary>
        /// <param name="adapterId">
        /// <para>[in] The Adapter Identifier</para>
        /// </param>
        /// <returns>
        /// <para>Returns the adapter for the specified adapterId or NULL</para>
        /// </returns>
        public abstract DataAdapter GetDataAdapter(System.String adapterId);

        internal virtual void DisposableWrapper_DeleteUnmanagedObject()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        protected internal DataAdapterProvider(STD.IntPtr unmanagedObjPtr, [STD.Runtime.InteropServices.MarshalAs(STD.Runtime.InteropServices.UnmanagedType.U1)]STD.Boolean autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
            bool ec = false;
            try
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            finally
            {
                if (ec == false)
                    base.Dispose(true);
            }
        }
    }

    //-----------------------------------------------------------------------------
    /// <summary>
    /// <para>The exception thrown to indicate the failure of getting source files.</para>
    /// </summary>
    [Serializable]
    public class DataAdapterSourceFilesException : Solvania.Renvevel.Runtime.Exception
    {

        protected DataAdapterSourceFilesException(SerializationInfo info, StreamingContext context)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// <para>Create a DataAdapterSourceFilesException.</para>
        /// </summary>
        /// <param name="filelist">
        /// <para>[in] A file list of which failure occurs.</para>
        /// </param>
        public DataAdapterSourceFilesException(STD.Collections.ArrayList filelist)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// <para>Overload constructor. Create a DataAdapterSourceFilesException.</para>
        /// </summary>
        /// <param name="es">
        /// <para>[in] Specifies the error status code.</para>
        /// </param>
        /// <param name="filelist">
        /// <para>[in] Specifies the list of files that results in the exception.</para>
        /// </param>
        public DataAdapterSourceFilesException(ErrorStatus es, STD.Collections.ArrayList filelist)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// <para>Overload constructor. Create a DataAdapterSourceFilesException.</para>
        /// </summary>
        /// <param name="es">
        /// <para>[in] Specifies the error status code.</para>
        /// </param>
        /// <param name="message">
        /// <para>[in] A message about the exception.</para>
        /// </param>
        /// <param name="filelist">
        /// <para>[in] Specifies the list of files that results in the exception. </para>
        /// </param>
        public DataAdapterSourceFilesException(ErrorStatus es, STD.String message, STD.Collections.ArrayList filelist)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// <para>Overload constructor. Create a DataAdapterSourceFilesException.</para>
        /// </summary>
        /// <param name="es">
        /// <para>[in] Specifies the error status code.</para>
        /// </param>
        /// <param name="message">
        /// <para>[in] Specifies the error message.</para>
        /// </param>
        /// <param name="innerException">
        /// <para>[in] Specifies the inner exception.</para>
        /// </param>
        /// <param name="filelist">
        /// <para>[in] Specifies the list of files that results in the exception.</para>
        /// </param>
        public DataAdapterSourceFilesException(ErrorStatus es, STD.String message, STD.Exception innerException, STD.Collections.ArrayList filelist)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// <para>Reads and restores state of a serializable Runtime.Exception object.</para>
        /// </summary>
        /// <param name="info">
        /// <para>The object to be read.</para>
        /// </param>
        /// <param name="context">
        /// <para>The streaming context.</para>
        /// </param>
        [SecurityPermission(SecurityAction.Demand,
            SerializationFormatter=true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// <para>Returns a list of file names.</para>
        /// </summary>
        /// <returns>
        /// <para>A list of file names.</para>
        /// </returns>
        public STD.Collections.ArrayList FileNameList
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }

            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
