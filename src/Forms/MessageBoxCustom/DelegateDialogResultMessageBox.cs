/*
 * Declares a void callback type carrying a message box outcome as one Boolean.
 */
using System;

namespace DrariRel.Forms.MessageBoxCustom {
    public delegate void DelegateDialogResultMessageBox(Boolean dialogResult);
}
