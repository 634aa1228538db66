/*
 * Declares an empty class Util in the Runtime namespace. With no access modifier it is internal,
 * and it has no members.
 */
namespace Solvania.Renvevel.Runtime
{
    class Util
    {
    }
}
