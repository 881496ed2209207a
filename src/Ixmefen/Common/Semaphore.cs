/*
 * Implements a counting semaphore by guarding a count with a private lock object and using Monitor
 * wait and pulse. The constructor validates a license for the class and then sets the starting
 * count. AcquireSlot (reached through WaitOne) blocks until the count is positive and then takes
 * one slot. SignalOne (reached through AddOne) adds one slot and wakes a single waiter, and Reset
 * replaces the count and wakes every waiter. After construction, every read and write of
 * currentCount happens while syncRoot is held.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Ixmefen.Common
{
    [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
    public partial class Semaphore
    {
        /// <summary>
        /// Free slots. AcquireSlot only decrements this after seeing it above zero, so a slot is
        /// never handed out twice.
        /// </summary>
        private int currentCount;

        private object syncRoot;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Semaphore(int count)
        {
            ValidateLicense(ToType(GetTypeHandleFromToken(33554542)));
            syncRoot = new object();
            InitializeInstance(this);
            // Zero is accepted, and the first AcquireSlot then blocks until another thread
            // signals.
            if (count < 0)
            {
                throw new ArgumentException(Resources2.StringTable.A4mxlFpkj(60054), Resources2.StringTable.A4mxlFpkj(60142));
            }
            currentCount = count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddOne()
        {
            SignalOne();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WaitOne()
        {
            AcquireSlot();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AcquireSlot()
        {
            object obj = default(object);
            EnterMonitor(obj = syncRoot);
            try
            {
                // A loop rather than one check, because a woken thread must look again: another
                // thread may have taken the slot first, or Reset may have woken more waiters than
                // there are slots. A timeout of -1 waits without limit.
                while (currentCount <= 0)
                {
                    WaitMonitor(syncRoot, -1);
                }
                currentCount--;
            }
            finally
            {
                // Releasing in finally means an exception from the wait cannot leave the lock
                // held.
                ExitMonitor(obj);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SignalOne()
        {
            object obj = default(object);
            Monitor.Enter(obj = syncRoot);
            try
            {
                currentCount++;
                // A single pulse matches the single slot added, and the woken thread resumes only
                // after this lock is released.
                PulseMonitor(syncRoot);
            }
            finally
            {
                ExitMonitor(obj);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reset(int count)
        {
            object obj = default(object);
            Monitor.Enter(obj = syncRoot);
            try
            {
                currentCount = count;
                // Every waiter rechecks the new count. For example, Reset(2) with three waiters
                // lets two proceed while the third waits again.
                Monitor.PulseAll(syncRoot);
            }
            finally
            {
                ExitMonitor(obj);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
        {
            return Reflection2.TypeHandleResolver.ygCmeKMitQuOF(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type ToType(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateLicense(Type type)
        {
            LicenseManager.Validate(type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnterMonitor(object target)
        {
            Monitor.Enter(target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool WaitMonitor(object target, int millisecondsTimeout)
        {
            return Monitor.Wait(target, millisecondsTimeout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitMonitor(object target)
        {
            Monitor.Exit(target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PulseMonitor(object target)
        {
            Monitor.Pulse(target);
        }
    }
}
