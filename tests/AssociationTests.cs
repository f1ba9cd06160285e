/*
 * Checks the prompt that offers to set the file association when the window opens, by the captions
 * of the dialogs it raises, in order. With no helper beside the program, Yes gives a start error,
 * and the same folder is asked again on the next open. After No there, a later open asks nothing.
 * With the helper copied in, Yes runs it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using armaar;
using Xunit;

public class AssociationTests
{
    [Fact]
    public void yesRunsTheHelperNoIsRememberedAndAMissingHelperAsksAgain()
    {
        // The window starts the helper from the program's own folder, the test host's here.
        String helper = Path.Combine(Application.StartupPath, "nauhaAssociate.exe");
        String registered = Path.Combine(Application.StartupPath, "nauhaAssociate.txt");
        String dir = Window.folder(null);
        using (Dialogs d = new Dialogs("Yes")) {
            Window.open(dir).Close();
            Assert.Equal(new[] { "File association not set", "Could not start nauhaAssociate.exe" }, d.captions);
        }
        using (Dialogs d = new Dialogs("No", "OK", "No")) {
            A2AAR w = Window.open(dir);
            Window.click(w, "setFileAssociationToolStripMenuItem_Click");
            w.Close();
            Assert.Equal(new[] { "File association not set", "Information", "File association not set" }, d.captions);
        }
        try {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nauhaAssociate.exe"), helper, true);
            using (Dialogs d = new Dialogs("Yes")) {
                A2AAR w = Window.open(Window.folder(null));
                // Waits up to 100 × 50 ms, about 5 s, for the helper to write its file.
                for (int i = 0; i < 100 && !File.Exists(registered); i++)
                    Window.pump(50);
                w.Close();
                Window.open(dir).Close();
                Assert.Equal(new[] { "File association not set" }, d.captions);
            }
            Assert.Contains("nauha:// \"" + Application.ExecutablePath + "\" \"%1\"", File.ReadAllText(registered));
        }
        finally {
            File.Delete(helper);
            File.Delete(registered);
        }
    }
}
