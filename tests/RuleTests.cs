/*
 * Checks the rules and error paths that the screen's jobs rest on: the adapter refusing a sender
 * with no session, the server refusing an unknown book, calendar or purge option, the add mark on
 * a new parameter row, the Incorrect Fiscal Year dialog, answering No, purging by calendar, a
 * fiscal-year search on a calendar ID holding a quote, and task loads that find nothing. Every
 * test but the first runs on its own Host, whose message boxes are recorded in order as caption
 * and text.
 */
using System;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.UI.FormFunctions;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests
{
    [Fact]
    public void BOConnectFromASenderWithoutASessionFailsWithTheInvalidSenderText()
    {
        const string invalidSender = "The adapter was not created by a launch that has a session.";
        // A plain object and a Launch with no Session must both fail with the same exact message.
        Assert.Equal(invalidSender, Assert.Throws<ApplicationException>(() => new PurgeGLHistAdapter(new object()).BOConnect()).Message);
        Assert.Equal(invalidSender, Assert.Throws<ApplicationException>(() => new PurgeGLHistAdapter(new Ice.Lib.App.Launch()).BOConnect()).Message);
    }

    [Fact]
    public void TheServerRefusesAnUnknownBookCalendarOrOptionAndTheBookAndCalendarStay()
    {
        using (var host = new Host())
        {
            // The server throws BusinessObjectException for each unknown value; the box is
            // captioned with the exception's type name and the combo must fall back to its former
            // value.
            host.Type("glBookCombo", "NOPE");
            Assert.Equal("MAIN", host.Value("glBookCombo"));
            host.Pick("cmbPurgeOption", "C");
            // ChangeFiscalCalendarID only checks that the calendar exists, so STD must stay.
            host.Type("fiscalCalCombo1", "NONE");
            Assert.Equal("STD", host.Value("fiscalCalCombo1"));
            host.Type("cmbPurgeOption", "X");
            Assert.Equal(new[]
            {
                "BusinessObjectException: Book NOPE is not valid.",
                "BusinessObjectException: Fiscal calendar NONE is not valid.",
                "BusinessObjectException: Purge option X is not valid.",
            }, host.Boxes);
        }
    }

    [Fact]
    public void ANewParameterRowKeepsItsAddMarkWhenItsBookChanges()
    {
        using (var host = new Host())
        {
            host.Pick("glBookCombo", "LOCAL");
            // GetNewParameters marks the row "A"; the test requires a book change to leave that
            // mark in place.
            Assert.Equal("A", host.Trans.ReportParmsView.dataView[0]["RowMod"]);
        }
    }

    [Fact]
    public void OkWithAnEmptyOrUnknownYearShowsTheIncorrectYearDialogAndPurgesNothing()
    {
        using (var host = new Host())
        {
            // CheckFiscalyear sets no message when no FiscalYr row matches, here for no year and
            // then 1999; each OK must show this dialog and delete nothing.
            host.Click("btnOK");
            host.Type("nmePurgeFiscal", "1999");
            host.Click("btnOK");
            Assert.Equal(new[]
            {
                "Incorrect Fiscal Year: Enter a fiscal year that exists for the chosen calendar.",
                "Incorrect Fiscal Year: Enter a fiscal year that exists for the chosen calendar.",
            }, host.Boxes);
            Assert.Equal(2, host.GLRows("MAIN", 2023));
        }
    }

    [Fact]
    public void AnsweringNoKeepsTheGLHistory()
    {
        // Reply No answers the one confirmation box, so RunDirect must never run and both MAIN
        // 2023 rows stay.
        using (var host = new Host { Reply = DialogResult.No })
        {
            host.Type("nmePurgeFiscal", "2023");
            host.Click("btnOK");
            Assert.Single(host.Boxes);
            Assert.Equal(2, host.GLRows("MAIN", 2023));
        }
    }

    [Fact]
    public void OkWithTheCalendarOptionPurgesTheYearOfEveryBookOnTheCalendar()
    {
        using (var host = new Host())
        {
            // Under option C RunDirect collects every book whose FiscalCalendarID equals the
            // parameter's and deletes their rows of the year; MGMT sits on another calendar and
            // keeps its row.
            host.Pick("cmbPurgeOption", "C");
            host.Type("nmePurgeFiscal", "2023");
            host.Click("btnOK");
            Assert.EndsWith("for the selected calendar. Do you want to continue?", Assert.Single(host.Boxes));
            Assert.Equal(0, host.GLRows("MAIN", 2023));
            Assert.Equal(0, host.GLRows("LOCAL", 2023));
            Assert.Equal(1, host.GLRows("MAIN", 2022));
            Assert.Equal(1, host.GLRows("MGMT", 2023));
        }
    }

    [Fact]
    public void TheFiscalYearSearchTakesACalendarWithAQuoteAndACancelLeavesTheYear()
    {
        using (var host = new Host())
        {
            host.Pick("cmbPurgeOption", "C");
            // A quote inside a string literal of a DataTable.Select filter ends the literal unless
            // it is doubled; the search must still list this calendar's single year.
            host.Pick("fiscalCalCombo1", "O'NEIL");
            Assert.Equal(1, host.SearchFiscalYear(2024));
            // Cancelling still lists the one row but must leave 2024 and suffix N from the first
            // pick.
            Assert.Equal(1, host.SearchFiscalYear(null));
            Assert.Equal(2024.0, host.Value("nmePurgeFiscal"));
            Assert.Equal("N", host.Value("txtFiscalYearSuffix"));
        }
    }

    [Fact]
    public void UnknownAgentAndProcessTasksLoadNoParametersAndShowNoError()
    {
        // GetParamsFromAgent returns an empty dataset for a task it does not hold, so the defaults
        // must stay and no box appear.
        using (var host = new Host(new ReportArgs("SystemTaskAgent", 0, 99)))
        {
            Assert.Equal("MAIN", host.Value("glBookCombo"));
            Assert.Empty(host.Boxes);
        }
        // With no matching process task Parameters(null) yields no rows, so GetParamTaskDef copies
        // nothing.
        using (var host = new Host(new ProcessArgs("ACME", "Erp", "Erp.UIProc.PurgeGLHist", 99)))
        {
            Assert.Equal("MAIN", host.Value("glBookCombo"));
            Assert.Null(host.Value("nmePurgeFiscal"));
            Assert.Empty(host.Boxes);
        }
    }
}
