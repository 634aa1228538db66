// Stands in for Jaltazo.Common.Generics.SingletonBase<T> (the maker's common library, not here).
namespace Jaltazo.Common.Generics
{
    public abstract class SingletonBase<T> where T : class, new()
    {
        public static T Instance { get; } = new T();
    }
}
