/*
 * Drives the Purge GL History screen through Host as a user would, one job per test: opening,
 * switching option, book and calendar, searching a fiscal year, purging by OK or the Generate
 * tool, deleting and clearing, submitting or saving a task and loading it again, reading tokens
 * and closing. Each test builds its own Host on a fresh copy of the server's data file, so a purge
 * in one test never reaches another. The two task tests keep the first Host's file and open a
 * second Host on it to load what was stored. Checks read control values, recorded message boxes,
 * the status-tagged server log and GL rows counted in the saved XML.
 */
using System.Windows.Forms;
using Ice.UI.FormFunctions;
using Xunit;

/// <summary>One test for each job of the screen, driven as the user drives it.</summary>
public class JobTests
{
    [Fact]
    public void OpeningTheScreenShowsTheDefaultParameters()
    {
        using (var host = new Host())
        {
            Assert.Equal("Purge GL History", host.Form.Text);
            Assert.Equal("B", host.Value("cmbPurgeOption"));
            Assert.Equal("MAIN", host.Value("glBookCombo"));
            Assert.Equal("STD", host.Value("fiscalCalCombo1"));
            // An empty fiscal year must read as null through the control's Value property, not as
            // 0.
            Assert.Null(host.Value("nmePurgeFiscal"));
            Assert.True(host.Get<Control>("glBookCombo").Enabled);
            Assert.False(host.Get<Control>("fiscalCalCombo1").Enabled);
            // Two entries, matching the only options, B and C, that ChangePurgeOption on the
            // server accepts.
            Assert.Equal(2, host.Get<ComboBox>("cmbPurgeOption").Items.Count);
        }
    }

    [Fact]
    public void ChangingThePurgeOptionEnablesTheMatchingField()
    {
        using (var host = new Host())
        {
            host.Pick("cmbPurgeOption", "C");
            Assert.False(host.Get<Control>("glBookCombo").Enabled);
            Assert.True(host.Get<Control>("fiscalCalCombo1").Enabled);
            host.Pick("cmbPurgeOption", "B");
            Assert.True(host.Get<Control>("glBookCombo").Enabled);
            Assert.False(host.Get<Control>("fiscalCalCombo1").Enabled);
        }
    }

    [Fact]
    public void ChangingTheBookTakesItsCalendar()
    {
        using (var host = new Host())
        {
            // Picking a book calls ChangeBookID, which copies that book's FiscalCalendarID into
            // the parameter row; the test expects MGMT's calendar to be MGMT and no error box.
            host.Pick("glBookCombo", "MGMT");
            Assert.Equal("MGMT", host.Value("glBookCombo"));
            Assert.Equal("MGMT", host.Value("fiscalCalCombo1"));
            Assert.Empty(host.Boxes);
        }
    }

    [Fact]
    public void ChangingTheCalendarKeepsIt()
    {
        using (var host = new Host())
        {
            // The calendar combo is enabled only under option C, so the option is switched first.
            host.Pick("cmbPurgeOption", "C");
            host.Pick("fiscalCalCombo1", "MGMT");
            Assert.Equal("MGMT", host.Value("fiscalCalCombo1"));
            Assert.Empty(host.Boxes);
        }
    }

    [Fact]
    public void FindingAFiscalYearListsTheCalendarsYearsAndFillsThePickedOne()
    {
        using (var host = new Host())
        {
            host.Pick("glBookCombo", "MGMT");
            // One listed row means the search showed only the years of the MGMT calendar that the
            // book carries.
            Assert.Equal(1, host.SearchFiscalYear(2023));
            // The numeric box holds a double, so the picked year compares as 2023.0.
            Assert.Equal(2023.0, host.Value("nmePurgeFiscal"));
            Assert.Equal("M", host.Value("txtFiscalYearSuffix"));
        }
    }

    [Fact]
    public void OkPurgesTheConfirmedYearOfTheBook()
    {
        using (var host = new Host())
        {
            // Type sets the text and then validates, so the year is taken as it would be on
            // leaving the box.
            host.Type("nmePurgeFiscal", "2023");
            host.Click("btnOK");
            // The recorded box is caption, a colon and text; the text comes from CheckFiscalyear
            // and names "book" because the option is B.
            Assert.Equal("Purge GL History of Fiscal Year 2023: All GL history of fiscal year 2023 will be purged for the selected book. Do you want to continue?", Assert.Single(host.Boxes));
            Assert.Equal(0, host.GLRows("MAIN", 2023));
            Assert.Equal(1, host.GLRows("LOCAL", 2023));
            Assert.Equal(1, host.GLRows("MAIN", 2022));
        }
    }

    [Fact]
    public void TheGenerateToolPurgesWithoutAsking()
    {
        using (var host = new Host())
        {
            host.Type("nmePurgeFiscal", "2022");
            // Unlike OK, the Generate tool must purge with no confirmation box; StatusLog prefixes
            // the server's log line with the status text shown while it ran.
            host.Tool("GenerateTool");
            Assert.Empty(host.Boxes);
            Assert.Equal(0, host.GLRows("MAIN", 2022));
            Assert.Equal(2, host.GLRows("MAIN", 2023));
            Assert.Contains("[Submitting...] AppServer: purged 1 GL history rows", host.Log.ToString());
        }
    }

    [Fact]
    public void DeleteEmptiesTheFieldsAndClearBringsTheDefaultsBack()
    {
        using (var host = new Host())
        {
            host.Pick("glBookCombo", "MGMT");
            // Delete must blank the values and enable both combos; Clear must then bring back
            // GetNewParameters' defaults, book MAIN and option B.
            host.Tool("DeleteTool");
            Assert.Equal("", host.Value("glBookCombo"));
            Assert.Equal("", host.Value("cmbPurgeOption"));
            Assert.True(host.Get<Control>("glBookCombo").Enabled);
            Assert.True(host.Get<Control>("fiscalCalCombo1").Enabled);
            host.Tool("ClearTool");
            Assert.Equal("MAIN", host.Value("glBookCombo"));
            Assert.Equal("B", host.Value("cmbPurgeOption"));
        }
    }

    [Fact]
    public void ASubmittedAgentTaskLoadsAgain()
    {
        // Kept so the second Host reopens the data the first one saved, instead of a fresh copy.
        string dataFile;
        using (var host = new Host())
        {
            dataFile = host.DataFile;
            host.Pick("cmbPurgeOption", "C");
            host.Pick("fiscalCalCombo1", "MGMT");
            host.Type("nmePurgeFiscal", "2023");
            host.Get<Control>("txtFiscalYearSuffix").Text = "M";
            host.Tool("SubmitTool");
            // Schedule 0 and task 1: SubmitToAgent numbers a task one above the agent's highest,
            // and an agent with no tasks gives 0 + 1.
            Assert.Contains("as agent task SystemTaskAgent 0 1", host.Log.ToString());
            // With schedule 0 SubmitToAgent calls RunDirect at once, so the MGMT rows are already
            // gone.
            Assert.Equal(0, host.GLRows("MGMT", 2023));
        }
        using (var host = new Host(new ReportArgs("SystemTaskAgent", 0, 1), dataFile))
        {
            Assert.Equal("C", host.Value("cmbPurgeOption"));
            Assert.Equal("MGMT", host.Value("fiscalCalCombo1"));
            Assert.Equal(2023.0, host.Value("nmePurgeFiscal"));
            Assert.True(host.Get<Control>("fiscalCalCombo1").Enabled);
            // A separate adapter on the same transaction reads the stored parameters straight from
            // the server, apart from the form.
            var fresh = new Erp.Adapters.PurgeGLHistAdapter(host.Trans);
            fresh.BOConnect();
            fresh.GetParamsFromAgent("SystemTaskAgent", 0, 1);
            Assert.Equal("MGMT", fresh.ReportData.PurgeGLHistParam.Rows[0]["FiscalCalendarID"]);
        }
    }

    [Fact]
    public void ASavedProcessTaskLoadsAgain()
    {
        string dataFile;
        using (var host = new Host())
        {
            dataFile = host.DataFile;
            host.Pick("glBookCombo", "LOCAL");
            host.Type("nmePurgeFiscal", "2023");
            host.Tool("ProcessTool");
            // SaveProcessTask splits the process ID at its first dot, giving system code Erp, and
            // only stores the task, so LOCAL keeps its 2023 row.
            Assert.Contains("[Saving the process task...] AppServer: saved process task ACME Erp Erp.UIProc.PurgeGLHist 1", host.Log.ToString());
            Assert.Equal(1, host.GLRows("LOCAL", 2023));
        }
        // The four arguments match the Process columns that GetParamTaskDef uses to find the
        // stored task.
        using (var host = new Host(new ProcessArgs("ACME", "Erp", "Erp.UIProc.PurgeGLHist", 1), dataFile))
        {
            Assert.Equal("LOCAL", host.Value("glBookCombo"));
            Assert.Equal(2023.0, host.Value("nmePurgeFiscal"));
        }
    }

    [Fact]
    public void TheTokenListHoldsTheServersTokensOfTheType()
    {
        using (var host = new Host())
        {
            // GetTokenList joins the token names of one data type with "~".
            Assert.Equal("Today~Yesterday", host.Trans.GetTokenList("DATE"));
        }
    }

    [Fact]
    public void ClosingTheWindowShowsNoErrorBox()
    {
        using (var host = new Host())
        {
            // Dispose then skips Close, because the form is already disposed.
            host.Form.Close();
            Assert.True(host.Form.IsDisposed);
            Assert.Empty(host.Boxes);
        }
    }
}
