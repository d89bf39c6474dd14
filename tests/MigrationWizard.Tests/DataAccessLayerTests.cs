using System;
using System.Data;
using System.IO;
using System.Linq;
using PrinoVex.Archiving.Engine;
using Xunit;

/// <summary>
/// DataAccessLayer on the SQLite store, each test on its own copy of the shipped
/// src/QUARENOR/DB_File/SharepointJob.db, opened with the connection string JobCreation writes.
/// </summary>
public class DataAccessLayerTests : IDisposable
{
    private static readonly string[] Columns = { "JobName", "JobDesciption", "CreatedOn", "SelectedOption", "TotalFileCount", "TargetLocation", "Status" };
    private readonly string dir = Path.Combine(Path.GetTempPath(), "dal-" + Guid.NewGuid().ToString("N"));
    private readonly DataAccessLayer dal;

    public DataAccessLayerTests()
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "src/QUARENOR/DB_File/SharepointJob.db")))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        Directory.CreateDirectory(Path.Combine(dir, "DB_File"));
        File.Copy(Path.Combine(root, "src/QUARENOR/DB_File/SharepointJob.db"), Path.Combine(dir, "DB_File/SharepointJob.db"));
        dal = new DataAccessLayer("Data Source = " + dir + "\\DB_File\\SharepointJob.db;Version=3;New=false;Compress=True;", DataAccessLayer.StoreType.SQLite);
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    private static string[] Job(string name)
    {
        return new[] { name, "desc", "12/13/2025 10:00:00 PM", "Exchange Public folders to Sharepoint", "3", "http://127.0.0.1/Docs", "Completed" };
    }

    private string[][] Rows(string filter = null)
    {
        return dal.ReadRecord("JobDetails", Columns, filter).Tables[0].Rows.Cast<DataRow>()
            .Select(r => r.ItemArray.Select(Convert.ToString).ToArray()).ToArray();
    }

    [Fact]
    public void CreatedJobReadsBack_QuoteIncluded()
    {
        Assert.True(dal.CreateRecord("JobDetails", Columns, Job("O'Brien's job")));
        Assert.Equal(new[] { Job("O'Brien's job") }, Rows());
    }

    [Fact]
    public void UpdateTouchesOnlyRowsMatchingWhere()
    {
        dal.CreateRecord("JobDetails", Columns, Job("A"));
        dal.CreateRecord("JobDetails", Columns, Job("B"));
        Assert.True(dal.UpdateRecord("JobDetails", new[] { "Status" }, new[] { "Failed" }, "JobName = 'A'"));
        Assert.False(dal.UpdateRecord("JobDetails", new[] { "Status" }, new[] { "Failed" }, "JobName = 'C'"));
        Assert.Equal("Failed", Rows("JobName = 'A'")[0][6]);
        Assert.Equal("Completed", Rows("JobName = 'B'")[0][6]);
    }

    [Fact]
    public void DeleteRemovesMatchingRows()
    {
        dal.CreateRecord("JobDetails", Columns, Job("A"));
        dal.CreateRecord("JobDetails", Columns, Job("B"));
        Assert.True(dal.DeleteRecord("JobDetails", "JobName = 'A'"));
        Assert.False(dal.DeleteRecord("JobDetails", "JobName = 'A'"));
        Assert.Equal(new[] { "B" }, Rows().Select(r => r[0]));
    }

    [Fact]
    public void ReadOfMissingTableIsNull()
    {
        Assert.Null(dal.ReadRecord("NoSuchTable", Columns, null));
    }

    [Fact]
    public void DigitsWithLeadingZerosStayText()
    {
        dal.CreateRecord("JobDetails", Columns, Job("007"));
        Assert.Equal("007", Rows()[0][0]);
    }

    [Fact]
    public void MissingDatabaseIsNotCreated()
    {
        File.Delete(Path.Combine(dir, "DB_File/SharepointJob.db"));
        Assert.False(dal.CreateRecord("JobDetails", Columns, Job("A")));
        Assert.False(File.Exists(Path.Combine(dir, "DB_File/SharepointJob.db")));
    }
}
