/*
 * Saves stock change rows through RecordDbContext; IDependency makes AddRecordServices register it
 * under each of its interfaces.
 */
using DORDEBEX_Core;
using DORDEBEX_Core.BaseRepository;
using DORDEBEX_IRecordRepository;
using DORDEBEX_Model.Models;

namespace DORDEBEX_RecordRepository
{
    public class StockQuantityChangeRecordRepository : RepositoryBase<Dt_StockQuantityChangeRecord>, IStockQuantityChangeRecordRepository, IDependency
    {
        public StockQuantityChangeRecordRepository(RecordDbContext context) : base(context)
        {
        }
    }
}
