/*
 * Declares a void callback type taking one Boolean flag for whether to show.
 */
using System;

namespace DrariRel.Forms.MessageBoxCustom {
    public delegate void DelegateShowMessage(Boolean show);
}
