/*
 * Records location status changes as one row per location.
 */
using System.Collections.Generic;
using DORDEBEX_IRecordRepository;
using DORDEBEX_Model.Models;

namespace DORDEBEX_IRecordService
{
    public interface ILocationStatusChangeRecordSetvice
    {
        ILocationStatusChangeRecordRepository Repository { get; }

        /// <summary>
        /// lastStatus becomes BeforeStatus and the location's own status becomes AfterStatus; the
        /// tests expect a null orderNo to be stored as "".
        /// </summary>
        void AddLocationStatusChangeRecord(Dt_LocationInfo locationInfo, int lastStatus, int changeType, string orderNo, int? taskNum);

        /// <summary>
        /// Each location's status becomes BeforeStatus and newStatus becomes AfterStatus; taskNums
        /// pair by index only when the counts match, otherwise TaskNum is null.
        /// </summary>
        void AddLocationStatusChangeRecord(List<Dt_LocationInfo> locationInfos, int newStatus, int changeType, string orderNo, List<int> taskNums);
    }
}
