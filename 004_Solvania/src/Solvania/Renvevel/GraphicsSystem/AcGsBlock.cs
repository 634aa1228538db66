namespace Solvania.Renvevel.GraphicsSystem
{
}
