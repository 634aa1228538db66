/*
 * Ways to handle duplicate records when cloning, numbered 0 to 5 by position from NotApplicable.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::DuplicateRecordCloning")]
    public enum DuplicateRecordCloning
    {
        NotApplicable,
        Ignore,
        Replace,
        RefMangleName,
        MangleName,
        UnmangleName,
    }
}
