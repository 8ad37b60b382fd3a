using System.Drawing;
using System.Windows.Forms;

namespace ParkingPrj.Class
{
    public class SetInterface
    {
        //Alternate rows of the grid in a light colour
        public void GridViewColoring(DataGridView dgv)
        {
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
        }

        //The program's look for a form
        public void LoadSkin(Form frm)
        {
            frm.BackColor = Color.WhiteSmoke;
        }
    }
}
