/*
 * Builds and applies DataView row filters for a DataTable from a search text. FillParameter lists
 * the grid's visible columns in a combo box and fills two parallel arrays with each column's name
 * and value type. SearchTry then uses the combo's selected index to pick the column from those
 * arrays, so it must be called after FillParameter with the same arrays. SearchMultiObject instead
 * matches the text against several named columns at once.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ParkingPrj.Class
{
    class SearchData 
    {
        //Fill Parameter Search from grid columns
        public void FillParameter(DataGridView dg, ComboBox cmb, string[] ItemSearch, string[] ItemSearchType)
        {
            // q walks every grid column while l counts only the visible ones, so combo item l,
            // ItemSearch[l] and ItemSearchType[l] all describe the same column. Both arrays must
            // hold at least as many entries as there are visible columns.
            int w = dg.Columns.Count;
            int q = 0, l = 0;
            while (q < w)
            {
                if (dg.Columns[q].Visible == true)
                {
                    cmb.Items.Add(dg.Columns[q].HeaderText.ToString());
                    ItemSearch[l] = dg.Columns[q].Name.ToString();
                    ItemSearchType[l++] =  dg.Columns[q].ValueType.ToString();                    
                }
                q++;
            }
            // Preselects the first entry, which requires at least one visible column.
            cmb.Text = cmb.Items[0].ToString();
        }
        //Search in Items(DataTable)
        public void SearchTry(ComboBox cmb, string[] ItemSearch, string [] ItemSearchType, string TextSearch, DataTable dt) 
        {
            int i = cmb.SelectedIndex;
            // An empty search clears the filter so every row shows again.
            if (TextSearch == "") 
            {
                dt.DefaultView.RowFilter = "";
                return;
            }
            // Text columns match by substring, with a quote doubled inside the literal; other types
            // compare for equality, so the text must be a valid literal of that type.
            if (ItemSearchType[i].Contains("String"))
                dt.DefaultView.RowFilter = ItemSearch[i] + " like '%" + TextSearch.Replace("'", "''") + "%'";
            else
                dt.DefaultView.RowFilter = ItemSearch[i] + " = " + TextSearch;
        }

        /// <summary>
        /// Walks ListOfItems only up to its first null entry. Text columns get a substring match
        /// and integer or double columns get an equality test, with each new condition put before
        /// the earlier ones. For example, {"Name","Age"} with text 5 gives "Age = 5 or Name like
        /// '%5%'".
        /// </summary>
        public void SearchMultiObject(string[] ListOfItems, string TextSearch, DataTable dt)
        {
            if (TextSearch == "")
            {
                dt.DefaultView.RowFilter = "";
                return;
            }
            String strSearch = "";
            for (int i = 0; i < ListOfItems.Length && ListOfItems[i] != null; i++)
            {
                // The fragments "tring", "int"/"Int" and "ouble" match type names such as String,
                // Int32 and Double.
                if (dt.Columns[ListOfItems[i]].DataType.Name.Contains("tring"))
                {
                    if (i == 0)
                        strSearch = ListOfItems[i] + " like '%" + TextSearch.Replace("'", "''") + "%'";
                    else
                        strSearch = ListOfItems[i] + " like '%" + TextSearch.Replace("'", "''") + "%' or " + strSearch ;
                 }
                if (dt.Columns[ListOfItems[i]].DataType.Name.Contains("int") || dt.Columns[ListOfItems[i]].DataType.Name.Contains("Int")
                    || dt.Columns[ListOfItems[i]].DataType.Name.Contains("ouble"))
                {
                    if (i == 0)
                        strSearch = ListOfItems[i] + " = " + TextSearch;
                    else
                        strSearch = ListOfItems[i] + " = " + TextSearch + " or " + strSearch;
                }
            }
            // If the filter expression is invalid, for example non-numeric text compared with a
            // numeric column, an error box is shown instead of the exception being thrown to the
            // caller.
            try 
            {
                dt.DefaultView.RowFilter = strSearch;
            } 
            catch 
            {
                MessageBox.Show("اطلاعات مورد جستجو همخواني ندارند", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
