// Stands in for Jaltazo.Common.Log.Logger<T> and ExceptionLogger (the maker's common library, not
// here): a message goes to the standard error, marked with the log it was written to.
using System;
using Jaltazo.Common.Generics;

namespace Jaltazo.Common.Log
{
    public class Logger<T> : SingletonBase<Logger<T>>
    {
        public void Log(string message)
        {
            Console.Error.WriteLine(typeof(T).Name + ": " + message);
        }
    }

    public class ExceptionLogger
    {
    }
}
