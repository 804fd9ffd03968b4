/*
 * Declares an enumeration for database types; it has no members.
 */
namespace Core.DB.Enums
{
    public enum DbType
    {
    }
}
