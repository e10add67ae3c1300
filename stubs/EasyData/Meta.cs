// Stands in for the outside EasyData library (not served by any registry): model metadata (entities,
// attributes and their JSON form), only the members that 002_KorzhEasyQuery calls.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace EasyData
{
    public abstract class MetaData
    {
        public string Id { get; set; }

        public ValueEditorStore Editors { get; } = new ValueEditorStore();

        /// <summary>
        /// Makes a sub-entity (not yet added) while an entity is read from JSON.
        /// </summary>
        public abstract MetaEntity CreateEntityCore(MetaEntity parent);

        /// <summary>
        /// Makes an attribute (not yet added) while an entity is read from JSON.
        /// </summary>
        public abstract MetaEntityAttr CreateEntityAttrCore(MetaEntity parent);
    }

    public class MetaEntity
    {
        private readonly MetaData _model;

        protected MetaEntity(MetaEntity parent)
        {
            Parent = parent;
            Attributes = CreateEntityAttrStore();
            SubEntities = CreateEntityStore();
        }

        protected MetaEntity(MetaData model) : this((MetaEntity)null)
        {
            _model = model;
        }

        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public object UserData { get; set; }

        public MetaData Model => _model ?? Parent?.Model;

        public MetaEntity Parent { get; internal set; }

        public MetaEntityAttrStore Attributes { get; }

        public MetaEntityStore SubEntities { get; }

        protected virtual MetaEntityStore CreateEntityStore() => new MetaEntityStore(this);

        protected virtual MetaEntityAttrStore CreateEntityAttrStore() => new MetaEntityAttrStore(this);

        /// <summary>
        /// The names from the top entity below the root down to this one, joined by the separator.
        /// </summary>
        public string GetFullName(string separator)
        {
            if (Parent == null)
                return "";
            var parentName = Parent.GetFullName(separator);
            return string.IsNullOrEmpty(parentName) ? Name : parentName + separator + Name;
        }

        /// <summary>
        /// The first attribute met depth first: own attributes before those of sub-entities.
        /// </summary>
        public MetaEntityAttr GetFirstLeaf() => FindAttribute(attr => true);

        public MetaEntityAttr FindAttributeById(string id) => FindAttribute(attr => attr.Id == id);

        public MetaEntityAttr FindAttributeByExpression(string expr) => FindAttribute(attr => attr.Expr == expr);

        public MetaEntityAttr FindAttributeByCaption(string caption) => FindAttribute(attr => attr.Caption == caption);

        /// <summary>
        /// Searches this entity and all its sub-entities; the first match wins.
        /// </summary>
        public MetaEntityAttr FindAttribute(Func<MetaEntityAttr, bool> predicate)
        {
            var result = Attributes.FirstOrDefault(predicate);
            foreach (var entity in SubEntities) {
                if (result != null)
                    break;
                result = entity.FindAttribute(predicate);
            }
            return result;
        }

        public MetaEntity FindSubEntity(string name) => SubEntities.FirstOrDefault(entity => entity.Name == name);

        /// <summary>
        /// Removes the matching sub-entities at every level and returns how many were removed.
        /// </summary>
        public int DeleteSubEntities(Func<MetaEntity, bool> filter)
        {
            int count = 0;
            foreach (var entity in SubEntities.ToList()) {
                if (filter(entity)) {
                    SubEntities.Remove(entity);
                    count++;
                }
                else
                    count += entity.DeleteSubEntities(filter);
            }
            return count;
        }

        public async Task WriteToJsonAsync(JsonWriter writer, BitOptions rwOptions, CancellationToken ct = default)
        {
            await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
            await WritePropertiesToJsonAsync(writer, ct).ConfigureAwait(false);

            await writer.WritePropertyNameAsync("attrs", ct).ConfigureAwait(false);
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
            foreach (var attr in Attributes)
                await attr.WriteToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);
            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);

            await writer.WritePropertyNameAsync("ents", ct).ConfigureAwait(false);
            await writer.WriteStartArrayAsync(ct).ConfigureAwait(false);
            foreach (var entity in SubEntities)
                await entity.WriteToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);
            await writer.WriteEndArrayAsync(ct).ConfigureAwait(false);

            await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);
        }

        protected virtual async Task WritePropertiesToJsonAsync(JsonWriter writer, CancellationToken ct)
        {
            await writer.WritePropertyNameAsync("id", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Id, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("name", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Name, ct).ConfigureAwait(false);
            if (!string.IsNullOrEmpty(Description)) {
                await writer.WritePropertyNameAsync("desc", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(Description, ct).ConfigureAwait(false);
            }
            if (UserData != null) {
                await writer.WritePropertyNameAsync("udata", ct).ConfigureAwait(false);
                await writer.WriteValueAsync(UserData.ToString(), ct).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The reader must stand on the entity's StartObject; it is left on its EndObject.
        /// </summary>
        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default)
        {
            if (reader.TokenType != JsonToken.StartObject)
                throw new JsonSerializationException("Entity object expected at: " + reader.Path);
            while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject)
                await ReadOnePropertyFromJsonAsync(reader, reader.Value.ToString(), ct).ConfigureAwait(false);
        }

        protected virtual async Task ReadOnePropertyFromJsonAsync(JsonReader reader, string propName, CancellationToken ct)
        {
            switch (propName) {
                case "id":
                    Id = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    break;
                case "name":
                    Name = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    break;
                case "desc":
                    Description = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    break;
                case "udata":
                    UserData = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    break;
                case "attrs":
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndArray) {
                        var attr = Model.CreateEntityAttrCore(this);
                        Attributes.Add(attr);
                        await attr.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                    }
                    break;
                case "ents":
                    await reader.ReadAsync(ct).ConfigureAwait(false);
                    while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndArray) {
                        var entity = Model.CreateEntityCore(this);
                        SubEntities.Add(entity);
                        await entity.ReadFromJsonAsync(reader, ct).ConfigureAwait(false);
                    }
                    break;
                default:
                    await reader.SkipAsync(ct).ConfigureAwait(false);
                    break;
            }
        }
    }

    public class MetaEntityAttr
    {
        private MetaEntity _entity;
        private MetaEntityAttr _lookupAttr;
        private ValueEditor _defaultEditor;
        private string _expr;

        public string _lookupAttrId;

        protected MetaEntityAttr(MetaEntity parent, bool isVirtual = false)
            : this(parent, isVirtual ? EntityAttrKind.Virtual : EntityAttrKind.Data)
        {
        }

        protected MetaEntityAttr(MetaEntity parent, EntityAttrKind kind)
        {
            _entity = parent;
            Kind = kind;
        }

        public string Id { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        public object UserData { get; set; }

        public DataType DataType { get; set; }

        public int Size { get; set; }

        public bool IsNullable { get; set; }

        public string DisplayFormat { get; set; }

        public EntityAttrKind Kind { get; set; }

        public bool IsVirtual => Kind == EntityAttrKind.Virtual;

        /// <summary>
        /// Setting the expression of a virtual attribute processes it at once.
        /// </summary>
        public string Expr {
            get => _expr;
            set {
                _expr = value;
                if (IsVirtual)
                    ProcessVirtualExpr();
            }
        }

        public MetaEntity Entity {
            get => _entity;
            set {
                _entity = value;
                if (_entity?.Model != null)
                    OnModelAssignment();
            }
        }

        /// <summary>
        /// A lookup attribute given only by id (as read from a file) is found when first asked for.
        /// </summary>
        public MetaEntityAttr LookupAttr {
            get {
                if (_lookupAttr == null && !string.IsNullOrEmpty(_lookupAttrId)) {
                    var root = Entity;
                    while (root?.Parent != null)
                        root = root.Parent;
                    _lookupAttr = root?.FindAttributeById(_lookupAttrId);
                }
                return _lookupAttr;
            }
            set {
                _lookupAttr = value;
                _lookupAttrId = value?.Id;
            }
        }

        /// <summary>
        /// Setting the default editor also adds it to the model's editors when there is a model.
        /// </summary>
        public ValueEditor DefaultEditor {
            get => _defaultEditor;
            set {
                _defaultEditor = value;
                var model = Entity?.Model;
                if (value != null && model != null)
                    value.CheckInModel(model);
            }
        }

        public void SetDefaultEditorWithoutChecking(ValueEditor editor)
        {
            _defaultEditor = editor;
        }

        /// <summary>
        /// The default editor, or a new plain one when the attribute has none.
        /// </summary>
        public ValueEditor GetValueEditor(DataType dataType)
        {
            if (DefaultEditor != null)
                return DefaultEditor;
            if (dataType == DataType.Date || dataType == DataType.Time || dataType == DataType.DateTime)
                return new DateTimeValueEditor { SubType = dataType };
            return new TextValueEditor();
        }

        public void CopyFrom(MetaEntityAttr attr)
        {
            Caption = attr.Caption;
            Description = attr.Description;
            UserData = attr.UserData;
            DataType = attr.DataType;
            Size = attr.Size;
            IsNullable = attr.IsNullable;
            DisplayFormat = attr.DisplayFormat;
            Kind = attr.Kind;
            Expr = attr.Expr;
            _lookupAttrId = attr._lookupAttrId;
            _defaultEditor = attr._defaultEditor;
        }

        public virtual void OnModelAssignment()
        {
        }

        protected virtual void ProcessVirtualExpr()
        {
        }

        public async Task WriteToJsonAsync(JsonWriter writer, BitOptions rwOptions, CancellationToken ct = default)
        {
            await writer.WriteStartObjectAsync(ct).ConfigureAwait(false);
            await WritePropertiesToJsonAsync(writer, rwOptions, ct).ConfigureAwait(false);
            await writer.WriteEndObjectAsync(ct).ConfigureAwait(false);
        }

        protected virtual async Task WritePropertiesToJsonAsync(JsonWriter writer, BitOptions rwOptions, CancellationToken ct)
        {
            await writer.WritePropertyNameAsync("id", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Id, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("cptn", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Caption, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("dtype", ct).ConfigureAwait(false);
            await writer.WriteValueAsync((int)DataType, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("kind", ct).ConfigureAwait(false);
            await writer.WriteValueAsync((int)Kind, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("size", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(Size, ct).ConfigureAwait(false);
            await writer.WritePropertyNameAsync("nul", ct).ConfigureAwait(false);
            await writer.WriteValueAsync(IsNullable, ct).ConfigureAwait(false);
            await WriteIfSetAsync(writer, "dfmt", DisplayFormat, ct).ConfigureAwait(false);
            await WriteIfSetAsync(writer, "desc", Description, ct).ConfigureAwait(false);
            await WriteIfSetAsync(writer, "udata", UserData?.ToString(), ct).ConfigureAwait(false);
            await WriteIfSetAsync(writer, "edtr", DefaultEditor?.Id, ct).ConfigureAwait(false);
            await WriteIfSetAsync(writer, "lookupAttr", _lookupAttrId, ct).ConfigureAwait(false);
        }

        private static async Task WriteIfSetAsync(JsonWriter writer, string name, string value, CancellationToken ct)
        {
            if (!string.IsNullOrEmpty(value)) {
                await writer.WritePropertyNameAsync(name, ct).ConfigureAwait(false);
                await writer.WriteValueAsync(value, ct).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The reader must stand on the attribute's StartObject; it is left on its EndObject.
        /// </summary>
        public async Task ReadFromJsonAsync(JsonReader reader, CancellationToken ct = default)
        {
            if (reader.TokenType != JsonToken.StartObject)
                throw new JsonSerializationException("Attribute object expected at: " + reader.Path);
            while (await reader.ReadAsync(ct).ConfigureAwait(false) && reader.TokenType != JsonToken.EndObject)
                await ReadPropertyFromJsonAsync(reader, reader.Value.ToString(), ct).ConfigureAwait(false);
        }

        protected virtual async Task ReadPropertyFromJsonAsync(JsonReader reader, string propName, CancellationToken ct)
        {
            switch (propName) {
                case "id": Id = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                case "cptn": Caption = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                case "dtype": DataType = (DataType)(await reader.ReadAsInt32Async(ct).ConfigureAwait(false) ?? 0); break;
                case "kind": Kind = (EntityAttrKind)(await reader.ReadAsInt32Async(ct).ConfigureAwait(false) ?? 0); break;
                case "size": Size = await reader.ReadAsInt32Async(ct).ConfigureAwait(false) ?? 0; break;
                case "nul": IsNullable = await reader.ReadAsBooleanAsync(ct).ConfigureAwait(false) ?? false; break;
                case "dfmt": DisplayFormat = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                case "desc": Description = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                case "udata": UserData = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                case "lookupAttr": _lookupAttrId = await reader.ReadAsStringAsync(ct).ConfigureAwait(false); break;
                case "edtr":
                    var editorId = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                    SetDefaultEditorWithoutChecking(Entity?.Model?.Editors.FindById(editorId));
                    break;
                default: await reader.SkipAsync(ct).ConfigureAwait(false); break;
            }
        }
    }

    public class MetaEntityAttrDescriptor
    {
        public MetaEntity Parent { get; set; }
    }

    /// <summary>
    /// Sub-entities of an entity; an added entity gets this store's entity as its parent.
    /// </summary>
    public class MetaEntityStore : Collection<MetaEntity>
    {
        private readonly MetaEntity _parent;

        public MetaEntityStore(MetaEntity parent)
        {
            _parent = parent;
        }

        protected override void InsertItem(int index, MetaEntity item)
        {
            item.Parent = _parent;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, MetaEntity item)
        {
            item.Parent = _parent;
            base.SetItem(index, item);
        }
    }

    /// <summary>
    /// Attributes of an entity; an added attribute gets this store's entity as its entity.
    /// </summary>
    public class MetaEntityAttrStore : Collection<MetaEntityAttr>
    {
        private readonly MetaEntity _parent;

        public MetaEntityAttrStore(MetaEntity parent)
        {
            _parent = parent;
        }

        protected override void InsertItem(int index, MetaEntityAttr item)
        {
            base.InsertItem(index, item);
            item.Entity = _parent;
        }

        protected override void SetItem(int index, MetaEntityAttr item)
        {
            base.SetItem(index, item);
            item.Entity = _parent;
        }
    }
}
