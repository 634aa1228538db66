/*
 * Two value types that pair source points with destination points. MeshPointMaps holds whole
 * Point2dCollections, and MeshPointMap holds single Point2d values.
 */
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices;

public struct MeshPointMaps
{
    internal Point2dCollection m_destPts;

    internal Point2dCollection m_sourcePts;

    /// <summary>
    /// Getter and setter touch only m_destPts and store the collection exactly as given.
    /// </summary>
    public Point2dCollection DestPonints
    {
        get
        {
            return m_destPts;
        }
        set
        {
            m_destPts = value;
        }
    }

    public Point2dCollection SourcePonints
    {
        get
        {
            return m_sourcePts;
        }
        set
        {
            m_sourcePts = value;
        }
    }

    /// <summary>
    /// Arguments come source first, then destination, even though the fields are assigned in the
    /// reverse order. Swapping the arguments swaps the mapping.
    /// </summary>
    public MeshPointMaps(Point2dCollection sourcePts, Point2dCollection destPts)
    {
        m_destPts = destPts;
        m_sourcePts = sourcePts;
    }
}
public struct MeshPointMap
{
    internal Point2d m_destPt;

    internal Point2d m_sourcePt;

    public Point2d DestPoint
    {
        get
        {
            return m_destPt;
        }
        set
        {
            m_destPt = value;
        }
    }

    public Point2d SourcePoint
    {
        get
        {
            return m_sourcePt;
        }
        set
        {
            m_sourcePt = value;
        }
    }

    /// <summary>
    /// Same argument order as MeshPointMaps: new MeshPointMap(a, b) gives SourcePoint a and
    /// DestPoint b.
    /// </summary>
    public MeshPointMap(Point2d sourcePt, Point2d destPt)
    {
        m_destPt = destPt;
        m_sourcePt = sourcePt;
    }
}
