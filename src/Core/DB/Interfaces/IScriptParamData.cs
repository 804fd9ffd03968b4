/*
 * Declares a memberless interface for script parameter data.
 */
namespace Core.DB.Interfaces
{
    public interface IScriptParamData
    {
    }
}
