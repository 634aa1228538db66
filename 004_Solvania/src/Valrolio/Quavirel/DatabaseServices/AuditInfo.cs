/*
 * Wraps a native audit-info object: GetImpObj reinterprets the wrapped unmanaged pointer, and
 * AuditPass always reports Pass1.
 */
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
[Wrapper("AcDbAuditInfo")]
public sealed class AuditInfo : DisposableWrapper
{
 #region Implementation


internal unsafe GcDbAuditInfo* GetImpObj() {
    return (GcDbAuditInfo*) UnmanagedObject.ToPointer();
}

public AuditPass AuditPass
{
 get
 {
  return AuditPass.Pass1;
 }
}





 #endregion
}
}
