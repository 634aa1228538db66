/*
 * Marker attribute, allowed only on parameters, carrying no data or behaviour.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class CallerMustCloseAttribute : Attribute
  {
  }
}
