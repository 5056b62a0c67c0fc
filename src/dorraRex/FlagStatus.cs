/*
 * Seven flag states numbered 0 to 6; Today is the default.
 */
namespace dorraRex {
    public enum FlagStatus {
        Today,
        Tomorrow,
        ThisWeek,
        NextWeek,
        NoDate,
        Custom,
        Completed
    }
}
