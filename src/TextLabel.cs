/// <summary>
/// Plain Label subclass that adds no behaviour, used for the dialogs' captions and separators.
/// </summary>
public sealed class TextLabel : System.Windows.Forms.Label
{
    public TextLabel()
    {
    }
}
