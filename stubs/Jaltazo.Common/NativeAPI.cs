// Stands in for Jaltazo.Common.Win32.NativeAPI (the maker's common library, not here): the
// feature-extraction calls into the point-cloud engine and the host's command line. Each call that
// reaches it is kept in Received, in order; whether a plane exists is the host's to give.
using System.Collections.Generic;
using Jaltazo.Common.Generics;

namespace Jaltazo.Common.Win32
{
    public class NativeAPI : SingletonBase<NativeAPI>
    {
        public readonly List<string> Received = new List<string>();
        public int PlaneExists;

        public int FE_PlaneExist()
        {
            Received.Add("FE_PlaneExist");
            return PlaneExists;
        }

        public void FE_CancelActive()
        {
            Received.Add("FE_CancelActive");
        }

        public void FE_Mesh(int smooth, int option)
        {
            Received.Add("FE_Mesh " + smooth + " " + option);
        }

        public void FE_Rebuild()
        {
            Received.Add("FE_Rebuild");
        }

        public void FE_Release()
        {
            Received.Add("FE_Release");
        }

        public void SendStringToExecute(string command)
        {
            Received.Add(command);
        }
    }
}
