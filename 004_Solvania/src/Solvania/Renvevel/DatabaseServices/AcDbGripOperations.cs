namespace Solvania.Renvevel.DatabaseServices
{
}
