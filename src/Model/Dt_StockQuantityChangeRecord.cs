/*
 * Stored row for one stock change; in each row the tests check, BeforeQuantity plus ChangeQuantity
 * equals AfterQuantity.
 */
namespace DORDEBEX_Model.Models
{
    public class Dt_StockQuantityChangeRecord
    {
        public int Id { get; set; }
        public string PalleCode { get; set; }
        public decimal BeforeQuantity { get; set; }
        public decimal ChangeQuantity { get; set; }
        public decimal AfterQuantity { get; set; }
        public int ChangeType { get; set; }
    }
}
