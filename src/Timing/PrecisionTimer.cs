/*
 * Measures elapsed time with the Windows high-resolution performance counter. The constructor
 * validates the license for a type resolved from a token, reads the counter frequency once, and
 * optionally records a start tick. Callers then call MarkStart, then MarkStop, then read
 * ElapsedSeconds, which divides the tick difference by the frequency.
 */
namespace Timing
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Threading;

    [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
    internal partial class PrecisionTimer
    {
        private long frequency;
        private long stopTicks;
        private long startTicks;

        public PrecisionTimer(bool startImmediately)
        {
            ValidateLicense(GetTypeFromHandle(GetTypeHandleFromToken(33554538)));
            YieldThread();
            InitializeInstance(this);
            this.startTicks = 0L;
            this.stopTicks = 0L;
            // A false return throws Win32Exception, so the timer is never built without a
            // frequency.
            if (!QueryPerformanceFrequency(out this.frequency))
            {
                throw new Win32Exception();
            }
            if (startImmediately)
            {
                this.MarkStart();
            }
        }

        [DllImport("kernel32.dll", EntryPoint = "QueryPerformanceCounter")]
        private static extern bool QueryPerformanceCounter(out long p0);
        [DllImport("kernel32.dll", EntryPoint = "QueryPerformanceFrequency")]
        private static extern bool QueryPerformanceFrequency(out long p0);

        public void MarkStop()
        {
            // Only the stop tick changes, so repeated MarkStop calls keep measuring from the same
            // start.
            QueryPerformanceCounter(out this.stopTicks);
        }

        public void MarkStart()
        {
            // Sleep(0) gives up the rest of the time slice before the counter is read.
            SleepMilliseconds(0);
            QueryPerformanceCounter(out this.startTicks);
        }

        public double ElapsedSeconds()
        {
            // Example: 3,000,000 ticks at 10,000,000 per second gives 0.3 seconds; without a
            // MarkStop after MarkStart the result is negative.
            return (double)(this.stopTicks - this.startTicks) / (double)this.frequency;
        }

        internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
            => Reflection2.TypeHandleResolver.ygCmeKMitQuOF(token);

        internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
            => Type.GetTypeFromHandle(e);

        internal static void ValidateLicense(Type e)
            => LicenseManager.Validate(e);

        internal static void YieldThread()
            => Bootstrap.Stub.DoNothing();

        internal static bool AlwaysTrue()
            => true;

        internal static bool AlwaysFalse()
            => false;

        internal static void SleepMilliseconds(int e)
            => Thread.Sleep(e);
    }
}
