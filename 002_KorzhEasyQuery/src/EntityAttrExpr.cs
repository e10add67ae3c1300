using System;
using System.Xml;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Korzh.EasyQuery {
    /// <summary>
    /// This expression type is used for representing an attribute of the main entity of a <c>DataModel</c>.
    /// </summary>
    /// <seealso cref="ParentEntityAttrExpr"/>
    public class EntityAttrExpr: EqExpression {
        private EntityAttr _attribute;

        /// <summary>
        /// Initializes new instance of <see cref="EntityAttrExpr" /> class.
        /// </summary>
        /// <param name="model">The data model.</param>
        /// <param name="attr">The attribute.</param>
        public EntityAttrExpr(DataModel model, EntityAttr attr) : base(model) {
            _attribute = attr;
            // With no attribute given, the first root attribute marked UseInConditions is used,
            // and the factory relies on this by passing null. The result stays null if nothing
            // matches or there is no model.
            if (_attribute == null && Model != null)
                _attribute = model.EntityRoot.FindAttribute(a => a.UseInConditions);
        }

        /// <summary>
        /// Initializes new instance of <see cref="EntityAttrExpr" /> class.
        /// </summary>
        /// <param name="attr">The attribute.</param>
        public EntityAttrExpr(EntityAttr attr) : base(attr.Model) {
            _attribute = attr;
            if (_attribute == null && Model != null)
                _attribute = attr.Model.EntityRoot.FindAttribute(a => a.UseInConditions);

        }


        /// <summary>
        /// Expression's tag. See <see cref="ExprTag" />
        /// </summary>
        /// <value>Expression's tag.</value>
        public override int Tag => ExprTag.EntityAttribute;

        /// <summary>
        /// Gets or sets the attribute used in the expression
        /// </summary>
        /// <value>
        /// The attribute used in the expression
        /// </value>
        public override EntityAttr Attribute {
            get => _attribute;
            set {
                // Assigning the same attribute is a no-op and raises no event.
                if (_attribute != value)
                    SetAttribute(value);
            }
        }

        /// <summary>
        /// Raises the content-change event unconditionally, even when the attribute is unchanged.
        /// </summary>
        protected void SetAttribute(EntityAttr attr) {
            _attribute = attr;
            OnContentChange(EventArgs.Empty);
        }

        /// <summary>
        /// Checks if the attribute used in the expression is an aggregate one.
        /// </summary>
        /// <value><c>true</c> if this instance is aggregate; otherwise, <c>false</c>.</value>
        public override bool IsAggregate => Attribute != null && Attribute.IsAggregate;

        /// <summary>
        /// Has contains any subqueries
        /// </summary>
        /// <value>
        ///   <c>true</c> if contains subquery; otherwise, <c>false</c>.
        /// </value>
        public override bool HasSubQuery => Attribute?.HasSubQuery == true;

        /// <summary>
        /// True only in ParentEntityAttrExpr.
        /// </summary>
        public virtual bool IsParentExpr => false;

        /// <summary>
        /// Gets the custom function of the attribute.
        /// </summary>
        /// <value>
        /// The custom function.
        /// </value>
        public override string CustomFunc => _attribute.CustomFunc;

        /// <summary>
        /// Gets the data type of the attribute.
        /// </summary>
        /// <value>
        /// The type of the data.
        /// </value>
        public override EasyData.DataType DataType => _attribute.DataType;

        /// <summary>
        /// Gets the kind of the expression.
        /// </summary>
        /// <value>
        /// The kind.
        /// </value>
        public override DataKind Kind => DataKind.Attribute;

        /// <summary>
        /// Gets or sets the id of the attribute used in the expression.
        /// </summary>
        /// <value>
        /// Text attribute value.
        /// </value>
        public override string Value {
            // Empty string when no attribute is set.
            get => _attribute == null ? "" : _attribute.Id;
            set {
                if (value != Value) {
                    // An id missing from the model yields a ghost attribute instead of null, so
                    // the expression still holds an attribute for that id.
                    _attribute = Model.EntityRoot.FindAttributeById(value);
                    if (_attribute == null) {
                        _attribute = Model.CreateGhostAttribute(value);
                    }
                    OnContentChange(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The text argument is ignored, because text always comes from the attribute caption.
        /// Unknown ids get a ghost attribute here too, and no change event is raised.
        /// </summary>
        public override void SetContentSilent(string val, string txt) {
            _attribute = Model.EntityRoot.FindAttributeById(val);
            if (_attribute == null)
                _attribute = Model.CreateGhostAttribute(val);
        }

        /// <summary>
        /// Gets the caption of the attribute.
        /// </summary>
        /// <value>
        /// The text value.
        /// </value>
        public override string Text => _attribute == null ? "" : _attribute.Caption;

        public override void AssignExpr(EqExpression expr) {
            // An aggregate function over an attribute hands over its argument's attribute. Any
            // other expression is ignored and raises no event.
            if (expr is AggrFuncExpr && (expr as AggrFuncExpr).Argument is EntityAttrExpr)
                Attribute = ((expr as AggrFuncExpr).Argument as EntityAttrExpr).Attribute;
            else if (expr is EntityAttrExpr)
                Attribute = (expr as EntityAttrExpr).Attribute;
            else
                return;
            // A changed attribute already raised an event in the setter, so this call yields two
            // events in total. An unchanged one yields one.
            OnContentChange(EventArgs.Empty);
        }

        /// <summary>
        /// Loads expression from XML file reader.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        public override void LoadFromXmlReader(XmlReader reader) {
            // <entity id="customers.customerid" />
            var val = reader.GetAttribute("id");
            // A missing "id" leaves the current attribute unchanged.
            if (val != null)
                Value = val;
        }

        /// <summary>
        /// Saves expression to XML.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="tagName">Name of the XML tag to use when saving.</param>
        public override void SaveToXmlWriter(XmlWriter writer, string tagName) {
            WriteXmlTagStart(writer, tagName);
            writer.WriteAttributeString("id", Attribute.Id);
            writer.WriteEndElement();
        }


        protected override async Task WritePropertiesToJsonAsync(JsonWriter writer, CancellationToken ct) {
            await writer.WritePropertyNameAsync("val", ct).ConfigureAwait(false); await writer.WriteValueAsync(Attribute.Id, ct).ConfigureAwait(false);
        }
        protected override async Task ReadOnePropFromJsonAsync(JsonReader reader, string propName, CancellationToken ct) {
            // Reading accepts both "val" and "id", but writing only ever produces "val".
            if (propName == "val" || propName == "id") {
                var value = await reader.ReadAsStringAsync(ct).ConfigureAwait(false);
                Value = value;
            } else {
                await base.ReadOnePropFromJsonAsync(reader, propName, ct).ConfigureAwait(false);
            }
        }

    }
}
