// Stands in for the outside EasyData library (not served by any registry): value editors and their
// store, only the members that 002_KorzhEasyQuery calls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace EasyData
{
    public interface IValueEditorCreator
    {
        ValueEditor Create(string tag);
    }

    public abstract class ValueEditor
    {
        private static readonly List<IValueEditorCreator> _creators = new List<IValueEditorCreator>();

        public abstract string Tag { get; }

        public virtual string IdBase => "VE";

        public virtual string XmlDefinition => string.Empty;

        public string Id { get; set; }

        public DataType ResultType { get; set; }

        public string DependsOnAttrId { get; set; }

        public virtual string DefaultValue { get; set; } = "";

        public virtual string DefaultText { get; set; } = "";

        public static void RegisterCreator(IValueEditorCreator creator)
        {
            if (!_creators.Any(c => c.GetType() == creator.GetType()))
                _creators.Add(creator);
        }

        /// <summary>
        /// Makes an editor by its tag; an unknown tag gives null.
        /// </summary>
        public static ValueEditor Create(string tag)
        {
            switch (tag) {
                case "EDIT": return new TextValueEditor();
                case "DATETIME": return new DateTimeValueEditor();
                case "CUSTOM": return new CustomValueEditor();
                case "CUSTOMLIST": return new CustomListValueEditor();
                case "CONSTLIST": return new ConstListValueEditor();
            }
            return _creators.Select(c => c.Create(tag)).FirstOrDefault(e => e != null);
        }

        /// <summary>
        /// Adds this editor to the model's editors unless one with its id is there already.
        /// </summary>
        public void CheckInModel(MetaData model)
        {
            if (model.Editors.FindById(Id) == null)
                model.Editors.Add(this);
        }

        public virtual JObject ToJsonObject()
        {
            return new JObject {
                ["tag"] = Tag, ["id"] = Id, ["rtype"] = (int)ResultType,
                ["defval"] = DefaultValue, ["dependsOn"] = DependsOnAttrId
            };
        }

        public virtual void LoadFromJsonObject(JObject obj)
        {
            Id = (string)obj["id"];
            ResultType = (DataType)((int?)obj["rtype"] ?? 0);
            DefaultValue = (string)obj["defval"] ?? "";
            DependsOnAttrId = (string)obj["dependsOn"];
        }

        public static ValueEditor CreateFromJsonObject(JObject obj)
        {
            var editor = Create((string)obj["tag"]);
            editor?.LoadFromJsonObject(obj);
            return editor;
        }
    }

    public class TextValueEditor : ValueEditor
    {
        public override string Tag => "EDIT";
    }

    public class DateTimeValueEditor : ValueEditor
    {
        public override string Tag => "DATETIME";

        public DataType SubType { get; set; } = DataType.DateTime;

        public override JObject ToJsonObject()
        {
            var obj = base.ToJsonObject();
            obj["subType"] = (int)SubType;
            return obj;
        }

        public override void LoadFromJsonObject(JObject obj)
        {
            base.LoadFromJsonObject(obj);
            SubType = (DataType)((int?)obj["subType"] ?? (int)DataType.DateTime);
        }
    }

    public class CustomValueEditor : ValueEditor
    {
        public string _tag = "CUSTOM";

        public override string Tag => _tag;

        public string Data { get; set; }

        public override JObject ToJsonObject()
        {
            var obj = base.ToJsonObject();
            obj["data"] = Data;
            return obj;
        }

        public override void LoadFromJsonObject(JObject obj)
        {
            base.LoadFromJsonObject(obj);
            Data = (string)obj["data"];
        }
    }

    public abstract class ListValueEditor : ValueEditor
    {
        public bool Multiselect { get; set; }

        public string ControlType { get; set; }

        public Dictionary<string, string> ExtraParams { get; } = new Dictionary<string, string>();
    }

    public class CustomListValueEditor : ListValueEditor
    {
        public CustomListValueEditor() { }

        public CustomListValueEditor(string id, string listName, string controlType)
        {
            Id = id;
            ListName = listName;
            ControlType = controlType;
        }

        public override string Tag => "CUSTOMLIST";

        public string ListName { get; set; }

        public override JObject ToJsonObject()
        {
            var obj = base.ToJsonObject();
            obj["name"] = ListName;
            return obj;
        }

        public override void LoadFromJsonObject(JObject obj)
        {
            base.LoadFromJsonObject(obj);
            ListName = (string)obj["name"];
        }
    }

    public class ConstValueItem
    {
        public string Id { get; set; }

        public string Text { get; set; }
    }

    public class ConstListValueEditor : ListValueEditor
    {
        public override string Tag => "CONSTLIST";

        public List<ConstValueItem> Values { get; } = new List<ConstValueItem>();

        public override JObject ToJsonObject()
        {
            var obj = base.ToJsonObject();
            obj["values"] = new JArray(Values.Select(v => new JObject { ["id"] = v.Id, ["text"] = v.Text }));
            return obj;
        }

        public override void LoadFromJsonObject(JObject obj)
        {
            base.LoadFromJsonObject(obj);
            foreach (var item in obj["values"] ?? new JArray())
                Values.Add(new ConstValueItem { Id = (string)item["id"], Text = (string)item["text"] });
        }
    }

    /// <summary>
    /// The editors of a model. An editor added without an id gets one made of its IdBase and a number.
    /// </summary>
    public class ValueEditorStore : Collection<ValueEditor>
    {
        public ValueEditor FindById(string id)
        {
            return this.FirstOrDefault(editor => editor != null && editor.Id == id);
        }

        public string NormalizeId(string id)
        {
            return id?.Trim().Replace('.', '_');
        }

        protected override void InsertItem(int index, ValueEditor item)
        {
            if (item != null && string.IsNullOrEmpty(item.Id)) {
                int num = Count + 1;
                while (FindById(item.IdBase + num) != null)
                    num++;
                item.Id = item.IdBase + num;
            }
            base.InsertItem(index, item);
        }
    }
}
