/*
 * Pairs a managed PaletteSet with a raw CGdUiPalette pointer, both fixed at construction; only the
 * PaletteSet is exposed.
 */
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows;

[Wrapper("AdUiPalette")]
public sealed class Palette
{
	private PaletteSet m_set;

	private unsafe CGdUiPalette* m_pPal;

	public PaletteSet PaletteSet => m_set;

	internal unsafe Palette(PaletteSet set, CGdUiPalette* pPal)
	{
		m_set = set;
		m_pPal = pPal;
	}
}
