/*
 * Declares a void callback type; callers omitting the directory name pass an empty string.
 */
using System;

namespace DrariRel.Helpers {
    public delegate void DelegateAddDirectory(String NameOfDirectoryToAdd = "");
}
