/*
 * Unit test helper.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the relay stand-in once for the test run and points the program's HTTP proxy at it;
/// pumps window messages so the view models' UI-thread continuations run.
/// </summary>
static class Host
{
    static Process relay;
    static readonly object gate = new object();

    public static string Root
    {
        get
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "ralvenix.slnx"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    public static void Start()
    {
        lock (gate)
        {
            // Installed before any fetch, so view-model continuations post to this thread and
            // Pump's DoEvents runs them.
            if (SynchronizationContext.Current == null)
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            if (relay != null) return;
            // Binding to port 0 gets a free port from the system. The listener is stopped at once
            // so the relay can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            relay = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "relay", "server.py") + "\" " + port) { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is drained, so a full pipe cannot stall the relay.
            relay.ErrorDataReceived += (s, e) => { };
            relay.BeginErrorReadLine();
            AppDomain.CurrentDomain.DomainUnload += (s, e) => relay.Kill();
            // Waits up to 100 tries of 100 ms, about 10 seconds, for the relay to accept
            // connections.
            for (int i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // From here on, the program's web requests go through the relay.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }
    }

    /// <summary>
    /// Starts a fetch of the view model and pumps messages until its GetItemsAfter hands over the table.
    /// </summary>
    public static System.Data.DataTable Fetch(ralvenix.forwin.view.win.viewmodel.sites.vmsites vm, Action start)
    {
        System.Data.DataTable got = null;
        bool done = false;
        ralvenix.forwin.view.win.viewmodel.sites.vmsites.GetEventHandlerAfter handler = (s, dt) => { got = dt; done = true; };
        vm.GetItemsAfter += handler;
        start();
        Pump(() => done);
        // Detached, so a later fetch on the same view model cannot write into this call's locals.
        vm.GetItemsAfter -= handler;
        return got;
    }

    public static void Pump(Func<bool> done)
    {
        // Gives up after 30 seconds without an error, so a fetch that never ends leaves Fetch
        // returning null.
        var end = DateTime.Now.AddSeconds(30);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        // One more pass runs continuations posted by the step that set the flag.
        Application.DoEvents();
    }
}
