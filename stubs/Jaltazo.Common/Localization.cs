// Stands in for Jaltazo.Common.Localization (the maker's common library, not here). Its string tables
// are not here: a text looked up by id comes back as the id.
using Jaltazo.Common.Generics;

namespace Jaltazo.Common
{
    public class Localization : SingletonBase<Localization>
    {
        public string GetString(uint id)
        {
            return id.ToString();
        }
    }
}
