/*
 * Creates the dialog that asks for a backup file name and an existing backup folder.
 */
#pragma warning disable 1591


public sealed partial class SettingsForm : BaseForm {

    public SettingsForm() {
        // Creates the controls and attaches the Save, Cancel and folder-browse click handlers.
        InitializeComponent();
    }
}
