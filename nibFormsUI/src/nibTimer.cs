/*
 * Raises a periodic callback from a dedicated thread that checks a stopwatch about once per
 * millisecond. Fire times are fixed multiples of Frequency counted from construction, not from
 * Start. After a stall, workThread raises OnTimer once for each missed period until it catches up.
 * Stop sets the shared ManualResetEvent that the worker polls, waits up to two seconds, then
 * aborts the thread. OnTimer handlers run on the worker thread.
 */
using System;
using System.Threading;
using System.Diagnostics;

public class nibTimer
{
    public event EventHandler OnTimer;
    private double dFreq = 100;
    private double last_fire;
    private double next_fire;
    private Stopwatch watch;
    private Boolean bRunning = false;
    private ManualResetEvent stopSign;
    private Thread timerThread;

    public nibTimer(double frequency_ms)
    {
        dFreq = frequency_ms;
        watch = Stopwatch.StartNew();
        last_fire = 0;
        next_fire = dFreq;
    }

    public double Frequency
    {
        get
        {
            return dFreq;
        }
        set
        {
            dFreq = value;
        }
    }

    public double Remaining
    {
        get {
            // This is negative when the worker is behind schedule.
            return next_fire - watch.ElapsedMilliseconds;

        }
    }

    public Boolean Running
    {
        get
        {
            return bRunning;
        }
    }

    public void Start()
    {
        if (!bRunning)
        {
            bRunning = true;
            stopSign = new ManualResetEvent(false);
            timerThread = new Thread(workThread);
            timerThread.Start();
        }
    }
    public void Stop()
    {
        if (bRunning)
        {
            bRunning = false;
            stopSign.Set();
            timerThread.Join(2000);
            if (timerThread.IsAlive)
            {
                timerThread.Abort();
            }
            stopSign.Dispose();
        }
    }
    void workThread()
    {
        while (!stopSign.WaitOne(1))
        {
            long elapsed = watch.ElapsedMilliseconds;
            // For example, with Frequency 100 and 350 ms elapsed, this loop fires for 100, 200 and
            // 300 and leaves next_fire at 400. A changed Frequency only affects the next step.
            while ((elapsed > next_fire) && bRunning)
            {
                if (stopSign.WaitOne(1))
                {
                    bRunning = false;
                    return;
                }

                last_fire = next_fire;
                next_fire += dFreq;

                OnTimer?.Invoke(this, new EventArgs());
            }
            if (stopSign.WaitOne(1))
            {
                bRunning = false;
                return;
            }
        }
    }
}
