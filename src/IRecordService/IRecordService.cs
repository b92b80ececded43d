/*
 * Single entry point exposing both record services, resolved from the container that
 * AddRecordServices fills.
 */
namespace DORDEBEX_IRecordService
{
    public interface IRecordService
    {
        ILocationStatusChangeRecordSetvice LocationStatusChangeRecordSetvice { get; }
        IStockQuantityChangeRecordService StockQuantityChangeRecordService { get; }
    }
}
