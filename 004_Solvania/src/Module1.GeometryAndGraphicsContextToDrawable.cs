internal unsafe partial class Module1
{
    /// <summary>
    /// Runs ajuq on the object first, then hands the 16-byte block to delete only when bit 0 of
    /// flags is set. The same pointer comes back either way, so a caller that passed bit 0 must not
    /// touch the result afterwards.
    /// </summary>
    internal static void* abat(GcGeCurve2d* self, uint flags)
    {
        ajuq(self);
        // Only bit 0 is tested and higher bits are ignored. For example, flags 3 gives 3 & 1 = 1
        // and the block is freed, while flags 2 gives 0 and the object is only torn down by ajuq.
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 16);
        }
 
        return self;
    }
 
    /// <summary>
    /// Same teardown-then-optional-free pattern as abat. Here the first step is xfu(self, 0), and
    /// the freed block is 24 bytes, which is wider than the 16-byte geometry objects.
    /// </summary>
    internal static void* abau(NativeBlock040* self, uint flags)
    {
        xfu(self, 0);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 24);
        }
 
        return self;
    }
 
    /// <summary>
    /// The first 8 bytes of the block hold the address of an array of 8-byte curve pointers, and
    /// this returns the address of slot index. For example, with a base of 0x1000 and index 3 it
    /// returns 0x1000 + 24 = 0x1018. There is no bounds check, and index * 8L is computed as a
    /// long, so a large int index cannot wrap before scaling.
    /// </summary>
    internal static GcGeCurve2d** abav(NativeBlock040* self, int index)
    {
        return (GcGeCurve2d**)(index * 8L + *(long*)self);
    }
 
    /// <summary>
    /// Passes the block, index and value pointer straight to abbe and returns whatever abbe
    /// returns.
    /// </summary>
    internal static NativeBlock040* abax(NativeBlock040* self, int index, GcGeCurve2d** value)
    {
        return abbe(self, index, value);
    }
 
    /// <summary>
    /// Calls xgb with a zero argument and returns self so the call can be chained.
    /// </summary>
    internal static NativeBlock040* abba(NativeBlock040* self)
    {
        xgb(self, 0);
        return self;
    }
 
    /// <summary>
    /// Identity pass-through: the pointer comes back unchanged.
    /// </summary>
    internal static GcGeCurve2d** abbj(GcGeCurve2d** _Arg)
    {
        return _Arg;
    }
 
    /// <summary>
    /// Bounds-checked byte copy that returns 0 on success, 22 (EINVAL) for a null pointer, or 34
    /// (ERANGE) when the destination is too small. On failure it also sets errno to the same code
    /// and calls the invalid-parameter hook, and nothing is copied.
    /// </summary>
    internal static int abbk(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        // A zero-length request succeeds before any pointer is examined, so null destination or
        // source pointers are accepted when there is nothing to copy.
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        // The destination is validated before the source, so when both are null the result is
        // still 22, set by this branch.
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        // Both sizes are in bytes. For example, a 16-byte destination and a 24-byte source fail
        // here with 34, and the destination is left untouched.
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        // memmove is used, so overlapping source and destination ranges are copied correctly.
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Tears down a plane with aeoz and frees its 16 bytes only when flags bit 0 is set. It returns
    /// self regardless.
    /// </summary>
    internal static void* abbm(GcGePlane* self, uint flags)
    {
        aeoz(self);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 16);
        }
 
        return self;
    }
 
    /// <summary>
    /// Same pattern for a 3D entity: ajvt first, then an optional 16-byte free on flags bit 0.
    /// </summary>
    internal static void* abbn(GcGeEntity3d* self, uint flags)
    {
        ajvt(self);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 16);
        }
 
        return self;
    }
 
    /// <summary>
    /// Same pattern for a 3D line using ajus; the returned pointer is dangling when bit 0 was set.
    /// </summary>
    internal static void* abbo(GcGeLine3d* self, uint flags)
    {
        ajus(self);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 16);
        }
 
        return self;
    }
 
    /// <summary>
    /// Identical checked copy to abbk: zero size gives 0, a null pointer gives 22, a short
    /// destination gives 34, and otherwise memmove runs.
    /// </summary>
    internal static int abbp(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Tears down a 3D curve with ajww and frees 16 bytes on flags bit 0.
    /// </summary>
    internal static void* abbr(GcGeCurve3d* self, uint flags)
    {
        ajww(self);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 16);
        }
 
        return self;
    }
 
    /// <summary>
    /// 24-byte container teardown for 3D curve arrays: uax(self, 0) runs first, then the optional
    /// free.
    /// </summary>
    internal static void* abbs(NativeBlock041* self, uint flags)
    {
        uax(self, 0);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 24);
        }
 
        return self;
    }
 
    /// <summary>
    /// Same indexing rule as abav, over the 3D curve pointer array whose base address sits in the
    /// first 8 bytes. Each slot is 8 bytes, so index 2 lands 16 bytes past the base.
    /// </summary>
    internal static GcGeCurve3d** abbt(NativeBlock041* self, int index)
    {
        return (GcGeCurve3d**)(index * 8L + *(long*)self);
    }
 
    /// <summary>
    /// Forwards to abcc and returns its result unchanged.
    /// </summary>
    internal static NativeBlock041* abbv(NativeBlock041* self, int index, GcGeCurve3d** value)
    {
        return abcc(self, index, value);
    }
 
    /// <summary>
    /// Calls abcf with a zero argument and returns self for chaining.
    /// </summary>
    internal static NativeBlock041* abby(NativeBlock041* self)
    {
        abcf(self, 0);
        return self;
    }
 
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static GcGeCurve3d** abci(GcGeCurve3d** _Arg)
    {
        return _Arg;
    }
 
    /// <summary>
    /// Same checked copy as abbk, with the same return codes and the same errno side effect.
    /// </summary>
    internal static int abcj(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Tears down a curve boundary with ajxd, then frees 16 bytes only if flags bit 0 is set.
    /// </summary>
    internal static void* abcl(GcGeCurveBoundary* self, uint flags)
    {
        ajxd(self);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 16);
        }
 
        return self;
    }
 
    /// <summary>
    /// Returns the array base stored in the first 8 bytes, which is the same address abav gives for
    /// index 0.
    /// </summary>
    internal static GcGeCurve2d** abcm(NativeBlock040* self)
    {
        return (GcGeCurve2d**)(*(long*)self);
    }
 
    /// <summary>
    /// Calls abcq with a zero argument and returns nothing.
    /// </summary>
    internal static void abco(NativeBlock043* self)
    {
        abcq(self, 0);
    }
 
    /// <summary>
    /// Reads the first 8 bytes as the base of an array of 3D entity pointers.
    /// </summary>
    internal static GcGeEntity3d** abcr(NativeBlock043* self)
    {
        return (GcGeEntity3d**)(*(long*)self);
    }
 
    /// <summary>
    /// Copies nCount entity pointers by converting both counts to bytes at 8 per pointer. The
    /// return codes of abcz and abda are discarded, so a rejected copy fails silently. For example,
    /// nBufLen 4 with nCount 6 becomes 32 versus 48 bytes; on the abcz branch that returns 34 and
    /// copies nothing.
    /// </summary>
    internal static void abcs(GcGeEntity3d** pDest, ulong nBufLen, GcGeEntity3d** pSource, ulong nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer)
    {
        // With a count of zero neither copy routine is called, so the pointers are not examined at
        // all.
        if (nCount > 0)
        {
            // When bSameBuffer is set the copy goes through abcz, which uses memmove and so
            // tolerates overlap; otherwise it goes through abda.
            if (bSameBuffer)
            {
                abcz(pDest, nBufLen * 8, pSource, nCount * 8);
            }
            else
            {
                abda(pDest, nBufLen * 8, pSource, nCount * 8);
            }
        }
    }
 
    /// <summary>
    /// The body is empty, so this call has no effect for any arguments.
    /// </summary>
    internal static void abcu([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer, GcGeEntity3d** pDest, ulong nBufLen, GcGeEntity3d** pSource, ulong nCount)
    {
    }
 
    /// <summary>
    /// Identity helper that returns the same entity pointer array.
    /// </summary>
    internal static GcGeEntity3d** abcx(GcGeEntity3d** _Arg)
    {
        return _Arg;
    }
 
    /// <summary>
    /// The overlap-tolerant copy that abcs uses when bSameBuffer is set. Its byte sizes arrive
    /// already multiplied by 8, and it uses the same 0, 22 or 34 codes as abbk.
    /// </summary>
    internal static int abcz(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Tears down a 2D entity with akal and frees its 16 bytes on flags bit 0.
    /// </summary>
    internal static void* abdb(GcGeEntity2d* self, uint flags)
    {
        akal(self);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 16);
        }
 
        return self;
    }
 
    /// <summary>
    /// Same checked memmove as abbk.
    /// </summary>
    internal static int abdc(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Tears down a surface with akcd and frees 16 bytes when bit 0 of flags is set.
    /// </summary>
    internal static void* abde(GcGeSurface* self, uint flags)
    {
        akcd(self);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 16);
        }
 
        return self;
    }
 
    /// <summary>
    /// Tears down an interval with ajyc and frees 16 bytes when bit 0 of flags is set.
    /// </summary>
    internal static void* abdf(GcGeInterval* self, uint flags)
    {
        ajyc(self);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 16);
        }
 
        return self;
    }
 
    /// <summary>
    /// Tears down a knot vector with akde. Its freed block is 32 bytes, the largest in this group.
    /// </summary>
    internal static void* abdg(GcGeKnotVector* self, uint flags)
    {
        akde(self);
        if ((uint)(flags & 1) != 0)
        {
            delete(self, 32);
        }
 
        return self;
    }
 
    /// <summary>
    /// Same checked copy as abbk: an empty source succeeds and a short destination yields 34.
    /// </summary>
    internal static int abdh(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abdl(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Same checked copy as abbk; on error, errno and the returned code always match.
    /// </summary>
    internal static int abdn(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abdr(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abdt(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Returns the first 8 bytes of the block as a pointer to a run of doubles. The count is not
    /// read, so callers must know the length.
    /// </summary>
    internal static double* abdv(NativeBlock079* self)
    {
        return (double*)(*(long*)self);
    }
 
    /// <summary>
    /// Returns the first 8 bytes as a pointer to 3D point storage, without any count or null check.
    /// </summary>
    internal static GcGePoint3d* abdw(NativeBlock047* self)
    {
        return (GcGePoint3d*)(*(long*)self);
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abdx(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abdz(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abeb(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abed(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abef(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abeh(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abej(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abel(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Returns the raw context pointer held in the first 8 bytes without changing its reference
    /// count.
    /// </summary>
    internal static Solvania.Renvevel.GraphicsInterface.OdMgContext* abes(brg* self)
    {
        return (Solvania.Renvevel.GraphicsInterface.OdMgContext*)(*(long*)self);
    }
 
    /// <summary>
    /// Releases the held reference only when the slot is non-zero. It then zeroes the slot, so a
    /// second call finds 0 and does nothing instead of releasing twice.
    /// </summary>
    internal static void abet(brg* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Treats the slot's 8 bytes as a GCHandle value and returns the managed Context it targets. A
    /// null target yields null. A slot still at zero makes the IntPtr-to-GCHandle conversion throw
    /// InvalidOperationException, and a target of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]

    internal static Solvania.Renvevel.GraphicsInterface.Context abew(bri* self)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        return (Solvania.Renvevel.GraphicsInterface.Context)handle.Target;
    }
 
    /// <summary>
    /// Replaces the target of the handle already stored in the slot, which must have come from
    /// abfl. The local GCHandle is a struct copy, but setting Target writes through to the shared
    /// handle, so the change is visible to later abew calls.
    /// </summary>
    [System.Security.SecurityCritical]

    [System.Diagnostics.DebuggerStepThrough]

    internal static bri* abex(bri* self, Solvania.Renvevel.GraphicsInterface.Context t)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        handle.Target = t;
        return self;
    }
 
    /// <summary>
    /// Same release-and-zero rule as abet, applied to SlotRecord113.
    /// </summary>
    internal static void abey(SlotRecord113* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Runs adgx on the slot viewed as a base object pointer before anything else. It then passes
    /// the slot and adij(pObject) to abfe, and returns the slot for chaining.
    /// </summary>
    internal static SlotRecord113* abez(SlotRecord113* self, GcBaseObjectPtr* pObject)
    {
        adgx((GcBaseObjectPtr*)self);
        abfe(self, adij(pObject));
        return self;
    }
 
    internal static void abfa(brg* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Calls adgx with the slot and the new context pointer. The modifier argument is not used by
    /// this body.
    /// </summary>
    internal static brg* abfb(brg* self, Solvania.Renvevel.GraphicsInterface.OdMgContext* pObject, GcRxObjMod modifier)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }
 
    /// <summary>
    /// Releases and zeroes the SlotRecord113 slot; this is the same logic as abey, so calling
    /// either one after the other is harmless.
    /// </summary>
    internal static void abfd(SlotRecord113* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Frees the GCHandle stored in the slot and zeroes the slot. After this, abew or abex on the
    /// slot throw InvalidOperationException rather than reaching a freed handle, and a second abfk
    /// throws the same way.
    /// </summary>
    [System.Security.SecurityCritical]

    [System.Diagnostics.DebuggerStepThrough]

    internal static void abfk(bri* self)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        handle.Free();
        *(long*)self = 0;
    }
 
    /// <summary>
    /// Allocates a normal GCHandle whose target is null and stores its value in the slot's first 8
    /// bytes. Any earlier value is overwritten without being freed, so the slot must be empty or
    /// already freed by abfk. abex then fills in the target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]

    [System.Security.SecuritySafeCritical]

    internal static bri* abfl(bri* self)
    {
        System.IntPtr hTarget = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)self = (long)hTarget.ToPointer();
        return self;
    }
 
    /// <summary>
    /// Adds a reference to the held object only when the slot is non-zero. This is the counterpart
    /// to the release-and-zero methods for SlotRecord113.
    /// </summary>
    internal static void abfm(SlotRecord113* self)
    {
        if (*(long*)self != 0)
        {
            gcrxAddRef((ulong)(*(long*)self));
        }
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abfn(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Returns the held database context pointer as-is, without touching its reference count.
    /// </summary>
    internal static GcGiContextForDbDatabase* abfp(SlotRecord109* self)
    {
        return (GcGiContextForDbDatabase*)(*(long*)self);
    }
 
    /// <summary>
    /// Releases the database context reference when present and zeroes the slot so repeat calls do
    /// nothing.
    /// </summary>
    internal static void abfq(SlotRecord109* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Same release-and-zero logic as abfq.
    /// </summary>
    internal static void abfs(SlotRecord109* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Calls adgx with the slot and the new database context. The modifier is ignored here.
    /// </summary>
    internal static SlotRecord109* abft(SlotRecord109* self, GcGiContextForDbDatabase* pObject, GcRxObjMod modifier)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abfu(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Returns the held display style pointer without touching its reference count.
    /// </summary>
    internal static GcGiDisplayStyle* abfw(SlotRecord111* self)
    {
        return (GcGiDisplayStyle*)(*(long*)self);
    }
 
    /// <summary>
    /// Releases the display style reference when the slot is non-zero, then clears the slot.
    /// </summary>
    internal static void abfx(SlotRecord111* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Same release-and-zero logic as abfx.
    /// </summary>
    internal static void abfz(SlotRecord111* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Calls adgx with the slot and the new display style; the modifier argument goes unused.
    /// </summary>
    internal static SlotRecord111* abga(SlotRecord111* self, GcGiDisplayStyle* pObject, GcRxObjMod modifier)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }
 
    /// <summary>
    /// Returns the held distant-light traits pointer as stored.
    /// </summary>
    internal static GcGiDistantLightTraits* abgb(SlotRecord112* self)
    {
        return (GcGiDistantLightTraits*)(*(long*)self);
    }
 
    /// <summary>
    /// Releases the distant-light traits reference when present, then zeroes the slot.
    /// </summary>
    internal static void abgc(SlotRecord112* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Same release-and-zero logic as abgc.
    /// </summary>
    internal static void abge(SlotRecord112* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Calls adgx with the slot and the given traits pointer, ignoring the modifier.
    /// </summary>
    internal static SlotRecord112* abgf(SlotRecord112* self, GcGiDistantLightTraits* pObject, GcRxObjMod modifier)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abgg(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Always returns false and never reads self; the result is marshalled as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]

    internal static bool abgi(Solvania.Renvevel.GraphicsInterface.OdMgGiDrawable* self)
    {
        return false;
    }
 
    /// <summary>
    /// Writes zero into all 8 bytes of the caller's object id and returns the same pointer, so
    /// every drawable seen here reports an empty id.
    /// </summary>
    internal static GcDbObjectId* abgj(Solvania.Renvevel.GraphicsInterface.OdMgGiDrawable* self, GcDbObjectId* objectId)
    {
        *(long*)objectId = 0;
        return objectId;
    }
 
    /// <summary>
    /// Returns the drawable pointer held in the first 8 bytes, with no reference change.
    /// </summary>
    internal static Solvania.Renvevel.GraphicsInterface.OdMgGiDrawable* abgo(brs* self)
    {
        return (Solvania.Renvevel.GraphicsInterface.OdMgGiDrawable*)(*(long*)self);
    }
 
    /// <summary>
    /// Releases the held drawable reference when non-zero and zeroes the slot.
    /// </summary>
    internal static void abgp(brs* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Reads the slot as a GCHandle value and returns its target cast to Drawable. This throws
    /// InvalidOperationException if the slot is zero and InvalidCastException if the target has
    /// another type.
    /// </summary>
    [System.Security.SecuritySafeCritical]

    internal static Solvania.Renvevel.GraphicsInterface.Drawable abgs(bru* self)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        return (Solvania.Renvevel.GraphicsInterface.Drawable)handle.Target;
    }
 
    /// <summary>
    /// Sets the target of the already allocated handle in the slot, which makes the Drawable
    /// reachable through abgs.
    /// </summary>
    [System.Security.SecurityCritical]

    [System.Diagnostics.DebuggerStepThrough]

    internal static bru* abgt(bru* self, Solvania.Renvevel.GraphicsInterface.Drawable t)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        handle.Target = t;
        return self;
    }
 
    /// <summary>
    /// Same release-and-zero logic as abgp.
    /// </summary>
    internal static void abgu(brs* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Calls adgx with the slot and the new drawable; the modifier is unused.
    /// </summary>
    internal static brs* abgv(brs* self, Solvania.Renvevel.GraphicsInterface.OdMgGiDrawable* pObject, GcRxObjMod modifier)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }
 
    /// <summary>
    /// Frees the drawable handle and zeroes the slot. Pair it with abhd, because converting a zero
    /// slot throws.
    /// </summary>
    [System.Security.SecurityCritical]

    [System.Diagnostics.DebuggerStepThrough]

    internal static void abhc(bru* self)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        handle.Free();
        *(long*)self = 0;
    }
 
    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores it in the slot, overwriting any
    /// earlier value. Call it only on an empty or freed slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]

    [System.Security.SecuritySafeCritical]

    internal static bru* abhd(bru* self)
    {
        System.IntPtr hTarget = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)self = (long)hTarget.ToPointer();
        return self;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abhe(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Forwards the traits request to aksa, passing self reinterpreted as the base overrule, and
    /// returns its uint unchanged.
    /// </summary>
    internal static uint abhk(Solvania.Renvevel.GraphicsInterface.MgDrawableOverrule* self, GcGiDrawable* pSubject, GcGiDrawableTraits* traits)
    {
        return aksa((GcGiDrawableOverrule*)self, pSubject, traits);
    }
 
    /// <summary>
    /// Forwards world drawing to akrz on the reinterpreted overrule and returns its byte-marshalled
    /// bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]

    internal static bool abhl(Solvania.Renvevel.GraphicsInterface.MgDrawableOverrule* self, GcGiDrawable* pSubject, GcGiWorldDraw* wd)
    {
        return akrz((GcGiDrawableOverrule*)self, pSubject, wd);
    }
 
    /// <summary>
    /// Forwards viewport drawing to akry; there is no result to pass back.
    /// </summary>
    internal static void abhm(Solvania.Renvevel.GraphicsInterface.MgDrawableOverrule* self, GcGiDrawable* pSubject, GcGiViewportDraw* vd)
    {
        akry((GcGiDrawableOverrule*)self, pSubject, vd);
    }
 
    /// <summary>
    /// Forwards the viewport query to akrx and returns its uint as given.
    /// </summary>
    internal static uint abhn(Solvania.Renvevel.GraphicsInterface.MgDrawableOverrule* self, GcGiDrawable* pSubject, GcGiViewportDraw* vd)
    {
        return akrx((GcGiDrawableOverrule*)self, pSubject, vd);
    }
 
    /// <summary>
    /// Returns the overrule pointer stored in the first 8 bytes without adding a reference.
    /// </summary>
    internal static Solvania.Renvevel.GraphicsInterface.MgDrawableOverrule* abho(brw* self)
    {
        return (Solvania.Renvevel.GraphicsInterface.MgDrawableOverrule*)(*(long*)self);
    }
 
    /// <summary>
    /// Releases the overrule reference when non-zero and clears the slot.
    /// </summary>
    internal static void abhp(brw* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Returns the managed DrawableOverrule targeted by the stored handle. It throws if the slot is
    /// zero or the target has another type.
    /// </summary>
    [System.Security.SecuritySafeCritical]

    internal static Solvania.Renvevel.GraphicsInterface.DrawableOverrule abhs(bry* self)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        return (Solvania.Renvevel.GraphicsInterface.DrawableOverrule)handle.Target;
    }
 
    /// <summary>
    /// Sets the target of the handle already in the slot, so abhs returns the given overrule from
    /// then on.
    /// </summary>
    [System.Security.SecurityCritical]

    [System.Diagnostics.DebuggerStepThrough]

    internal static bry* abht(bry* self, Solvania.Renvevel.GraphicsInterface.DrawableOverrule t)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        handle.Target = t;
        return self;
    }
 
    /// <summary>
    /// Same release-and-zero logic as abhp.
    /// </summary>
    internal static void abia(brw* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Calls adgx with the slot and the new overrule pointer; the modifier is ignored.
    /// </summary>
    internal static brw* abib(brw* self, Solvania.Renvevel.GraphicsInterface.MgDrawableOverrule* pObject, GcRxObjMod modifier)
    {
        adgx((GcBaseObjectPtr*)self, (GcRxObject*)pObject);
        return self;
    }
 
    /// <summary>
    /// Reinterprets the record as brz and hands it to abii, so the record's layout must begin the
    /// way abii expects.
    /// </summary>
    internal static void abie(NativeRecord31* self)
    {
        abii((brz*)self);
    }
 
    /// <summary>
    /// Same as abie, but for the overrule pointer; both routes reach abii.
    /// </summary>
    internal static void abig(Solvania.Renvevel.GraphicsInterface.MgDrawableOverrule* self)
    {
        abii((brz*)self);
    }
 
    /// <summary>
    /// Frees the overrule handle and zeroes the slot. Later reads through abhs then throw instead
    /// of reaching a freed handle.
    /// </summary>
    [System.Security.SecurityCritical]

    [System.Diagnostics.DebuggerStepThrough]

    internal static void abij(bry* self)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        handle.Free();
        *(long*)self = 0;
    }
 
    /// <summary>
    /// Allocates a null-target GCHandle and stores it in the slot. The previous slot value is
    /// overwritten, not freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]

    [System.Security.SecuritySafeCritical]

    internal static bry* abim(bry* self)
    {
        System.IntPtr hTarget = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)self = (long)hTarget.ToPointer();
        return self;
    }
 
    /// <summary>
    /// Same checked copy as abbk.
    /// </summary>
    internal static int abin(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
 
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
 
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
 
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }
 
    /// <summary>
    /// Returns the traits pointer held in the first 8 bytes as-is.
    /// </summary>
    internal static Solvania.Renvevel.GraphicsInterface.OdMgDrawableTraits* abjo(DrawableTraitsPtr* self)
    {
        return (Solvania.Renvevel.GraphicsInterface.OdMgDrawableTraits*)(*(long*)self);
    }
 
    /// <summary>
    /// Releases the traits reference when present and zeroes the slot, so repeat calls have no
    /// effect.
    /// </summary>
    internal static void abjp(DrawableTraitsPtr* self)
    {
        if (*(long*)self != 0)
        {
            gcrxRelease((ulong)(*(long*)self));
            *(long*)self = 0;
        }
    }
 
    /// <summary>
    /// Converts the stored handle value back to a GCHandle and returns its target as
    /// DrawableTraits. This throws InvalidOperationException for a zero slot and
    /// InvalidCastException for a target of another type.
    /// </summary>
    [System.Security.SecuritySafeCritical]

    internal static Solvania.Renvevel.GraphicsInterface.DrawableTraits abjs(DrawableTraitsHandle* self)
    {
        System.IntPtr hTarget = (System.IntPtr)(*(long*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)hTarget;
        return (Solvania.Renvevel.GraphicsInterface.DrawableTraits)handle.Target;
    }
}
