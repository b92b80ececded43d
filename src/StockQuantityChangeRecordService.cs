/*
 * Turns stock detail lines into quantity-change audit rows and saves them as one batch. AutoMapper
 * maps each detail to a row. The loop then fills in the pallet code, a running before and after
 * quantity, and the change type. The direction of change is decided once for the whole batch by
 * comparing totalQuantity with beforeQuantity.
 */
using System.Collections.Generic;
using AutoMapper;
using DORDEBEX_Core;
using DORDEBEX_Core.BaseServices;
using DORDEBEX_Core.Enums;
using DORDEBEX_Core.Helper;
using DORDEBEX_IRecordRepository;
using DORDEBEX_IRecordService;
using DORDEBEX_Model.Models;

namespace CalviNo
{
    public class StockQuantityChangeRecordService : ServiceBase<Dt_StockQuantityChangeRecord, IStockQuantityChangeRecordRepository>, IStockQuantityChangeRecordService, IDependency
    {
        private readonly IMapper _mapper;

        public StockQuantityChangeRecordService(IStockQuantityChangeRecordRepository BaseDal, IMapper mapper) : base(BaseDal)
        {
            _mapper = mapper;
        }

        public IStockQuantityChangeRecordRepository Repository => BaseDal;
        public void AddStockChangeRecord(Dt_StockInfo stockInfo, List<Dt_StockInfoDetail> stockInfoDetails, decimal beforeQuantity, decimal totalQuantity, StockChangeType changeType)
        {
            var stockQuantityChangeRecords = _mapper.Map<List<Dt_StockQuantityChangeRecord>>(stockInfoDetails);
            int index = 0;
            // Equal totals count as a decrease, so each detail's quantity is subtracted.
            bool increase = totalQuantity > beforeQuantity;
            // The index walks stockInfoDetails alongside the mapped rows, so the mapped list must
            // keep the same count and order.
            stockQuantityChangeRecords.ForEach(x => {
                x.PalleCode = stockInfo.PalletCode;
                x.BeforeQuantity = beforeQuantity;
                if (increase)
                {
                    x.ChangeQuantity = stockInfoDetails[index].StockQuantity;
                    x.AfterQuantity = stockInfoDetails[index].StockQuantity + beforeQuantity;
                }
                else
                {
                    x.ChangeQuantity = -stockInfoDetails[index].StockQuantity;
                    x.AfterQuantity = beforeQuantity - stockInfoDetails[index].StockQuantity;
                }
                x.ChangeType = UtilConvert.ObjToInt(changeType);
                // This carries the running total forward, so with before 10 and details 5 and 3 on
                // an increase, the rows are 10 to 15 and then 15 to 18.
                beforeQuantity += x.ChangeQuantity;
                index++;
            });
            BaseDal.AddData(stockQuantityChangeRecords);
        }
    }
}
