/*
 * Horizontal placement values for IeSeal.HAlign.
 */
namespace Obrinix
{
	public enum eSealHAlign
	{
		esLeft,
		esCentre,
		/// <summary>
		/// Shares value 1 with esCentre, so esRight becomes 2.
		/// </summary>
		esCenter = 1,
		esRight
	}
}
