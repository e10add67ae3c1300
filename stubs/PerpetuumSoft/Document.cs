// Stand-in for PerpetuumSoft Reporting's document model (PerpetuumSoft.Reporting.DOM Document, Page,
// StyleSheet) and its reader (PerpetuumSoft.Framework.Serialization.XSerializationManager): only the
// members the program calls. A document keeps the report text it was made from unchanged; the stand-in
// engine renders no content, so a rendered document has one blank page.
using System.Collections.Generic;
using System.IO;

namespace PerpetuumSoft.Reporting.DOM
{
    public class Document
    {
        internal readonly string Template;

        internal Document(string template)
        {
            Template = template;
        }

        public StyleSheet StyleSheet { get; set; }

        public IList<Page> Pages { get; } = new List<Page>();
    }

    public class Page
    {
    }

    public class StyleSheet
    {
    }
}

namespace PerpetuumSoft.Framework.Serialization
{
    using PerpetuumSoft.Reporting.DOM;

    public static class XSerializationManager
    {
        /// <summary>
        /// Style sheets are the only files the program reads this way; the stand-in keeps none of their
        /// settings, as it renders no content.
        /// </summary>
        public static object Read(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("The file was not found.", fileName);
            }
            return new StyleSheet();
        }
    }
}
