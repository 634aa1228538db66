/*
 * String conversions between global and local forms, each taking a ref bool the caller reads back.
 */
#pragma warning disable 1591


namespace Solvania.Renvevel.DatabaseServices
{
    public interface ISpecialValueConverter
    {
        string ConvertToGlobal(object o, string value, ref bool converted);

        string ConvertToLocal(object o, string value, ref bool converted);

        string[] GetSpecialValues();
    }
}
