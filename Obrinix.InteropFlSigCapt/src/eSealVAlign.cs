/*
 * Vertical placement values for IeSeal.VAlign: esTop 0, esMiddle 1, esBottom 2.
 */
namespace Obrinix
{
	public enum eSealVAlign
	{
		esTop,
		esMiddle,
		esBottom
	}
}
