using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
    // The rest of the page parameters and of Model: what the native objects are given, and their deletes.
    internal sealed partial class PageParams
    {
        public unsafe void setParams(double dPaperWidth, double dPaperHeight, double dLeftMargin, double dRightMargin, double dTopMargin, double dBottomMargin)
        {
            Module1.GsPageParamsSet(GetImpObj(), dPaperWidth, dPaperHeight, dLeftMargin, dRightMargin, dTopMargin, dBottomMargin);
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj(), (ulong)sizeof(OdGsPageParams));
        }
    }

    public unsafe partial class Model
    {
        protected override void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj());
        }
    }
}
