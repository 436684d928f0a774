/*
 * Settlement states; Unknown is value 0 and so the default.
 */
namespace PrideRio.Tender
{
    public enum SettleStatus
    {
        Unknown,
        Open,
        Settled,
        Failed,
        Duplicated
    }
}
