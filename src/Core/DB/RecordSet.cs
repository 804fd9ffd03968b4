/*
 * Declares an abstract record-set base class with no members.
 */
namespace Core.DB
{
    public abstract class RecordSet
    {
    }
}
