/*
 * Five task states numbered 0 to 4; NotStarted is the default.
 */
namespace dorraRex {
    public enum TaskStatus {
        NotStarted,
        InProgress,
        Completed,
        WaitingOnSomeoneElse,
        Deferred
    }
}
