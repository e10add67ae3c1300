using System.Data;

namespace Publishing.Lang
{
    /// <summary>
    /// The language database's tables as its two table adapters fill them: the quick price list
    /// ("qpl": ProductID, Description) and the product types joined with their resource texts (the
    /// columns come from the stored procedure's result).
    /// </summary>
    public partial class dsLang : DataSet
    {
        public dsLang()
        {
            DataSetName = "dsLang";
            Tables.Add(new SysTable());
            Tables.Add(new ResourceJoinTable());
        }

        public partial class SysTable : DataTable
        {
            public SysTable() : base("qpl")
            {
                DataColumn productId = Columns.Add("ProductID", typeof(int));
                Columns.Add("Description", typeof(string));
                PrimaryKey = new DataColumn[] { productId };
            }
        }

        public partial class ResourceJoinTable : DataTable
        {
            public ResourceJoinTable() : base("proc_solvoliaGetProductTypes")
            {
            }
        }
    }
}
