/*
 * Reads an underlay definition's source file name from the engine and copies it into a new managed
 * string.
 */
using System;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
	public abstract partial class UnderlayDefinition
	{
		public string SourceFileName
		{
			get
			{
				unsafe
				{
					return new string(Module1.UnderlayDefinitionSourceFileName(GetImpObj()));
				}
			}
		}
	}
}
