/*
 * Seven fixed integer codes, 0 through 6, naming states of signed data.
 */
namespace Obrinix
{
    public enum SignedData
    {
        DataGood = 0,
        DataNoHash = 1,
        DataBadType = 2,
        DataBadHash = 3,
        DataError = 4,
        DataUncertain = 5,
        DataSigMoved = 6
    }
}
