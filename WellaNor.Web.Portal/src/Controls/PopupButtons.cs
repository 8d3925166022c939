namespace WellaNor.Web.Controls
{
    /// <summary>
    /// The buttons a popup window shows under the page it holds (the page sets them with parent.setButtonState).
    /// </summary>
    public enum PopupButtons
    {
        OkCancel = 0,
        NoButtons = 2
    }
}
