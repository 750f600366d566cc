/*
 * A masked text box that holds a reference to the DataGridView cell passed to its constructor.
 */
using System.Windows.Forms;

namespace GPRS_Utility
{
    public class ClsMskTxt:MaskedTextBox
    {
        public DataGridViewCell cell;

        public ClsMskTxt(DataGridViewCell c)
        {
            this.cell=c;
        }
    }
}
