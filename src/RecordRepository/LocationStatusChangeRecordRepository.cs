/*
 * Saves location status change rows through RecordDbContext; the IDependency marker makes
 * AddRecordServices register it under each of its interfaces.
 */
using DORDEBEX_Core;
using DORDEBEX_Core.BaseRepository;
using DORDEBEX_IRecordRepository;
using DORDEBEX_Model.Models;

namespace DORDEBEX_RecordRepository
{
    public class LocationStatusChangeRecordRepository : RepositoryBase<Dt_LocationStatusChangeRecord>, ILocationStatusChangeRecordRepository, IDependency
    {
        public LocationStatusChangeRecordRepository(RecordDbContext context) : base(context)
        {
        }
    }
}
