/*
 * Opens a DI API company session from login details and pairs it with a record set. The
 * constructor copies servers, database and credentials onto a new company object and connects. Any
 * nonzero result throws a COMException carrying the SDK's last error text. Dispose releases the
 * record set before disconnecting and releasing the company object.
 */
using Core.DB.Interfaces;
using Core.SBO.Interfaces;
using Module.SBO.Interfaces;
using SAPbobsCOM;
using SAPbouiCOM;
using System;
using System.Runtime.InteropServices;

namespace Modules.SBO.DI.v10
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public class Connection : IConnection, IDisposable
    {
        public Connection(ILoginDetails login, IRecordSet rs)
        {
            DI = new SAPbobsCOM.CompanyClass();
            // The login keeps the server type as a plain integer, so it is cast back to the SDK
            // enum here.
            DI.DbServerType = (BoDataServerTypes)login.BoDataServerTypeEx;
            DI.SLDServer = login.SldServer;
            DI.Server = login.Server;
            DI.CompanyDB = login.CompanyDb;
            DI.UserName = login.UserName;
            DI.Password = login.Password;
            DI.language = BoSuppLangs.ln_English_Gb;

            if (DI.Connect() != 0)
            {
                throw new COMException(DI.GetLastErrorDescription());
            }
            // RS is set only after a successful connect. When rs is null, the new RecordSet
            // receives this connection while its constructor is still running.
            RS = rs ?? new RecordSet(this);
        }
        

        #region properties
        public IApplication UI => null;
        public SAPbobsCOM.ICompany DI { get; }
        public IRecordSet RS { get; }
        #endregion properties

        public void Dispose()
        {
            RS.Dispose();
            DI.Disconnect();
            //do not call System.Runtime.InteropServices.Marshal.FinalReleaseComObject because the SAP add-ons no longer would work
            Marshal.ReleaseComObject(DI);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
