using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Runtime
{
  /// <summary>
  /// This class contains miscellaneous interop helper functions which can be used
  /// to help wrap unmanaged code.
  /// </summary>
  public sealed class Interop
  {
    /// <summary>
    /// This class will automatically disallow object construction at runtime.
    /// </summary>
    internal Interop()
    {
      // Always throws, so the class is used only through its static members.
      throw new Exception(ErrorStatus.NotImplementedYet, "Not implemented yet");
    }

    /// <summary>
    /// This function attaches the given unmanaged object to the specified
    /// managed wrapper.  This requires Object creation privilege
    /// </summary>
    /// <param name="obj"> The managed wrapper to attach to.
    /// </param>
    /// <param name="unmanagedPointer">The pointer to attach to the managed wrapper.
    /// </param>
    /// <param name="autoDelete">The auto delete state of the object.
    /// </param>
    [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.UnmanagedCode)]
    public static void AttachUnmanagedObject(DisposableWrapper obj, IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      obj.Attach(unmanagedPointer, autoDelete);
    }

    /// <summary>
    /// This function checks an error status return value.  If the value is zero,
    /// this function returns.  Otherwise, it throws an Exception
    /// object.
    /// </summary>
    /// <param name="returnValue">The return value to check.
    /// </param>
    /// <exception cref="Exception">If returnValue is anything
    /// other than zero.
    /// </exception>
    public static void Check(int returnValue)
    {
      // Zero is success; any other value becomes the exception's ErrorStatus and its name is the
      // message.
      if (returnValue != 0)
        throw new Exception((ErrorStatus)returnValue, ((ErrorStatus)returnValue).ToString());
    }

    /// <summary>
    /// This function checks an ADS return value.  If the value is 5100,
    /// this function returns.  Otherwise, it throws an Exception
    /// object.
    /// </summary>
    /// <param name="returnValue">The return value to check.
    /// </param>
    /// <exception cref="Exception">If returnValue is anything
    /// other than 5100.
    /// </exception>
    public static void CheckAds(int returnValue)
    {
      // Only 5100 passes; every other code, including 5000, is reported as InvalidInput.
      if (returnValue != 5100)
      {
        throw new Exception(ErrorStatus.InvalidInput, "Invalid Input");
      }
    }

    /// <summary>
    /// This function checks an ADS return value.  If the value is 5100 or 5000,
    /// this function returns true.  If the return value is -5002 false
    /// is returned.  If any other value set, this function will
    /// throw an Exception
    /// object.
    /// </summary>
    /// <param name="returnValue">The return value to check.
    /// </param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool CheckAdsForCancel(int returnValue)
    {
      // 5100 and 5000 both count as success here, and -5002 is reported as a cancel rather than an
      // error.
      switch (returnValue)
      {
        case 5100:
        case 5000:
          return true;
      }
      if (returnValue == -5002)
      {
        return false;
      }
      // Any other code loses its value and is reported as InvalidInput.
      throw new Exception(ErrorStatus.InvalidInput, "Invalid Input");
    }

    /// <summary>
    /// This function checks a Boolean return value
    /// </summary>
    /// <param name="returnValue">The return value to check.
    /// </param>
    /// <exception cref="System.InvalidOperationException">If
    /// the return value is false
    /// </exception>
    public static void CheckBool([MarshalAs(UnmanagedType.U1)] bool returnValue)
    {
      if (!returnValue)
        throw new InvalidOperationException();
    }

    /// <summary>
    /// This function checks a integer Boolean return value.  0 is false, all else is true.
    /// </summary>
    /// <param name="returnValue">The return value to check.
    /// </param>
    /// <exception cref="System.InvalidOperationException"> If
    /// the return value is false
    /// </exception>
    public static void CheckBoolean(int returnValue)
    {
      if (0 == returnValue)
        throw new InvalidOperationException();
    }

    /// <summary>
    /// This function checks for a null pointer return value
    /// </summary>
    /// <param name="returnValue">The return value to check.
    /// </param>
    /// <exception cref="System.NullReferenceException"> If
    /// returnValue is Zero
    /// </exception>
    public static void CheckNull(IntPtr returnValue)
    {
      if (IntPtr.Zero == returnValue)
        throw new NullReferenceException();
    }

    /// <summary>
    /// Detaches the unmanaged object from the managed wrapper.  This requires Object creation privilege
    /// </summary>
    /// <param name="obj"> The wrapper to detach.
    /// </param>
    [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    public static void DetachUnmanagedObject(DisposableWrapper obj)
    {
      obj.Detach();
    }

    /// <summary>
    /// Sets the autodelete state for a managed wrapper.
    /// </summary>
    /// <param name="obj"> The wrapper to set the autodelete state on.
    /// </param>
    /// <param name="value"> The autodelete state to set.
    /// </param>
    [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.UnmanagedCode)]
    public static void SetAutoDelete(DisposableWrapper obj, [MarshalAs(UnmanagedType.U1)] bool value)
    {
      obj.AutoDelete = value;
    }

    /// <summary>
    /// Throws an appropriate exception for the given error status value.
    /// </summary>
    /// <param name="errorStatus">The error status value.</param>
    /// <exception cref="Exception"> The exception that 
    /// corresponds to the status code.  Its ErrorStatus will
    /// be equal to errorStatus.
    /// </exception>
    public static void ThrowExceptionForErrorStatus(int errorStatus)
    {
      // Always throws, even for zero.
      throw new Exception((ErrorStatus)errorStatus, ((ErrorStatus)errorStatus).ToString());
    }

    /// <summary>
    /// Same as Check, but the message is the status name prefixed with "e".
    /// </summary>
    internal static void CheckCPPErrName(int returnValue)
    {
      if (returnValue != 0)
        throw new Exception((ErrorStatus)returnValue, String.Format("e{0}", (ErrorStatus)returnValue));
    }
  }
}
