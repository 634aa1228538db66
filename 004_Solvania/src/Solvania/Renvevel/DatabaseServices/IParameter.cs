/*
 * Contract for a disposable parameter exposing name, expression, description, value set and
 * read-only state.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    public interface IParameter : IDisposable
    {
        string Name { get; set;}
        string Expression { get; set;}
        string Description { get; set;}
        ResultBuffer Value { get; set; } 
        ParameterValueSet ValueSet { get; }
        /// <summary>
        /// U1 marshaling makes this bool, like Angular and IsNameUnique's result, cross interop as
        /// a single byte.
        /// </summary>
        bool ReadOnly { [return: MarshalAs(UnmanagedType.U1)] get; }
        DxfCode DataType { get; }
        bool Angular { [return: MarshalAs(UnmanagedType.U1)] get; }
        DBObject ParameterObject { get;}
        [return: MarshalAs(UnmanagedType.U1)] bool IsNameUnique(string name);
    }
}
