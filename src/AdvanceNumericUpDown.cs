/*
 * A NumericUpDown subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace SelriTra
{
    public class AdvanceNumericUpDown : NumericUpDown
    {
    }
}
