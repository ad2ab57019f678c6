using System.Windows.Forms;

/// <summary>
/// Subclass that adds no members, so it behaves exactly as CheckBox.
/// </summary>
public sealed class OptionCheckBox: CheckBox
{

}
