/*
 * Starts sample programs' Main methods on their own threads and checks, through
 * Application.OpenForms, the forms and message boxes they open. Each test notes the open-form
 * count, polls until a new form appears and inspects it. Tests that expect Main to keep running
 * then close the form on its own thread and join Main with a timeout.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// One class, so the tests run one after another: the programs share Application.OpenForms.
public class ProgramsTest
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this is counted before each test; forms opened
    /// later sit at this index and beyond.
    /// </summary>
    readonly int count = Application.OpenForms.Count;

    // Runs a program's Main on its own thread, as a user's start does.
    static Thread Start(ThreadStart main)
    {
        var thread = new Thread(main);
        thread.Start();
        return thread;
    }

    /// <summary>
    /// Polls every 20 ms and returns false once more than 5000 ms have passed, so a hanging program
    /// fails the test instead of stalling it.
    /// </summary>
    static bool Until(Func<bool> done)
    {
        var watch = Stopwatch.StartNew();
        while (!done())
            if (watch.ElapsedMilliseconds > 5000) return false;
            else Thread.Sleep(20);
        return true;
    }

    Form Opened()
    {
        Assert.True(Until(() => Application.OpenForms.Count > count), "no form opened");
        // The first form opened after the count was taken: with count 0, this is OpenForms[0].
        return Application.OpenForms[count];
    }

    // Only while the form's thread runs a message loop, else Invoke blocks for ever.
    static void Click(Form box, string text) =>
        box.Invoke((Action)(() => box.Controls.OfType<Button>().First(b => b.Text == text).PerformClick()));

    /// <summary>
    /// Reads the box's message from a private instance field by reflection; if no such field
    /// exists, GetField returns null and GetValue throws.
    /// </summary>
    static string Message(Form box) =>
        (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);

    [Fact]
    public void MessageBoxHelloWorld()
    {
        var main = Start(_1_MessageBoxHelloWorld.MessageBoxHelloWorld.Main);
        var box = Opened();
        Assert.Equal("Hello, world!", Message(box));
        Click(box, "OK");
        Assert.True(main.Join(5000));
    }

    [Fact]
    public void ShowFormAndSleep()
    {
        var watch = Stopwatch.StartNew();
        var main = Start(_5_ShowFormAndSleep.ShowFormAndSleep.Main);
        var form = Opened();
        Assert.True(form.Visible);
        Assert.Equal("", form.Text);
        Assert.True(Until(() => form.Text == "My First Form"));
        // The title must change between 2.4 and 4 s after the start, and Main must end between 4.9
        // and 7 s.
        Assert.InRange(watch.ElapsedMilliseconds, 2400, 4000);
        Assert.True(main.Join(5000));
        Assert.InRange(watch.ElapsedMilliseconds, 4900, 7000);
    }

    [Fact]
    public void FormProperties()
    {
        var main = Start(_8_FormProperties.FormProperties.Main);
        var form = Opened();
        Assert.Equal("Form Properties", form.Text);
        Assert.Equal(Color.BlanchedAlmond, form.BackColor);
        Assert.Equal(new Size(600, 150), form.Size);
        Assert.Equal(FormBorderStyle.FixedSingle, form.FormBorderStyle);
        Assert.False(form.MaximizeBox);
        Assert.Equal(Cursors.Hand, form.Cursor);
        Assert.Equal(FormStartPosition.CenterScreen, form.StartPosition);
        // A false Join after 500 ms shows Main is still blocked while the form is open; Invoke
        // runs Close on the form's thread so Main can return.
        Assert.False(main.Join(500));
        form.Invoke((Action)form.Close);
        Assert.True(main.Join(5000));
    }

    [Fact]
    public void NewForm()
    {
        Assert.True(Start(_3_NewForm.NewForm.Main).Join(3000));
        // Main must finish within 3 s and leave the open-form count unchanged.
        Assert.Equal(count, Application.OpenForms.Count);
    }

    [Fact]
    public void RunFormBetter()
    {
        var main = Start(_7_RunFormBetter.RunFormBetter.Main);
        var form = Opened();
        Assert.Equal("My Very Own Form", form.Text);
        Assert.False(main.Join(500));
        form.Invoke((Action)form.Close);
        Assert.True(main.Join(5000));
    }

    [Fact]
    public void MessageBoxDemo()
    {
        var main = Start(_19_MessageBoxDemo.MessageBoxDemo.Main);
        var box = Opened();
        Assert.Equal("Caption of message", box.Text);
        Assert.Equal("Text of the message", Message(box));
        // Sorting the texts makes the check independent of the buttons' control order.
        Assert.Equal(new[] { "Cancel", "No", "Yes" }, box.Controls.OfType<Button>().Select(b => b.Text).OrderBy(t => t));
        Click(box, "No");
        Assert.True(main.Join(5000));
    }

    [Fact]
    public void ShowForm()
    {
        Assert.True(Start(_4_ShowForm.ShowForm.Main).Join(3000));
        // The form shown by Main is still listed and visible after Main's thread has ended.
        Assert.True(Opened().Visible);
    }
}
