/*
 * Declares an empty public class with no members or behaviour.
 */
namespace MITETOR.classes
{
    public class automapperConfig
    {
    }
}
