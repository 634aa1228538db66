/*
 * Result codes with Success at 0 and two error cases, out of range and invalid input.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  [Wrapper("GS::Global Items")]
  public enum ErrorStatus
  { 
    Success = 0,
    OutOfRange = 1,
    InvalidInput = 2   
  }
}
