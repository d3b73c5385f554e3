using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using nibFormsUI;
using rspPatcher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the real forms from the test thread: a WinForms timer keeps ticking inside a modal
/// dialog's own message loop, so a test can act on a dialog that ShowDialog is waiting for.
/// </summary>
static class UI
{
    static readonly List<System.Windows.Forms.Timer> pending = new List<System.Windows.Forms.Timer>();

    /// <summary>
    /// Drops the waits a previous test left for dialogs that never opened.
    /// </summary>
    public static void Reset()
    {
        foreach (var t in pending) t.Dispose();
        pending.Clear();
    }

    public static void When<T>(Func<T, bool> ready, Action<T> act) where T : Form
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        pending.Add(timer);
        DateTime until = DateTime.Now.AddSeconds(20);
        timer.Tick += (s, e) =>
        {
            T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
            if (f != null && ready(f))
            {
                timer.Dispose();
                act(f);
            }
            else if (DateTime.Now > until)
            {
                timer.Dispose();
                foreach (Form open in Application.OpenForms.OfType<T>().ToList()) open.Close();
            }
        };
        timer.Start();
    }

    /// <summary>
    /// A designer field of owner: the skin's inner controls share names with the forms' own.
    /// </summary>
    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
    }

    public static void Click(object owner, string name)
    {
        Field<nibPaddedButton>(owner, name).btnCreate.PerformClick();
    }

    public static bool Ready(frmPatchDialog f)
    {
        return Field<nibPaddedButton>(f, "nibPaddedButton1").Enabled;
    }

    public static string Log(frmPatchDialog f)
    {
        return string.Join("\n", Field<ListBox>(f, "lstLog").Items.Cast<object>());
    }

    public static void Pump(Func<bool> until, int seconds = 20)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!until() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(until(), "timed out");
    }

    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "rsp-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static string FileUrl(string path)
    {
        return new Uri(path).AbsoluteUri;
    }

    /// <summary>
    /// Serves the files under root on 127.0.0.1 until disposed; returns the base URL.
    /// </summary>
    public static IDisposable Serve(string root, out string baseUrl)
    {
        var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        baseUrl = $"http://127.0.0.1:{port}/";
        var listener = new HttpListener();
        listener.Prefixes.Add(baseUrl);
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                string file = Path.Combine(root, ctx.Request.Url.AbsolutePath.TrimStart('/'));
                if (File.Exists(file))
                {
                    byte[] data = File.ReadAllBytes(file);
                    ctx.Response.ContentLength64 = data.Length;
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                }
                else ctx.Response.StatusCode = 404;
                ctx.Response.Close();
            }
        }) { IsBackground = true }.Start();
        return listener;
    }
}
