/*
 * Finds, by reflection, each non-public static Module1 method that returns int and takes a
 * destination pointer and size plus a source pointer and size, skipping the names in StandIns.
 * Every match is run through the same rules: zero size, null destination, null source, a too-small
 * destination, and overlapping buffers. Each test collects the names of the methods that break a
 * rule, so a failing assertion lists them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Security.Tests.Module1Tests
{
    /// The rules that Module1's comment on CopyMemoryChecked states for every checked copy, run over
    /// each of them.
    public unsafe class CheckedCopyTests
    {
        // memcpy_s of the engine stand-in, under the names the Module1 files import it by.
        private static readonly string[] StandIns = { "memcpy_s", "aazo", "abam", "abda", "abqo", "acif", "zel", "SafeCopyBlock", "SafeCopyItems", "SafeCopyRecords", "SafeCopySpan" };

        private static IEnumerable<MethodInfo> Copies() =>
            typeof(Module1).GetMethods(BindingFlags.Static | BindingFlags.NonPublic).Where(m => m.ReturnType == typeof(int)
                && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(void*), typeof(ulong), typeof(void*), typeof(ulong) })
                && !StandIns.Contains(m.Name));

        /// <summary>
        /// Binding each MethodInfo to this delegate lets the copies be called directly with raw
        /// pointers.
        /// </summary>
        private delegate int CopyFunction(void* destination, ulong destinationSize, void* source, ulong sourceSize);

        private static int Copy(MethodInfo copy, void* destination, ulong destinationSize, void* source, ulong sourceSize) =>
            ((CopyFunction)Delegate.CreateDelegate(typeof(CopyFunction), copy))(destination, destinationSize, source, sourceSize);

        [Fact]
        public void ZeroSizeReturnsZeroBeforeAnyPointerIsTested()
        {
            // More than 100 methods must match, so the filter cannot silently select too few.
            Assert.True(Copies().Count() > 100);
            // With both sizes 0, each copy must return 0 even though both pointers are null.
            Assert.Empty(Copies().Where(m => Copy(m, null, 0, null, 0) != 0).Select(m => m.Name));
        }

        [Fact]
        public void DestinationIsTestedBeforeSource()
        {
            // With both pointers null and sizes of 8, each copy must return 22, which shows the
            // destination is checked first.
            Assert.Empty(Copies().Where(m => Copy(m, null, 8, null, 8) != 22).Select(m => m.Name));
        }

        [Fact]
        public void ErrorsReturnTheErrnoTheyStoreAndWriteNothing()
        {
            Assert.Empty(Copies().Where(m => !FailsCleanly(m)).Select(m => m.Name));
        }

        /// <summary>
        /// A failing copy must return the same code it stores in errno. That is 22 for a null
        /// source and 34 for a 4-byte destination given 8 source bytes, and destination must keep
        /// its value 7.
        /// </summary>
        private static bool FailsCleanly(MethodInfo copy)
        {
            long destination = 7, source = 9;
            *Module1._errno() = 0;
            bool nullSource = Copy(copy, &destination, 8, null, 8) == 22 && *Module1._errno() == 22;
            *Module1._errno() = 0;
            bool tooSmall = Copy(copy, &destination, 4, &source, 8) == 34 && *Module1._errno() == 34;
            return nullSource && tooSmall && destination == 7;
        }

        [Fact]
        public void OverlappingSourceAndDestinationAreAllowed()
        {
            // Copying 6 bytes from offset 0 to offset 2 of the same array must move 1..6 intact
            // into indexes 2..7, rather than repeating 1,2 as a forward byte copy would.
            var wrong = Copies().Where(m =>
            {
                byte[] bytes = { 1, 2, 3, 4, 5, 6, 7, 8 };
                fixed (byte* p = bytes)
                    return Copy(m, p + 2, 6, p, 6) != 0 || !bytes.SequenceEqual(new byte[] { 1, 2, 1, 2, 3, 4, 5, 6 });
            });
            Assert.Empty(wrong.Select(m => m.Name));
        }
    }
}
