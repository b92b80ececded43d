/*
 * Pallet input whose PalletCode is copied into each stock change row's PalleCode.
 */
namespace DORDEBEX_Model.Models
{
    public class Dt_StockInfo
    {
        public string PalletCode { get; set; }
    }
}
