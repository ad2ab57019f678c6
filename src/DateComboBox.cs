/*
 * A ComboBox subclass whose constructor adds no behaviour of its own.
 */
using System.Windows.Forms;

public sealed class DateComboBox : ComboBox
{
    public DateComboBox()
    {

    }
}
