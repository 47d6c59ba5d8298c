/*
 * Event payload wrapping one value from the nested status enum, so a handler can branch on which
 * case the sender reported.
 */
using System;

namespace RalleRa
{
    #region BaseControl Events
    
    public class BaseControlEventArgs : EventArgs
    {
        public enum BaseControlStatusType
        {
            Starting,
            Cancelled,
            ClientModified,
            ProgressStart,
            ProgressStop,
            ConfigurationAddition,
            ConfigurationUpdate
        }
        /// <summary>
        /// Only the constructor assigns it here, but as a public field any handler can overwrite
        /// it.
        /// </summary>
        public BaseControlStatusType ModalDialogStatus;

        public BaseControlEventArgs(BaseControlStatusType status)
        {
            this.ModalDialogStatus = status;
        }
    }
}
#endregion
