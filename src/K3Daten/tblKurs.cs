/*
 * tblKurs is an empty class: it has no members and is no XPO record.
 */
namespace K3Daten
{
    public class tblKurs
    {
    }
}
