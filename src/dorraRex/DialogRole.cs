/*
 * Dialog mode, New (0, the default value) or Edit (1).
 */
namespace dorraRex {
    public enum DialogRole {
        New,
        Edit
    }
}
