namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Runtime;
    
    using STD = System;

    [Wrapper("AcDbDataAdapter")]
    public abstract class DataAdapter : RXObject
    {
        /// <summary>
        /// <para>Returns the Description of data adapter</para>
        /// </summary>
        public abstract System.String Description
        {
            get;
        }

        /// <summary>
        /// <para>Returns the Name of data adapter</para>
        /// </summary>
        public abstract System.String Name
        {
            get;
        }

        /// <summary>
        /// <para>Returns the Data Adapter Identifier</para>
        /// </summary>
        public abstract System.String DataAdapterId
        {
            get;
        }

        protected internal DataAdapter(STD.IntPtr unmanagedObjPtr, [STD.Runtime.InteropServices.MarshalAs(STD.Runtime.InteropServices.UnmanagedType.U1)]STD.Boolean autoDelete)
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

        /// <summary>
        /// The Boolean result is marshalled as a single byte, U1, to match the native bool.
        /// </summary>
        [return: STD.Runtime.InteropServices.MarshalAs(STD.Runtime.InteropServices.UnmanagedType.U1)]
        public abstract System.Boolean IsValid(DataLink dataLink);

        /// <summary>
        /// <para>Creates data object base on the data link.</para>
        /// </summary>
        /// <param name="dataLink">
        /// <para>[in] Specifies the DataLink for creating LinkedData object</para>
        /// </param>
        /// <returns>
        /// <para>returns the LinkedData object created.</para>
        /// </returns>
        public abstract LinkedData CreateDataObject(DataLink dataLink);

        /// <summary>
        /// <para>Updates the data link</para>
        /// </summary>
        /// <param name="dataLink">
        /// <para>[in] Specifies the DataLink to be updated</para>
        /// </param>
        /// <param name="data">
        /// <para>[in] Specifies the data object to be transferred for the Update operation</para>
        /// </param>
        /// <param name="direction">
        /// <para>[in] Specifies the transfer direction</para>
        /// </param>
        /// <param name="option">
        /// <para>[in] Specifies the Update Option.</para>
        /// </param>
        public abstract void Update(DataLink dataLink, LinkedData data, UpdateDirection direction, UpdateOption option);

        /// <summary>
        /// <para>Returns the full paths of the dependency source files of DataLink</para>
        /// </summary>
        /// <param name="dataLink">
        /// <para>[in] Specifies the DataLink object</para>
        /// </param>
        /// <param name="nContext">
        /// <para>[in] Specifies the contexts of getting source files. </para>
        /// </param>
        /// <returns>
        /// <para>Returns a ArrayList to contain the Source file names</para>
        /// </returns>
        public abstract STD.Collections.ArrayList GetSourceFiles(DataLink dataLink, DataLinkGetSourceContext nContext);


        /// <summary>
        /// <para>Re-paths the source files of datalink</para>
        /// </summary>
        /// <param name="dataLink">
        /// <para>[in] Specifies the DataLink for Re-pathing</para>
        /// </param>
        /// <param name="sBasePath">
        /// <para>[in] Specifies the New base path</para>
        /// </param>
        /// <param name="nOption">
        /// <para>[in] Specifies the options of re-pathing. Affects how full paths should be recognized.</para>
        /// </param>
        public abstract void RepathSourceFiles(DataLink dataLink, STD.String sBasePath, PathOption nOption);

        /// <summary>
        /// <para>Processes the event of the dependency source file of DataLink being modified.</para>
        /// </summary>
        /// <param name="dataLink">
        /// <para>[in] Specifies the DataLink object</para>
        /// </param>
        /// <param name="sModifiedFile">
        /// <para>[in] Specifies the modified file path</para>
        /// </param>
        /// <param name="pAction">
        /// <para>[out] Output the return recommended action</para>
        /// </param>
        public abstract void SourceFileModified(DataLink dataLink, STD.String sModifiedFile, out UpdateAction pAction);

    }
}
