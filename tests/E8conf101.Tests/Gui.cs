using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helper: one UI thread with a message loop for the whole test run; the forms under test
/// are created and driven on it.
/// </summary>
static class Gui
{
    static Control marshal;

    static Gui()
    {
        var ready = new ManualResetEvent(false);
        // The UI thread must not touch Gui's static fields: under Mono it would wait for this
        // static constructor, which waits for it.
        Control c = null;
        var t = new Thread(() =>
        {
            c = new Control();
            c.CreateControl();
            ready.Set();
            Application.Run();
        });
        t.IsBackground = true;
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        ready.WaitOne();
        marshal = c;
    }

    public static T Get<T>(Func<T> f)
    {
        return (T)marshal.Invoke(f);
    }

    public static void Do(Action a)
    {
        marshal.Invoke(a);
    }

    /// <summary>Creates a form on the UI thread and shows it.</summary>
    public static T Show<T>(Func<T> make) where T : Form
    {
        return Get(() => { T f = make(); f.Show(); return f; });
    }

    /// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
    public static void WaitUntil(Func<bool> cond, int ms = 15000, string what = "condition")
    {
        var sw = Stopwatch.StartNew();
        while (!Get(cond))
        {
            if (sw.ElapsedMilliseconds > ms)
            {
                throw new TimeoutException("timed out waiting for " + what);
            }
            Thread.Sleep(50);
        }
    }

    /// <summary>Finds a control or component field of a form by its name.</summary>
    public static T Field<T>(object form, string name)
    {
        var fi = form.GetType().GetField(name, System.Reflection.BindingFlags.Instance |
            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        return (T)fi.GetValue(form);
    }

    /// <summary>
    /// Closes every open form, newest first. Each is enabled first: under Mono a disabled form
    /// ignores Close.
    /// </summary>
    public static void CloseAll()
    {
        Do(() =>
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Application.OpenForms[i].Enabled = true;
                Application.OpenForms[i].Close();
            }
        });
    }

    /// <summary>Finds the open form of a type (one a button of another form opened).</summary>
    public static T Open<T>() where T : Form
    {
        return Get(() =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T && f.Visible) return (T)f;
            }
            return null;
        });
    }
}
