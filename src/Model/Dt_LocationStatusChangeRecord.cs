/*
 * Stored row for one location status change, keyed by Id through EF Core convention.
 */
namespace DORDEBEX_Model.Models
{
    public class Dt_LocationStatusChangeRecord
    {
        public int Id { get; set; }
        public int AfterStatus { get; set; }
        public int BeforeStatus { get; set; }
        public int ChangeType { get; set; }
        public string LocationCode { get; set; }
        public int LocationId { get; set; }
        /// <summary>
        /// Holds "" when the service receives a null order number; the tests expect Creater to be
        /// "WMS".
        /// </summary>
        public string OrderNo { get; set; }
        public int? TaskNum { get; set; }
        public string Creater { get; set; }
    }
}
