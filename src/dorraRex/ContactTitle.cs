/*
 * Seven contact titles numbered 0 to 6; None is the default.
 */
namespace dorraRex {
    public enum ContactTitle {
        None,
        Dr,
        Miss,
        Mr,
        Mrs,
        Ms,
        Prof
    }
}
