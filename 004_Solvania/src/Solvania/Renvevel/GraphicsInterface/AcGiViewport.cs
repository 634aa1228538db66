namespace Solvania.Renvevel.GraphicsInterface
{
}
