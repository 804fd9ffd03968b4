/*
 * Declares a connection interface that has no members.
 */
namespace Module.SBO.Interfaces
{
    public interface IConnection
    {
    }
}
