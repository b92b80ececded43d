/*
 * Stock change direction, stored as 1 or 2 in a record's ChangeType.
 */
namespace DORDEBEX_Core.Enums
{
    public enum StockChangeType
    {
        Inbound = 1,
        Outbound = 2
    }
}
