/*
 * Exposes read-only sign-in values: server type code, license and database servers, company
 * database, user, password.
 */
namespace Core.SBO.Interfaces
{
    public interface ILoginDetails
    {
        #region properties

        int BoDataServerTypeEx { get; }
        string SldServer { get; }
        string Server { get; }
        string CompanyDb { get; }
        string UserName { get; }
        string Password { get; }

        #endregion properties
    }
}
