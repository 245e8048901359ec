/*
 * Declares a callback type taking the item kind first; its name argument defaults to empty.
 */
using System;
using DrariRel.Enums;

namespace DrariRel.Helpers {
    public delegate void DelegateAddDirectoryOrFile(DirectoryOrFile dirOrFile, String NameOfDirectoryToAdd = "");
}
