/*
 * Callback that an extraction reports progress, caption, remaining time and its end through, with
 * a cancel request it can poll; Cancelled returns a one-byte bool.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Runtime {
    public interface IPointCloudExtractionProgressCallback
    {
        void UpdateProgress(int progress);
        void UpdateCaption(string caption);
        [return: MarshalAs(UnmanagedType.U1)]
        bool Cancelled();
        void Cancel();
        void UpdateRemainTime(double remainTime);
        void End();
    }
}
