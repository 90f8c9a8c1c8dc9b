// Stand-in for TR3NET2008Lib.chkWaiter and chkWaitTimer of the absent library.
using System.Diagnostics;
using System.Threading;

namespace TR3NET2008Lib
{
    /// <summary>Lets one thread wait until another sets ExitTimer, or a time runs out.</summary>
    public class chkWaiter
    {
        private volatile bool m_ExitTimer;

        public bool ExitTimer
        {
            get { return m_ExitTimer; }
            set { m_ExitTimer = value; }
        }

        /// <summary>True when ExitTimer was set within the given milliseconds.</summary>
        public bool Wait(ushort milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!m_ExitTimer)
            {
                if (watch.ElapsedMilliseconds >= milliseconds)
                {
                    return m_ExitTimer;
                }
                Thread.Sleep(1);
            }
            return true;
        }
    }

    /// <summary>
    /// Inventory2AdrTimer starts the timer; Inventory2AdrTimeout tells whether the given
    /// milliseconds have passed since then.
    /// </summary>
    public class chkWaitTimer
    {
        public enum TimerType { Inventory2AdrTimeout, Inventory2AdrTimer }

        private readonly Stopwatch m_Watch = new Stopwatch();

        public bool ChkWait(TimerType type, int milliseconds)
        {
            if (type == TimerType.Inventory2AdrTimer)
            {
                m_Watch.Restart();
                return false;
            }
            Thread.Sleep(1);
            return m_Watch.ElapsedMilliseconds >= milliseconds;
        }
    }
}
