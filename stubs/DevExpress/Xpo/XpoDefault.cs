// Stand-in for DevExpress XPO (DevExpress.Xpo), written from the program's calls: the default
// session that persistent objects made without a session belong to.
namespace DevExpress.Xpo
{
    public static class XpoDefault
    {
        public static Session Session { get; set; }
    }
}
