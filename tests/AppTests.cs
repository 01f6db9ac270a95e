/*
 * Tests drive the app through the stubs. The constructor's Run queues Startup and the root's
 * Loaded, drains them and returns, then takes the button and data grid from the page's layout
 * grid. A click is simulated by OnClick, which queues and drains the Click handlers through
 * Application.Invoke.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using SilverlightApplication47;
using Telerik.Windows.Controls;
using Xunit;

public class AppTests
{
    private readonly Button button;
    private readonly RadGridView grid;
    private readonly List<DataItemSource> rows;

    public AppTests()
    {
        App app = new App();
        app.Run();
        Grid layoutRoot = (Grid)((MainPage)app.RootVisual).Content;
        button = (Button)layoutRoot.Children[0];
        grid = (RadGridView)layoutRoot.Children[1];
        rows = (List<DataItemSource>)grid.ItemsSource;
    }

    [Fact]
    public void StartShowsCommitButtonOverGridOfGeneratedRows()
    {
        Assert.Equal("Commit", button.Content);
        Assert.Equal(1000, rows.Count);
        // For i = 10 the row is "Name sdf dad sdadda10", its fax is "100835532", it arrived ten
        // days ago and onTime is false. For 999, which is odd, onTime is true.
        foreach (int i in new[] { 10, 999 })
        {
            DataItemSource row = rows[i];
            Assert.Equal("Name sdf dad sdadda" + i, row.nameString);
            Assert.Equal("Processor " + i, row.titleString);
            Assert.Equal(i + "0835532", row.faxString);
            Assert.Equal(DateTime.Today.AddDays(-i), row.arrivalDT);
            Assert.InRange(row.randomPrice, 0, i);
            Assert.Equal(i % 2 == 1, row.onTime);
        }
    }

    [Fact]
    public void CommitClickMovesTypedCellIntoBoundRow()
    {
        grid.EditCell(3, "nameString", "Typed");
        // The typed text stays pending in the grid, so the row keeps its generated name until the
        // click.
        Assert.Equal("Name sdf dad sdadda3", rows[3].nameString);
        button.OnClick();
        Assert.Equal("Typed", rows[3].nameString);
    }

    [Fact]
    public void UnhandledClickErrorIsReportedToPageAndProgramGoesOn()
    {
        button.Click += (sender, e) => throw new Exception("a\"b\\c\r\nd");
        StringWriter error = new StringWriter();
        Console.SetError(error);
        button.OnClick();
        // The quote becomes an apostrophe, the backslash is doubled and CRLF becomes \n in the
        // emitted script. OnClick returning at all shows that an UnhandledException handler set
        // Handled.
        Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application a'b\\\\c\\nd   at ", error.ToString());
    }
}
