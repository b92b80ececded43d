/*
 * Location input to the status change service; it is not mapped in RecordDbContext.
 */
namespace DORDEBEX_Model.Models
{
    public class Dt_LocationInfo
    {
        public int Id { get; set; }
        public string LocationCode { get; set; }
        public int LocationStatus { get; set; }
    }
}
