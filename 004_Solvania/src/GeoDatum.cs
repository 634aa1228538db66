/*
 * A plain value type holding a datum's identifier and description, tagged with a Wrapper
 * attribute.
 */
using Solvania.Renvevel.Runtime;

[Wrapper("AcDbGeoDatum")]
public struct GeoDatum
{
	public string Id;

	public string Desc;
}
