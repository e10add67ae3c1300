/*
 * Saves and loads a whole data model as XML. A factory maps each model type (entity, attribute,
 * operator, each editor kind, parameter list) to the serializer that handles it. Loading walks the
 * document element by element and dispatches known top-level names to section loaders. These
 * sections can be switched on or off through the options. The loaders upgrade older format
 * versions as they go and finish by raising the model's loaded and changed notifications. Saving
 * writes the sections in a fixed order: attributes, description, custom info, options, editors,
 * operators, entities, display formats. That order lets entity attributes find their editors and
 * operators by id when the file is read back.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using EasyData;
using Microsoft.Extensions.DependencyInjection;

namespace Korzh.EasyQuery
{
    public class DataModelXmlSerializer : IDataModelSerializer
    {
        /// <summary>
        /// The type-to-serializer map shared with every nested serializer. Nested objects are
        /// serialized by looking up the serializer for their runtime type.
        /// </summary>
        protected XmlSerializerFactory Factory;

        /// <summary>
        /// Reset by LoadModelAtrributesFromReader before the DataModel element's attributes are
        /// read, then set from its version attribute if present.
        /// </summary>
        private int _formatVersionReadXml; // This is used when checking the value of "FormatVersion" attribute in the DataModel XML Nodes

        public DataModelXmlSerializer()
        {
            // Each registration pairs a model type with its serializer. Resolve is called with an
            // object's runtime type, so each concrete editor type gets its own entry.
            Factory = new XmlSerializerFactory();

            Factory
                .Register<Entity, EntityXmlSerializer>()
                .Register<EntityAttr, EntityAttrXmlSerializer>()
                .Register<Operator, OperatorXmlSerializer>()
                .Register<Operand, OperandXmlSerializer>()
                .Register<QueryParamList, QueryParamListXmlSerializer>()
                .Register<ValueEditor, ValueEditorXmlSerializer>()
                .Register<SubQueryValueEditor, ValueEditorXmlSerializer<SubQueryValueEditor>>()
                .Register<CustomValueEditor, CustomValueEditorXmlSerializer>()
                .Register<TextValueEditor, TextValueEditorXmlSerializer>()
                .Register<DateTimeValueEditor, DateTimeValueEditorXmlSerializer>()
                .Register<ListValueEditor, ListValueEditorXmlSerializer>()
                .Register<CustomListValueEditor, CustomListValueEditorXmlSerializer>()
                .Register<ConstListValueEditor, ConstListValueEditorXmlSerializer>()
                .Register<SqlListValueEditor, SqlListValueEditorXmlSerializer>();
        }

        public void LoadFromFile(DataModel model, string path, BitOptions options = null)
        {
            // The path is recorded before reading starts, so it is kept even if the load then
            // throws.
            model.FilePath = path;
            using (XmlReader reader = XmlReader.Create(path))
            {
                LoadFromReader(model, reader, options ?? ModelReadWriteOptions.Defaults);
            }
        }

        public void LoadFromStream(DataModel model, Stream stream, BitOptions options = null)
        {
            using (XmlReader reader = XmlReader.Create(stream))
            {
                LoadFromReader(model, reader, options ?? ModelReadWriteOptions.Defaults);
            }
        }

        public void LoadFromString(DataModel model, string content, BitOptions options = null)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(content)))
            {
                LoadFromReader(model, reader, options ?? ModelReadWriteOptions.Defaults);
            }
        }

        /// <summary>
        /// Each element the reader meets goes to LoadNode. Section loaders consume their own
        /// children, so mostly top-level elements reach the dispatcher. The load and change
        /// notifications fire only after the whole document has been read.
        /// </summary>
        public virtual void LoadFromReader(DataModel model, XmlReader reader, BitOptions options = null)
        {
            options = options ?? ModelReadWriteOptions.Defaults;

            // With KeepCurrent, loaded items are added to the existing model. Editors whose
            // id is already present are skipped.
            if (!options.Contains(ModelReadWriteOptions.KeepCurrent))
                model.Clear();

            model.InitModelLoading();
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    LoadNode(model, reader, options);
                }
            }
            model.OnModelLoaded();
            model.OnModelChanged();
        }

        /// <summary>
        /// Names that match no branch are skipped, and the loop moves on to their children. The
        /// Depth check keeps an attribute's nested "Operators" element from being taken as the
        /// model's operator section when such children reach this dispatcher.
        /// </summary>
        protected virtual void LoadNode(DataModel model, XmlReader reader, BitOptions options)
        {
            if (Utils.TextEq(reader.Name, "DataModel"))
            {
                LoadModelAtrributesFromReader(model, reader);
            }
            else if (Utils.TextEq(reader.Name, "Description") && options.Contains(ModelReadWriteOptions.Description))
                model.Description = Utils.GetElementContentAsString(reader);
            else if (Utils.TextEq(reader.Name, "CustomInfo"))
                model.CustomInfo = Utils.GetElementContentAsString(reader);
            else if (Utils.TextEq(reader.Name, "Operators") && reader.Depth == 1 && options.Contains(ModelReadWriteOptions.Operators))
                LoadOperatorsFromReader(model, reader);
            else if (Utils.TextEq(reader.Name, "Entities") && options.Contains(ModelReadWriteOptions.Entities))
                LoadEntitiesFromReader(model, reader);
            else if (Utils.TextEq(reader.Name, "Editors") && options.Contains(ModelReadWriteOptions.Editors))
                LoadValueEditorsFromReader(model, reader);
            else if (Utils.TextEq(reader.Name, "DisplayFormats"))
                LoadDisplayFormats(model, reader);
            else if (Utils.TextEq(reader.Name, "DMEOptions"))
                LoadDMEOptions(model, reader);
        }

        protected virtual void LoadDisplayFormats(DataModel model, XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (Utils.TextEq(reader.Name, "DisplayFormat"))
                        {
                            // AddOrUpdate with the false flag registers the format. Its IsDefault
                            // is changed only when an "isdef" attribute is present.
                            DataType type = reader.GetAttribute("type").StrToDataType();
                            string name = reader.GetAttribute("name");
                            string format = reader.GetAttribute("format");
                            string isDef = reader.GetAttribute("isdef");

                            var descr = model.DisplayFormats.AddOrUpdate(type, name, format, false);
                            if (!string.IsNullOrEmpty(isDef))
                                descr.IsDefault = bool.Parse(isDef);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                        break;
                }
            }
        }

        /// <summary>
        /// When no version attribute is present the model is treated as format 1. For example,
        /// formatVersion="3" gives 3, and no attribute gives 1. A version newer than this code
        /// supports stops the load with a DataModel.Error.
        /// </summary>
        protected virtual void LoadModelAtrributesFromReader(DataModel model, XmlReader reader)
        {
            _formatVersionReadXml = 0;
            while (reader.MoveToNextAttribute())
            {
                LoadOneModelAtrributeFromReader(model, reader);
            }

            model.FormatVersionXml = _formatVersionReadXml > 0 ? _formatVersionReadXml : 1;

            if (model.FormatVersionXml > DataModel.LastXmlFormatVersion)
                throw new DataModel.Error(string.Format(model.Texts.Get("errDataModelVersion"), DataModel.LastXmlFormatVersion, model.FormatVersionXml));
        }

        /// <summary>
        /// "formatVersion" and "version" both set the same field, so whichever appears later on the
        /// element wins. A version that is not an integer throws.
        /// </summary>
        protected virtual void LoadOneModelAtrributeFromReader(DataModel model, XmlReader reader)
        {
            if (Utils.TextEq(reader.Name, "formatVersion"))
            {
                _formatVersionReadXml = int.Parse(reader.Value);
            }
            else if (Utils.TextEq(reader.Name, "version"))
            {
                _formatVersionReadXml = int.Parse(reader.Value);
            }
            else if (Utils.TextEq(reader.Name, "modelVersion"))
            {
                model.ModelVersion = int.Parse(reader.Value);
            }
            else if (Utils.TextEq(reader.Name, "name"))
                model.Name = reader.Value;
            else if (Utils.TextEq(reader.Name, "defQuery"))
                model.DefQueryFilePath = reader.Value;
            else if (Utils.TextEq(reader.Name, "ID"))
                model.Id = reader.Value;
        }

        protected virtual void LoadOperatorsFromReader(DataModel model, XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (Utils.TextEq(reader.Name, "operator"))
                        {
                            LoadOneOperatorFromReader(model, reader);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                        break;
                }
            }
        }

        /// <summary>
        /// The operator is fully read before the version upgrades run. Only then is it added to the
        /// model.
        /// </summary>
        protected virtual void LoadOneOperatorFromReader(DataModel model, XmlReader reader)
        {
            Operator op = model.CreateOperator();
            Factory.Resolve(op.GetType()).LoadFromReader(op, reader);

            if (model.FormatVersionXml < 4)
            {
                // Below format 4, the caption is inlined into the display format. For example,
                // caption "equals" turns "{expr1} {op} {expr2}" into "{expr1} [[equals]] {expr2}".
                op.DisplayFormat = op.DisplayFormat.Replace("{op}", "[[" + op.Caption + "]]");

                // The four text-search operators get a text editor only when they have none. An
                // editor that was loaded is left alone.
                if (op.DefaultOperand.Editor == null)
                {
                    if (op.Id == "StartsWith" || op.Id == "NotStartsWith" || op.Id == "Contains" || op.Id == "NotContains")
                        op.DefaultOperand.SetEditorWithoutChecking(new TextValueEditor());
                }
            }

            // Below format 5, ConstValueFormat is rebuilt from the operator id. "Contains" and
            // "NotContains" wrap the constant in {ws} on both sides, "StartsWith" and
            // "NotStartsWith" append it, and every other operator uses "{const}".
            if (model.FormatVersionXml < 5)
            {
                if (Utils.TextEq(op.Id, "StartsWith"))
                    op.ConstValueFormat = "{const}{ws}";
                else if (Utils.TextEq(op.Id, "NotStartsWith"))
                    op.ConstValueFormat = "{const}{ws}";
                else if (Utils.TextEq(op.Id, "Contains"))
                    op.ConstValueFormat = "{ws}{const}{ws}";
                else if (Utils.TextEq(op.Id, "NotContains"))
                    op.ConstValueFormat = "{ws}{const}{ws}";
                else
                    op.ConstValueFormat = "{const}";
            }

            model.Operators.Add(op);
        }

        protected virtual void LoadValueEditorsFromReader(DataModel model, XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (Utils.TextEq(reader.Name, "editor"))
                        {
                            LoadOneValueEditorFromReader(model, reader);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                        break;
                }
            }
        }

        /// <summary>
        /// The "type" attribute picks the concrete editor class. The reader is then moved back to
        /// the element so the editor's serializer sees all of it.
        /// </summary>
        protected virtual void LoadOneValueEditorFromReader(DataModel model, XmlReader reader)
        {
            reader.MoveToAttribute("type");
            var ve = ValueEditor.Create(reader.Value);
            reader.MoveToElement();

            Factory.Resolve(ve.GetType()).LoadFromReader(ve, reader);

            // An editor whose id is already in the model, including one kept by KeepCurrent, is
            // read but discarded, so the first one stays.
            if (model.Editors.FindById(ve.Id) == null)
                model.Editors.Add(ve);
        }

        /// <summary>
        /// The "Entities" element stands for the root entity itself. Its attributes become the
        /// root's attributes, and its sub-elements become the root's sub-entities.
        /// </summary>
        protected virtual void LoadEntitiesFromReader(DataModel model, XmlReader reader)
        {
            while (reader.MoveToNextAttribute())
            {
                if (Utils.TextEq(reader.Name, "maxid"))
                {
                    // Restores the model's id counter. A value that is not an integer throws.
                    model._maxEntAttrId = int.Parse(reader.Value);
                }
            }

            // This reads the element's attributes a second time, through the entity serializer.
            reader.MoveToElement();
            Factory.Resolve(model.EntityRoot.GetType()).LoadFromReader(model.EntityRoot, reader);
        }

        /// <summary>
        /// Every child element becomes one option. Its name is the key and its text is the value; a
        /// repeated name overwrites the earlier value.
        /// </summary>
        protected virtual void LoadDMEOptions(DataModel model, XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        model.DMEOptions[reader.Name] = Utils.GetElementContentAsString(reader);
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement)
                        break;
                }

            }
        }


        public void SaveToFile(DataModel model, string path, BitOptions options = null)
        {
            // FileMode.Create replaces any existing file at the path.
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                var settings = new XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                settings.OmitXmlDeclaration = true;
                settings.Indent = true;
                // Fragment conformance with no declaration means the output is just the DataModel
                // element, indented.
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    SaveToWriter(model, writer, options);
                    // The path is recorded only once SaveToWriter returns without throwing.
                    model.FilePath = path;
                    writer.Flush();
                }
            }
        }

        public void SaveToStream(DataModel model, Stream stream, BitOptions options = null)
        {
            // Default writer settings are used here, unlike the file and string saves: with a
            // declaration and without indentation.
            using (XmlWriter writer = XmlWriter.Create(stream))
            {
                this.SaveToWriter(model, writer, options);
                writer.Flush();
            }
        }

        public string SaveToString(DataModel model, BitOptions options = null)
        {
            StringBuilder sb = new StringBuilder();
            var settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.OmitXmlDeclaration = true;
            settings.Indent = true;
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            // CloseOutput disposes the StringWriter with the XmlWriter. The StringBuilder stays
            // readable afterwards.
            settings.CloseOutput = true;

            using (XmlWriter writer = XmlWriter.Create(new StringWriter(sb), settings))
            {
                SaveToWriter(model, writer, options);
                writer.Flush();
            }
            return sb.ToString();
        }

        public virtual void SaveToWriter(DataModel model, XmlWriter writer, BitOptions options = null)
        {
            options = options ?? ModelReadWriteOptions.Defaults;
            writer.WriteStartElement("DataModel");
            SaveAttributes(model, writer, options);

            // Description and CustomInfo are written unconditionally, even when they are null.
            writer.WriteElementString("Description", model.Description);
            writer.WriteElementString("CustomInfo", model.CustomInfo);

            SaveDMEOptions(model, writer);

            SaveNodes(model, writer, options);

            writer.WriteEndElement();
        }

        protected virtual void SaveAttributes(DataModel model, XmlWriter writer, BitOptions options)
        {
            writer.WriteAttributeString("name", model.Name);
            // The format version written is always the newest one, so a reload skips every upgrade
            // step in the operator loader.
            writer.WriteAttributeString("formatVersion", DataModel.LastXmlFormatVersion.ToString());
            writer.WriteAttributeString("modelVersion", model.ModelVersion.ToString());
            writer.WriteAttributeString("defQuery", model.DefQueryFilePath);
            if (!string.IsNullOrEmpty(model.Id))
                writer.WriteAttributeString("id", model.Id);
        }

        /// <summary>
        /// Editors and operators come before entities, so their ids already exist in the model when
        /// entity attributes refer to them during a reload. Null editor entries are skipped.
        /// </summary>
        protected virtual void SaveNodes(DataModel model, XmlWriter writer, BitOptions options)
        {
            writer.WriteStartElement("Editors");
            foreach (var ve in model.Editors)
            {
                if (ve == null) continue;
                Factory.Resolve(ve.GetType()).SaveToWriter(ve, writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Operators");
            foreach (Operator op in model.Operators)
            {
                Factory.Resolve(op.GetType()).SaveToWriter(op, writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Entities");
            // The root entity is written as "Entities" with the id counter instead of through the
            // entity serializer. Its attributes come first, then its sub-entities.
            writer.WriteAttributeString("maxId", model._maxEntAttrId.ToString());
            foreach (EntityAttr attr in model.EntityRoot.Attributes)
            {
                Factory.Resolve(attr.GetType()).SaveToWriter(attr, writer);
            }
            foreach (Entity domain in model.EntityRoot.SubEntities)
            {
                Factory.Resolve(domain.GetType()).SaveToWriter(domain, writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("DisplayFormats");
            SaveDataFormats(model, writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// One "DisplayFormat" element is written for each descriptor, across all data types.
        /// "isdef" is written only when true, which fits the loader leaving IsDefault unchanged
        /// when it is absent.
        /// </summary>
        protected virtual void SaveDataFormats(DataModel model, XmlWriter writer)
        {
            foreach (var typeListPair in model.DisplayFormats)
            {
                foreach (var descriptor in typeListPair.Value)
                {
                    writer.WriteStartElement("DisplayFormat");
                    writer.WriteAttributeString("type", typeListPair.Key.ToString());
                    writer.WriteAttributeString("name", descriptor.Name.ToString());
                    writer.WriteAttributeString("format", descriptor.Format.ToString());
                    if (descriptor.IsDefault)
                        writer.WriteAttributeString("isdef", descriptor.IsDefault.ToString());
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Option keys become element names, so any key that is not a valid XML name makes the
        /// writer throw.
        /// </summary>
        protected virtual void SaveDMEOptions(DataModel model, XmlWriter writer)
        {
            writer.WriteStartElement("DMEOptions");
            foreach (var pair in model.DMEOptions)
            {
                writer.WriteElementString(pair.Key, pair.Value);
            }
            writer.WriteEndElement();
        }
    }

}
