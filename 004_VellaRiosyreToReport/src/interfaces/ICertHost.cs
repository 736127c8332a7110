/*
 * Contract for a host that loads a report for a consultId, given options in a Hashtable.
 */
using System;
using System.Collections;

namespace VellaRio.syreToReport.interfaces
{
    public interface ICertHost
    {
        void LoadReport(Int64 consultId, Hashtable options);
    }
}
