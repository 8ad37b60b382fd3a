using System.Data;
using ParkingPrj.DataAccessLayer;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Rounding ranges: a price from FromPrice to ToPrice is shown as PriceRound (Round.isPriceRound).
    /// </summary>
    public class frmRoundList : frmGridEdit
    {
        private Round refRound = new Round();

        public frmRoundList()
        {
            Text = "رند كردن مبالغ";
            idColumn = "idRound";
            headers = new[] { "FromPrice", "از مبلغ", "ToPrice", "تا مبلغ", "PriceRound", "مبلغ رند شده" };
        }

        protected override DataTable SelectAll() { return refRound.SelectAll(); }

        protected override int Insert(DataRow r) { return refRound.Insert(r["FromPrice"].ToString(), r["ToPrice"].ToString(), r["PriceRound"].ToString()); }

        protected override int Update(DataRow r) { return refRound.Update(r["idRound"].ToString(), r["FromPrice"].ToString(), r["ToPrice"].ToString(), r["PriceRound"].ToString()); }

        protected override int Delete(string id) { return refRound.Delete(id); }
    }
}
