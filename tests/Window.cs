using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using armaar;
using Xunit;

// The window changes the process's current directory, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the main window as Program does, in a fresh program folder, and reaches its handlers.
/// </summary>
static class Window
{
    public const String battle = "nauha battle-guid 120\nunit 0 100 200 Olli Testaaja\nunit 2 150 250 Pekka Esimerkki\nunit 3 300 320 T-72 tank\n"
        + "event 5 Olli spotted a tank\nevent 30.5 Pekka killed by Olli\nevent 62 Tank destroyed\nevent 90 Mission complete\n";
    public const String patrol = "nauha patrol-guid 60\nunit 1 10 20 Humvee\nunit 7 70 80 Tractor\n"
        + "event 2 Patrol started\nevent 20 Contact\nevent 41 Humvee damaged\nevent 55 Patrol returned\n";

    // A folder for the program: nauhat/ and worlds/ as the build lays them out, and the settings.
    public static String folder(String cfg = "dontAskAssociate=True\n")
    {
        String dir = Path.Combine(Path.GetTempPath(), "armaar-" + Guid.NewGuid());
        Directory.CreateDirectory(Path.Combine(dir, "nauhat"));
        Directory.CreateDirectory(Path.Combine(dir, "worlds"));
        if (cfg != null)
            File.WriteAllText(Path.Combine(dir, "armaar.cfg"), cfg);
        return dir;
    }

    public static String file(String dir, String name, String text)
    {
        String path = Path.Combine(dir, name);
        File.WriteAllText(path, text);
        return path;
    }

    // The window's constructor moves to the test host's folder: the test's program folder stands in for it.
    public static A2AAR open(String dir, params String[] args)
    {
        A2AAR w = new A2AAR(args);
        Directory.SetCurrentDirectory(dir);
        w.Show();
        pump(50);
        return w;
    }

    public static A2AAR openBattle()
    {
        String dir = folder();
        return open(dir, file(dir, "battle.nauha", battle));
    }

    public static object call(object o, String method, params object[] args)
    {
        try {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }
        catch (TargetInvocationException e) {
            throw e.InnerException;
        }
    }

    public static T get<T>(object o, String field)
    {
        return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    public static d3drenderer.rendererWrapper render(A2AAR w)
    {
        return get<d3drenderer.rendererWrapper>(w, "_render");
    }

    public static void click(A2AAR w, String handler)
    {
        call(w, handler, w, EventArgs.Empty);
    }

    public static void key(A2AAR w, Keys k)
    {
        call(w, "A2AAR_KeyDown", w, new KeyEventArgs(k));
        call(w, "A2AAR_KeyUp", w, new KeyEventArgs(k));
    }

    public static void pump(int ms)
    {
        int end = Environment.TickCount + ms;
        do {
            Application.DoEvents();
            System.Threading.Thread.Sleep(5);
        } while (Environment.TickCount < end);
    }
}

/// <summary>
/// Answers the message boxes that open while it lives, each with the next of the given buttons,
/// and keeps their captions. Other dialogs go to onDialog.
/// </summary>
class Dialogs : IDisposable
{
    public List<String> captions = new List<String>();
    public List<String> texts = new List<String>();
    public Action<Form> onDialog = f => { };
    private Queue<String> _buttons;
    private HashSet<Form> _seen = new HashSet<Form>();
    private Timer _timer = new Timer { Interval = 100 };

    public Dialogs(params String[] buttons)
    {
        _buttons = new Queue<String>(buttons);
        _timer.Tick += (s, e) => {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
                if (!f.Visible || f is A2AAR || !_seen.Add(f))
                    continue;
                if (f.GetType().Name != "MessageBoxForm") {
                    onDialog(f);
                    continue;
                }
                captions.Add(f.Text);
                texts.Add(Window.get<String>(f, "msgbox_text"));
                String answer = _buttons.Count > 0 ? _buttons.Dequeue() : "OK";
                f.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
            }
        };
        _timer.Start();
    }

    public void Dispose()
    {
        _timer.Stop();
        _timer.Dispose();
    }
}
