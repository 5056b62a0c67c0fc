/*
 * Four mail types numbered 0 to 3; Inbox is the default.
 */
namespace dorraRex {
    public enum MailType {
        Inbox,
        Deleted,
        Sent,
        Draft
    }
}
