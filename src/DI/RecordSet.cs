/*
 * Holds an SBO Recordset COM handle for a connection and releases it on disposal. Dispose
 * delegates to GarbageCollection, which returns early once the handle is cleared, so repeated
 * calls do nothing.
 */
using Core.DB.Enums;
using Core.DB.Interfaces;
using Module.SBO.Interfaces;
using System;
using SAPbobsCOM;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;

namespace Modules.SBO.DI
{
    [SupportedOSPlatform("windows")]
    public class RecordSet : Core.DB.RecordSet, IRecordSet, IDisposable
    {
        private readonly IConnection _connection;
        private IRecordset? _rs;

        public RecordSet(IConnection conn)
        {
            _connection = conn;
        }

        #region properties

        public DbType DbType { get; }

        public IScriptParamData? LastQuery { get; }

        #endregion properties

        public void Dispose()
        {
            GarbageCollection();
        }

        /// <summary>
        /// Releases the COM reference and nulls the field, which makes later calls return at the
        /// check above. It then forces a full collection and waits for pending finalizers.
        /// </summary>
        public void GarbageCollection()
        {
            if (_rs is null) return;
            Marshal.ReleaseComObject(_rs);
            _rs = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
