/*
 * Holds a scan's identifier and name, with no behaviour.
 */
namespace Jaltazo.GstarCAD.Managed
{
    public class Scan
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
