/*
 * Checks that Connection copies the login to its DI company, creates or keeps a record set, throws
 * COMException on an empty company database, and that LoginData formats a summary.
 */
using Modules.SBO.DI.v10;
using Modules.SBO.DI.v10.Models;
using System.Runtime.InteropServices;
using Xunit;

namespace Modules.SBO.DI.Tests
{
    public class ConnectionTests
    {
        private static LoginData Login(string companyDb) => new()
        {
            SldServer = "sld:40000", Server = "dbserver", CompanyDb = companyDb, UserName = "manager", Password = "secret", BoDataServerTypeEx = 9
        };

        [Fact]
        public void Connection_hands_login_to_company_and_keeps_record_set()
        {
            var connection = new Connection(Login("SBODemoGB"), null!);

            Assert.Equal(("dbserver", "sld:40000", "SBODemoGB", "manager"),
                (connection.DI.Server, connection.DI.SLDServer, connection.DI.CompanyDB, connection.DI.UserName));
            Assert.IsType<RecordSet>(connection.RS);
            Assert.Null(connection.UI);
            Assert.Same(connection.RS, new Connection(Login("SBODemoGB"), connection.RS).RS);
        }

        [Fact]
        public void Connection_refuses_login_without_company()
        {
            var e = Assert.Throws<COMException>(() => new Connection(Login(""), null!));

            // The stub's Connect names each empty field, so the message must mention the company
            // database.
            Assert.Contains("company database", e.Message);
        }

        [Fact]
        public void LoginData_describes_login()
        {
            // Expected: user, server type in parentheses, license server, a dot, company database;
            // the password and database server are left out.
            Assert.Equal("manager(9)sld:40000.SBODemoGB", Login("SBODemoGB").ToString());
        }
    }
}
