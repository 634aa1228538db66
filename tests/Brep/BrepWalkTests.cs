/*
 * Builds a small boundary representation by hand and attaches it to a Brep wrapper's native
 * object. The tests then check how the wrappers walk it: down from faces to loops, edges and
 * vertices, and back up to shells, complex and solid. They also walk round a loop from a chosen
 * start and check how failed walks become exceptions. Each wrapper is mapped back to its element,
 * so the tests compare identity rather than coordinates.
 */
using System.Linq;
using Solvania.Renvevel.BoundaryRepresentation;
using Xunit;
using BrepException = Solvania.Renvevel.BoundaryRepresentation.Exception;
using Kind = GcBr.ElementKind;

namespace Security.Tests
{
    public unsafe class BrepWalkTests
    {
        // One shell with one face bounded by one loop of three edges over three vertices.
        private readonly GcBrElement solid = new GcBrElement(Kind.Brep);
        private readonly GcBrElement complex, shell, face, loop, a, b, c, ab, bc, ca;
        private readonly Brep brep = new Brep();

        public BrepWalkTests()
        {
            Layer.Start();
            complex = solid.Add(Kind.Complex);
            shell = complex.Add(Kind.Shell);
            face = shell.Add(Kind.Face);
            loop = face.Add(Kind.Loop);
            a = solid.AddVertex(0, 0, 0);
            b = solid.AddVertex(1, 0, 0);
            c = solid.AddVertex(0, 1, 0);
            ab = loop.Add(Kind.Edge, a, b);
            bc = loop.Add(Kind.Edge, b, c);
            ca = loop.Add(Kind.Edge, c, a);
            // From here brep.Faces and the other collections enumerate this element tree.
            Module1.GcBrSetElement(brep.UnmanagedObject.ToPointer(), solid);
        }

        /// <summary>
        /// Maps a wrapper to the element behind its native pointer, so tests can compare elements
        /// with Assert.Same and with sequence equality.
        /// </summary>
        private static GcBrElement Of(BrepEntity entity) => Module1.GcBrElementOf(entity.UnmanagedObject.ToPointer());

        [Fact]
        public void WalksDownToVerticesAndBackUpToTheComplex()
        {
            Face f = Assert.Single(brep.Faces);
            BoundaryLoop l = Assert.Single(f.Loops);
            Edge[] edges = l.Edges.ToArray();
            Assert.Equal(new[] { ab, bc, ca }, edges.Select(Of));
            Assert.Equal(new[] { b, c }, new[] { edges[1].Vertex1, edges[1].Vertex2 }.Select(Of));
            Assert.Same(face, Of(l.Face));
            Assert.Same(shell, Of(f.Shell));
            Assert.Same(complex, Of(f.Shell.Complex));
            Assert.Same(solid, Of(edges[2].Brep));
            Assert.False(f.BoundBlock.IsDisposed);
        }

        [Fact]
        public void CountsEachElementOnceAndWalksUpFromEdgesAndVertices()
        {
            // Each vertex lies on two edges, yet the brep lists three vertices, not six.
            Assert.Equal(new[] { 1, 1, 3, 3 }, new[] { brep.Complexes.Count(), brep.Shells.Count(), brep.Edges.Count(), brep.Vertices.Count() });
            BoundaryLoop l = brep.Faces.Single().Loops.Single();
            Assert.Equal(new[] { a, b, c }, l.Vertices.Select(Of));
            Vertex va = l.Vertices.First();
            // Vertex a starts ab and ends ca, so exactly those two edges touch it, in loop order.
            Assert.Equal(new[] { ab, ca }, va.Edges.Select(Of));
            Assert.Same(loop, Of(va.Loops.Single()));
            Assert.Same(loop, Of(l.Edges.First().Loops.Single()));
        }

        [Fact]
        public void StartingFromWalksRoundFromTheGivenElementAndResetReturnsThere()
        {
            BoundaryLoop l = brep.Faces.Single().Loops.Single();
            Edge second = l.Edges.ElementAt(1);
            // Starting at bc, the walk wraps past the loop's end: bc, ca, then ab.
            Assert.Equal(new[] { bc, ca, ab }, l.GetEdgesStartingFrom(second).Select(Of));
            using (LoopEdgeEnumerator walk = l.GetEdgesStartingFrom(second).GetEnumerator())
            {
                while (walk.MoveNext()) { }
                // After running to the end, Reset goes back to the given start edge bc, not to the
                // loop's first edge ab.
                walk.Reset();
                Assert.True(walk.MoveNext());
                Assert.Same(bc, Of(walk.Current));
            }
        }

        [Fact]
        public void FailingStatusBecomesTheExceptionOfThePart()
        {
            // A wrapper made with new has no native element, so walking from it fails with
            // NullObjectPointer.
            Assert.Equal(ErrorStatus.NullObjectPointer, Assert.Throws<BrepException>(() => new Face().Shell).ErrorStatus);
            Assert.Equal(ErrorStatus.NullObjectPointer, Assert.Throws<BrepException>(() => new Brep().Faces.Count()).ErrorStatus);
            Vertex stranger = new Vertex();
            Module1.GcBrSetElement(stranger.UnmanagedObject.ToPointer(), solid.AddVertex(5, 5, 5));
            // The stranger vertex belongs to the solid but not to this loop, so starting there
            // fails with InvalidInput. Count makes the walk run.
            Assert.Equal(ErrorStatus.InvalidInput, Assert.Throws<BrepException>(() => brep.Faces.Single().Loops.Single().GetVerticesStartingFrom(stranger).Count()).ErrorStatus);
        }
    }
}
