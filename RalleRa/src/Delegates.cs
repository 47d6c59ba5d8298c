/*
 * Declares the handler signature: the sender plus arguments carrying one status value.
 */
namespace RalleRa
{
    #region BaseControl Delegates
    public delegate void BaseControlEvent(object sender, BaseControlEventArgs e);
    #endregion
}
