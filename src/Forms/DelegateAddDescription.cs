/*
 * Declares a void callback type receiving a whole list of description strings in one call.
 */
using System;
using System.Collections.Generic;

namespace DrariRel.Forms {
    public delegate void DelegateAddDescription(List<String> listDescription);
}
