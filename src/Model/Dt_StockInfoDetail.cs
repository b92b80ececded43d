/*
 * Detail input whose StockQuantity becomes one row's ChangeQuantity, negated for outbound.
 */
namespace DORDEBEX_Model.Models
{
    public class Dt_StockInfoDetail
    {
        public decimal StockQuantity { get; set; }
    }
}
