using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Ice.Core;
using Ice.Lib;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Does the host's part as the client does: a Session on a fresh copy of the server's data, the
/// plug-in's Launch, and its window shown. Message boxes are answered with Reply and recorded.
/// </summary>
sealed class Host : IDisposable
{
    public readonly string DataFile;
    public readonly List<string> Boxes = new List<string>();
    public readonly StringWriter Log;
    public DialogResult Reply = DialogResult.Yes;
    public readonly Form Form;
    public readonly EpiProcedureTrans Trans;

    private class HostLaunch : Ice.Lib.App.Launch
    {
        public EpiProcedureTrans Trans => (EpiProcedureTrans)lTrans;
    }

    /// <summary>The server's log, each line led by what the status bar showed when it was written.</summary>
    private class StatusLog : StringWriter
    {
        public Func<string> Status;
        public override void WriteLine(string line) => base.WriteLine("[" + Status() + "] " + line);
    }

    public Host(object launchFormOpts = null, string dataFile = null)
    {
        DataFile = dataFile ?? Path.GetTempFileName();
        if (dataFile == null)
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PurgeGLHist.xml"), DataFile, true);
        Log = new StatusLog { Status = () => Form.Controls.OfType<StatusStrip>().Single().Items["sbpStatus"].Text };
        Console.SetOut(Log);
        EpiMessageBox.Answer = (text, caption) => { Boxes.Add(caption + ": " + text); return Reply; };
        var launch = new HostLaunch { Session = new Session("ACME", DataFile) };
        Form = launch.StartProcess(launchFormOpts);
        Trans = launch.Trans;
        Form.Show();
    }

    public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

    public object Value(string name) => Get<Control>(name).GetType().GetProperty("Value").GetValue(Get<Control>(name));

    public void Pick(string combo, string value) => Get<ComboBox>(combo).SelectedValue = value;

    /// <summary>Types into each named box and leaves it, as the user does.</summary>
    public void Type(params string[] nameAndText)
    {
        for (int i = 0; i < nameAndText.Length; i += 2)
        {
            Get<Control>(nameAndText[i]).Text = nameAndText[i + 1];
            Form.ValidateChildren();
        }
    }

    public void Click(string button) => Get<Button>(button).PerformClick();

    public void Tool(string key) => Form.Controls.Find("Standard Tools", true).Cast<ToolStrip>().Single().Items[key].PerformClick();

    /// <summary>Opens the Fiscal Year search; picks the row of the year (none: cancels). Returns the rows it listed.</summary>
    public int SearchFiscalYear(int? year)
    {
        int listed = -1;
        var timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
            if (dialog == null)
                return;
            timer.Stop();
            DataGridView grid = dialog.Controls.OfType<DataGridView>().Single();
            listed = grid.Rows.Count;
            if (year != null)
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(row => year.Equals(row.Cells["FiscalYear"].Value)).Cells[0];
            dialog.Controls.OfType<Button>().Single(button => button.DialogResult == (year == null ? DialogResult.Cancel : DialogResult.OK)).PerformClick();
        };
        timer.Start();
        Click("btnFiscalYear");
        timer.Dispose();
        return listed;
    }

    /// <summary>The server's GL history rows of the book and year, read from its saved data.</summary>
    public int GLRows(string book, int year)
    {
        return XDocument.Load(DataFile).Root.Elements("GLHist").Count(gl => (string)gl.Element("BookID") == book && (int)gl.Element("FiscalYear") == year);
    }

    public void Dispose()
    {
        if (!Form.IsDisposed)
            Form.Close();
        EpiMessageBox.Answer = null;
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
    }
}
