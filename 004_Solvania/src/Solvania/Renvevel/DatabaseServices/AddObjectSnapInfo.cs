#pragma warning disable 1591


namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The callback a custom object snap mode runs over an entity of the type it is applied to: it
    /// adds the snap points and curves for the pick described by the context.
    /// </summary>
    public delegate void AddObjectSnapInfo(ObjectSnapContext context, ObjectSnapInfo result);
}
