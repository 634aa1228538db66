using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// This Object describes reactor notifications on entities during alignment and snapping.
  /// </summary>
  public class EntityAlignmentEventArgs : EventArgs
  {
    /// <summary>
    /// Only ClosestPoint and Direction are writable, so handlers may adjust those two and nothing
    /// else.
    /// </summary>
    private Entity m_pEnt;
    private Point3d m_pickPt;
    private Vector3d m_normal;
    private Point3d m_closestPt;
    private Vector3d m_direction;
    /// <summary>
    /// The picked-paths array is stored and returned by reference, not copied.
    /// </summary>
    private FullSubentityPath[] m_pickedEntities;

    /// <summary>
    /// This constructor creates an EntityAlignmentEventArgs object.
    /// </summary>
    /// <param name="Entity">The entity being recorded.
    /// </param>
    /// <param name="PickPoint">The picked point.
    /// </param>
    /// <param name="Normal">The normal of the entity.
    /// </param>
    /// <param name="ClosestPoint">The closest point on the entity.
    /// </param>
    /// <param name="Direction">The direction the entity lies in for more accurate
    /// alignment.
    /// </param>
    /// <param name="Path">Full path to the entity.
    /// </param>
    public EntityAlignmentEventArgs(Entity Entity, Point3d PickPoint, Vector3d Normal, Point3d ClosestPoint, Vector3d Direction, FullSubentityPath[] Path)
    {
      m_pEnt = Entity;
      m_pickPt = PickPoint;
      m_normal = Normal;
      m_closestPt = ClosestPoint;
      m_direction = Direction;
      m_pickedEntities = Path;
    }

    /// <summary>
    /// Leaves every field at its default; reachable only by reflection.
    /// </summary>
    private EntityAlignmentEventArgs()
    {
    }

    /// <summary>
    /// Returns the picked entity.
    /// </summary>
    public Entity Entity {
      get {
        return m_pEnt;
      }
    }

    /// <summary>
    /// Returns the closest point on the entity, or can be used to set the closest point if needed.
    /// </summary>
    public Point3d ClosestPoint {
      get {
        return m_closestPt;
      }
      set {
        // Handlers may replace the closest point; whoever raised the event reads it back
        // afterwards.
        m_closestPt = value;
      }
    }

    /// <summary>
    /// Returns the picked point.
    /// </summary>
    public Point3d PickPoint {
      get {
        return m_pickPt;
      }
    }

    /// <summary>
    /// Returns the direction of the picked point.  Can be used to set the direction if needed.
    /// </summary>
    public Vector3d Direction {
      get {
        return m_direction;
      }
      set {
        m_direction = value;
      }
    }

    /// <summary>
    /// Returns the Normal of the Picked point.
    /// </summary>
    public Vector3d Normal {
      get {
        return m_normal;
      }
    }

    /// <summary>
    /// Retrieves and array of all the picked entities.
    /// </summary>
    public FullSubentityPath[] GetPickedEntities()
    {
      // Returns the same array given to the constructor, which may be null.
      return m_pickedEntities;
    }
  }
}
