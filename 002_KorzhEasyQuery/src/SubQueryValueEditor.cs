/*
 * Defines the value editor used for subquery values. It always reports an empty default value and
 * text and ignores any set, and it has a fixed tag, id prefix and XML definition.
 */
namespace Korzh.EasyQuery
{
    public class SubQueryValueEditor : EasyData.ValueEditor
    {
        public override string Tag
        {
            get { return "SUBQUERY"; }
        }

        public static string STypeCaption
        {
            get { return "SubQuery value editor"; }
        }

        public override string IdBase => "SQVE";

        /// <summary>
        /// An empty "SubQuery" element serves as this editor's XML definition.
        /// </summary>
        public override string XmlDefinition => "<SubQuery />";

        public SubQueryValueEditor() : base()
        {

        }

        public override string DefaultValue
        {
            get { return ""; }
            set { }
        }

        public override string DefaultText
        {
            get { return ""; }
            set {  }
        }
    }
}
