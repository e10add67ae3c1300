/// <summary>
/// Bundles the values for one report job: name, sequence, enabled flag, several text fields, a
/// clsReport and an ArrayList of items. Its dataset always passes through SetDataSet, both from the
/// constructor and from callers. For a non-null dataset, SetDataSet clears the relations and
/// removes tables from the front until only the last one remains, changing the caller's own
/// instance. Null is stored as is.
/// </summary>
public sealed class ReportJob
{
    public string ReportName;
    private Publishing.PublishingDataSet ds;
    public string Subject;
    public string Period;
    public string Notes;
    public Publishing.clsReport Report;
    public int Sequence;
    public bool IsEnabled;
    public string Comment;
    public System.Collections.ArrayList Items = new System.Collections.ArrayList();

    public ReportJob(
        string ResLabel,
        Publishing.PublishingDataSet ds,
        int LO,
        string winCap,
        string MySQL,
        Publishing.clsReport rpt,
        bool MCLB,
        string controlname,
        string ct)
    {
        this.Comment = controlname;
        this.IsEnabled = MCLB;
        this.ReportName = ResLabel;
        this.SetDataSet(ds);
        this.Sequence = LO;
        this.Subject = winCap;
        this.Period = MySQL;
        this.Notes = ct;
        this.Report = rpt;
    }

    public void SetDataSet(Publishing.PublishingDataSet ds)
    {
        if (ds != null)
        {
            ds.GetRelations().Clear();
            while (ds.GetTables().Count > 1)
            {
                ds.GetTables().RemoveAt(0);
            }
        }
        this.ds = ds;
    }

    public Publishing.PublishingDataSet GetDataSet()
    {
        return ds;
    }
}
