/*
 * Three task categories numbered 0 to 2; HouseChores is the default.
 */
namespace dorraRex {
    public enum TaskCategory {
        HouseChores,
        Shopping,
        Office
    }
}
