// Stands in for Jaltazo.Common.Win32.JaltazoNative (the maker's common library, not here): the
// point-cloud engine's native exports, bound to delegates. The native side here keeps what it is
// given (by the host in the fields below, by the plug-in through SetFeatureExtractionParams) and
// reports it back.
using Jaltazo.Common.Generics;

namespace Jaltazo.Common.Win32
{
    public class JaltazoNative : SingletonBase<JaltazoNative>
    {
        public delegate int IntCall();
        public delegate long CountCall();
        public delegate double DoubleCall();
        public delegate void GetParamsCall(ref int meters, ref int decimeters, ref int centimeters, ref int tolerance, ref int keepVertical, ref int autodetect);
        public delegate void GetDefaultsCall(ref int meters, ref int decimeters, ref int centimeters);
        public delegate void SetParamsCall(int meters, int decimeters, int centimeters, int tolerance, int keepVertical, int autodetect);

        // The native side's state: meters, decimeters, centimeters, tolerance, keep vertical, autodetect.
        public int[] Parameters = new int[6];
        public int[] DefaultStep = new int[3];
        public int Alive;
        public double Scale;
        public long PointCount;
        public long SkeletPointCount;

        public IntCall IsAlive;
        public DoubleCall GetScale;
        public CountCall GetPointCount;
        public CountCall GetSkeletPointCount;
        public GetParamsCall GetFeatureExtractionParams;
        public GetDefaultsCall GetDefaultFeatureExtractionParams;
        public SetParamsCall SetFeatureExtractionParams;

        public JaltazoNative()
        {
            IsAlive = () => Alive;
            GetScale = () => Scale;
            GetPointCount = () => PointCount;
            GetSkeletPointCount = () => SkeletPointCount;
            GetFeatureExtractionParams = (ref int m, ref int dm, ref int cm, ref int tolerance, ref int keepVertical, ref int autodetect) =>
            {
                m = Parameters[0];
                dm = Parameters[1];
                cm = Parameters[2];
                tolerance = Parameters[3];
                keepVertical = Parameters[4];
                autodetect = Parameters[5];
            };
            GetDefaultFeatureExtractionParams = (ref int m, ref int dm, ref int cm) =>
            {
                m = DefaultStep[0];
                dm = DefaultStep[1];
                cm = DefaultStep[2];
            };
            SetFeatureExtractionParams = (m, dm, cm, tolerance, keepVertical, autodetect) =>
                Parameters = new[] { m, dm, cm, tolerance, keepVertical, autodetect };
        }
    }
}
