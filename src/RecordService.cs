/*
 * Groups the location-status and stock-quantity record services behind one injected object, so a
 * caller takes one dependency and reaches each writer through its property.
 */
using DORDEBEX_Core;
using DORDEBEX_IRecordService;

namespace CalviNo
{
    public class RecordService: IRecordService, IDependency
    {
        public ILocationStatusChangeRecordSetvice LocationStatusChangeRecordSetvice { get; }
        public IStockQuantityChangeRecordService StockQuantityChangeRecordService { get; }
        /// <summary>
        /// Both services come only from this constructor, and the get-only properties keep them
        /// fixed afterwards.
        /// </summary>
        public RecordService(ILocationStatusChangeRecordSetvice locationStatusChangeRecordSetvice, IStockQuantityChangeRecordService stockQuantityChangeRecordService) 
        {
            LocationStatusChangeRecordSetvice = locationStatusChangeRecordSetvice;
            StockQuantityChangeRecordService = stockQuantityChangeRecordService;
        }
    }
}
