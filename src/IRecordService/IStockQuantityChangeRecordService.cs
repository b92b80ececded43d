/*
 * Records stock quantity changes as one row per detail.
 */
using System.Collections.Generic;
using DORDEBEX_Core.Enums;
using DORDEBEX_IRecordRepository;
using DORDEBEX_Model.Models;

namespace DORDEBEX_IRecordService
{
    public interface IStockQuantityChangeRecordService
    {
        IStockQuantityChangeRecordRepository Repository { get; }

        /// <summary>
        /// Rows chain from beforeQuantity: inbound 10 with details 3 and 2 gives 10-&gt;13, then
        /// 13-&gt;15; outbound subtracts, so 9 with 6 and 3 gives 9-&gt;3, then 3-&gt;0.
        /// </summary>
        void AddStockChangeRecord(Dt_StockInfo stockInfo, List<Dt_StockInfoDetail> stockInfoDetails, decimal beforeQuantity, decimal totalQuantity, StockChangeType changeType);
    }
}
