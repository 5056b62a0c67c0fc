/*
 * Two gender values, Male (0, the default) and Female (1).
 */
namespace dorraRex {
    public enum ContactGender {
        Male,
        Female
    }
}
