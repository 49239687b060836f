/*
 * Runs Form1 from the stubs folder, clicks Button1 while a timer closes any other form that opens,
 * then expects the OCR control's text to be "2026".
 */
using System;
using System.IO;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

public class Form1Tests
{
    [Fact]
    public void ReadImageShowsTheDigitsInsideTheRegion()
    {
        Environment.CurrentDirectory = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "/../../../../stubs");
        Form1 form = new Form1();
        form.Show();
        Timer closer = new Timer { Interval = 200 };
        // Each tick closes at most one extra form, which lets a modal window opened by the click
        // end so PerformClick can return.
        closer.Tick += delegate
        {
            foreach (Form open in Application.OpenForms)
                if (open != form)
                {
                    open.Close();
                    return;
                }
        };
        closer.Start();
        ((Button)form.Controls["Button1"]).PerformClick();
        closer.Stop();
        Assert.Equal("2026", form.Controls["axSpeedOCR1"].Text);
        form.Close();
    }
}
