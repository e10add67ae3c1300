using EasyData;

using Newtonsoft.Json.Linq;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// A list editor whose items come from an SQL statement.
    /// </summary>
    public class SqlListValueEditor : ListValueEditor
    {
        public override string Tag => "SQLLIST";

        public string SQL { get; set; }

        public override JObject ToJsonObject()
        {
            var obj = base.ToJsonObject();
            obj["sql"] = SQL;
            return obj;
        }

        public override void LoadFromJsonObject(JObject obj)
        {
            base.LoadFromJsonObject(obj);
            SQL = (string)obj["sql"];
        }
    }
}
