/*
 * Declares a disposable record-set interface adding no members of its own.
 */
using System;

namespace Core.DB.Interfaces
{
    public interface IRecordSet : IDisposable
    {
    }
}
