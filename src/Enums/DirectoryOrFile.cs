/*
 * Tells whether an item to add is a directory or a file.
 */
namespace DrariRel.Enums {
    public enum DirectoryOrFile {
        DIRECTORY,
        FILE
    }
}
