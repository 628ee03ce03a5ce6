/*
 * Runs replication work on a dedicated thread while the calling thread waits and keeps re-raising
 * a connection indicator. The threaded methods share one sequence. They set bReplEnabled on the
 * shared token to false, wait for any replication thread already stored in the token, raise the
 * indicator, and start a CReplicator method on a new thread. They re-raise the indicator every 500
 * ms until the thread ends, then lower it and return the replicator's bStatus or row count. A
 * finally block sets bReplEnabled back to true whatever happens in between. InsUpdLocalTbl runs on
 * the calling thread without any of these steps.
 */
using System;
using System.Data;
using System.Threading;
using SyncWS_;
using EZBrain;
using EZCommon;
using EZModel2.Logic;
using EZMisc;

namespace LanvoVio
{
    public static class CDoRepl
    {
        /// <summary>
        /// Full replication: blocks until CReplicator.Replicate finishes and returns its bStatus.
        /// </summary>
        public static bool ReplOnDiferentThread(CInfoToken _Token)
        {
            try
            {
                // Held false for the whole run and set back to true in finally, even when a step
                // throws.
                _Token.bReplEnabled = false;
                // Waits for a replication thread started earlier, so runs started through these
                // methods do not overlap.
                if ((_Token.ReplThread != null) && (_Token.ReplThread.IsAlive))
                    _Token.ReplThread.Join();
                _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                CReplicator r = new CReplicator(_Token);
                Thread t = new Thread(new ThreadStart(r.Replicate));
                t.Name = "OrderReplThread";
                // Stored so that the next call can wait for this thread.
                _Token.ReplThread = t;
                t.Start();
                // Join(500) returns false while the thread is still running, so the indicator is
                // re-raised about twice a second. The caller stays blocked for the whole run.
                while (!t.Join(500))
                {
                    _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                }
                _Token.DisplayConnectToServer_Event.RaiseEvent(false, false);
                // Short pause after lowering the indicator, before the result is returned.
                System.Threading.Thread.Sleep(100);
                // Read after the thread has ended, so the worker has finished setting it.
                return r.bStatus;
            }
            finally
            {
                _Token.bReplEnabled = true;
            }
        }

        /// <summary>
        /// A branch id of 0 is passed when no branch is given.
        /// </summary>
        public static bool ReplOneTbl_OnDiferentThread(CInfoToken _Token, string sTblName, DateTime dtStart)
        {
            return ReplOneTbl_OnDiferentThread(_Token, sTblName, dtStart, 0);
        }
        public static bool ReplOneTbl_OnDiferentThread(CInfoToken _Token, string sTblName, DateTime dtStart, short iBranchItemId)
        {
            try
            {
                _Token.bReplEnabled = false;
                if ((_Token.ReplThread != null) && (_Token.ReplThread.IsAlive))
                    _Token.ReplThread.Join();
                _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                // The replicator receives the table name, a start date and a branch id, and
                // ReplicateOneTbl runs with them.
                CReplicator r = new CReplicator(_Token, sTblName, dtStart, iBranchItemId);
                Thread t = new Thread(new ThreadStart(r.ReplicateOneTbl));
                t.Name = "OrderReplThread";
                _Token.ReplThread = t;
                t.Start();
                while (!t.Join(500))
                {
                    _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                }
                _Token.DisplayConnectToServer_Event.RaiseEvent(false, false);
                System.Threading.Thread.Sleep(100);
                return r.bStatus;
            }
            finally
            {
                _Token.bReplEnabled = true;
            }
        }


        /// <summary>
        /// Same sequence, but the replicator receives a start and end number instead of a date.
        /// </summary>
        public static bool ReplOneTbl_OnDiferentThread(CInfoToken _Token, string sTblName, int iStart, int iEnd)
        {
            try
            {
                _Token.bReplEnabled = false;
                if ((_Token.ReplThread != null) && (_Token.ReplThread.IsAlive))
                    _Token.ReplThread.Join();
                _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                CReplicator r = new CReplicator(_Token, sTblName, iStart, iEnd);
                Thread t = new Thread(new ThreadStart(r.ReplicateOneTbl));
                t.Name = "OrderReplThread";
                _Token.ReplThread = t;
                t.Start();
                while (!t.Join(500))
                {
                    _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                }
                _Token.DisplayConnectToServer_Event.RaiseEvent(false, false);
                System.Threading.Thread.Sleep(100);
                return r.bStatus;
            }
            finally
            {
                _Token.bReplEnabled = true;
            }
        }




        /// <summary>
        /// Returns the replicator's row count instead of a status; the branch id is 0.
        /// </summary>
        public static int ReplOneTbl_OnDiferentThread_WithRowCount(CInfoToken _Token, string sTblName, DateTime dtStart)
        {
            return ReplOneTbl_OnDiferentThread_WithRowCount(_Token, sTblName, dtStart, 0);
        }

        public static int ReplOneTbl_OnDiferentThread_WithRowCount(CInfoToken _Token, string sTblName, DateTime dtStart, short iBranchItemId)
        {
            try
            {
                _Token.bReplEnabled = false;
                if ((_Token.ReplThread != null) && (_Token.ReplThread.IsAlive))
                    _Token.ReplThread.Join();
                _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                CReplicator r = new CReplicator(_Token, sTblName, dtStart, iBranchItemId);
                Thread t = new Thread(new ThreadStart(r.ReplicateOneTbl_WithRowCount));
                t.Name = "OrderReplThread";
                _Token.ReplThread = t;
                t.Start();
                while (!t.Join(500))
                {
                    _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                }
                _Token.DisplayConnectToServer_Event.RaiseEvent(false, false);
                System.Threading.Thread.Sleep(100);
                return r.iRetValRowCount;
            }
            finally
            {
                _Token.bReplEnabled = true;
            }
        }


        /// <summary>
        /// Adds an entity key to the table, date and branch, and returns the row count set by
        /// ReplicateOneTbl_WithRowCount_WithPKEntity.
        /// </summary>
        public static int ReplOneTbl_OnDiferentThread_WithRowCount_WithPKEntity(CInfoToken _Token, string sTblName, DateTime dtStart, 
            short iBranchItemId, int iPKEntity)
        {
            try
            {
                _Token.bReplEnabled = false;
                if ((_Token.ReplThread != null) && (_Token.ReplThread.IsAlive))
                    _Token.ReplThread.Join();
                _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                CReplicator r = new CReplicator(_Token, sTblName, dtStart, iBranchItemId, iPKEntity);
                Thread t = new Thread(new ThreadStart(r.ReplicateOneTbl_WithRowCount_WithPKEntity));
                t.Name = "OrderReplThread";
                _Token.ReplThread = t;
                t.Start();
                while (!t.Join(500))
                {
                    _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                }
                _Token.DisplayConnectToServer_Event.RaiseEvent(false, false);
                System.Threading.Thread.Sleep(100);
                return r.iRetValRowCount;
            }
            finally
            {
                _Token.bReplEnabled = true;
            }
        }



        /// <summary>
        /// Runs ReplicateSysTbls. It does not store the thread in the token, so a later call cannot
        /// wait for it. It also returns without the 100 ms pause.
        /// </summary>
        public static bool ReplSysTblsOnDiferentThread(CInfoToken _Token)
        {
            try
            {
                _Token.bReplEnabled = false;
                if ((_Token.ReplThread != null) && (_Token.ReplThread.IsAlive))
                    _Token.ReplThread.Join();
                _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                CReplicator r = new CReplicator(_Token);
                Thread t = new Thread(new ThreadStart(r.ReplicateSysTbls));
                t.Name = "OrderReplThread";
                t.Start();
                while (!t.Join(500))
                {
                    _Token.DisplayConnectToServer_Event.RaiseEvent(true, false);
                }
                _Token.DisplayConnectToServer_Event.RaiseEvent(false, false);
                return r.bStatus;
            }
            finally
            {
                _Token.bReplEnabled = true;
            }
        }

        /// <summary>
        /// Runs synchronously, leaves bReplEnabled and the indicator untouched, and returns what
        /// CReplicator.InsUpdLocalTbl reports for the given table and rows.
        /// </summary>
        public static bool InsUpdLocalTbl(CInfoToken _Token, string sTblName, DataTable dTbl)
        {
            CReplicator r = new CReplicator(_Token);
            return r.InsUpdLocalTbl(sTblName, dTbl);
        }
    }
}
