/*
 * Writes audit rows for location status changes, one row per location, and saves them through the
 * base repository's AddData. The single-location overload takes the location's current status as
 * the after value, so it belongs after the status has been changed. The list overload takes each
 * location's current status as the before value, so it belongs before the change is applied. Both
 * overloads set the creator to "WMS" and store a null order number as an empty string.
 */
using System.Collections.Generic;
using DORDEBEX_Core;
using DORDEBEX_Core.BaseServices;
using DORDEBEX_IRecordRepository;
using DORDEBEX_IRecordService;
using DORDEBEX_Model.Models;

namespace CalviNo
{
    public  class LocationStatusChangeRecordSetvice : ServiceBase<Dt_LocationStatusChangeRecord, ILocationStatusChangeRecordRepository>, ILocationStatusChangeRecordSetvice, IDependency
    {
        public LocationStatusChangeRecordSetvice(ILocationStatusChangeRecordRepository BaseDal) : base(BaseDal)
        {
        }

        public ILocationStatusChangeRecordRepository Repository => BaseDal;

        /// <summary>
        /// lastStatus becomes BeforeStatus, while AfterStatus is read from locationInfo itself.
        /// </summary>
        public void AddLocationStatusChangeRecord(Dt_LocationInfo locationInfo,int lastStatus,int changeType,string orderNo,int? taskNum )
        {
            Dt_LocationStatusChangeRecord newLocationChangeStatus = new Dt_LocationStatusChangeRecord
            {
                AfterStatus = locationInfo.LocationStatus,
                BeforeStatus = lastStatus,
                ChangeType = changeType,
                LocationCode = locationInfo.LocationCode,
                LocationId = locationInfo.Id,
                OrderNo = orderNo??"",
                TaskNum = taskNum,
                Creater = "WMS"
            };
            this.BaseDal.AddData(newLocationChangeStatus);
        }

        /// <summary>
        /// newStatus is written as AfterStatus for every row, whatever status each location held.
        /// </summary>
        public void AddLocationStatusChangeRecord(List<Dt_LocationInfo> locationInfos, int newStatus, int changeType, string orderNo, List<int> taskNums)
        {
            List<Dt_LocationStatusChangeRecord> locationChangeStatuss = new List<Dt_LocationStatusChangeRecord>();
            for (int i = 0; i < locationInfos.Count; i++)
            {
                var locationInfo = locationInfos[i];
                // Task numbers are paired by index only when the list is non-null and exactly as
                // long as locationInfos; otherwise every row gets a null TaskNum, so 3 locations
                // with 2 task numbers give null for all three.
                var taskNum = taskNums == null || taskNums.Count <= 0 || taskNums.Count != locationInfos.Count ? null :(int?) taskNums[i];
                var newLocationChangeStatus = new Dt_LocationStatusChangeRecord
                {
                    AfterStatus = newStatus,
                    BeforeStatus = locationInfo.LocationStatus,
                    ChangeType = changeType,
                    LocationCode = locationInfo.LocationCode,
                    LocationId = locationInfo.Id,
                    OrderNo = orderNo??"",
                    TaskNum = taskNum,
                    Creater = "WMS"
                };
                locationChangeStatuss.Add(newLocationChangeStatus);
            }
            // The whole batch is saved in one AddData call, and an empty locationInfos passes an
            // empty list.
            BaseDal.AddData(locationChangeStatuss);
        }
    }
}
