/*
 * Folder bit flags combined with OR, e.g. ASP|WinForms is 0x0006; All is zero.
 */
using System;

namespace dorraRex {
    [Flags]
    public enum MailFolder {
        All = 0x0000,
        Announcements = 0x0001,
        ASP = 0x0002,
        WinForms = 0x0004,
        IDETools = 0x0008,
        Frameworks = 0x0010,
        Deleted = 0x0020,
        Custom = 0x0400
    }
}
