using EasyData;
using System.Collections.Generic;

namespace Korzh.EasyQuery.Services
{
    /// <summary>
    /// Everything a value-list resolver needs to answer one list request.
    /// </summary>
    public class ListRequestOptions
    {
        public EasyQueryManager Manager { get; private set; }

        public string EditorId { get; set; }

        /// <summary>
        /// Null when there is no manager or model. Throws InvalidCastException if the editor found
        /// is not a ListValueEditor.
        /// </summary>
        public ListValueEditor Editor => (ListValueEditor)Manager?.Model?.Editors.FindById(EditorId);

        /// <summary>
        /// A name of list or similar entity we want to get, e.g. table name.
        /// </summary>
        public string ListName { get; set; }

        /// <summary>
        /// An SQL statement which directly meets to our request
        /// </summary>
        public string Sql { get; set; }

        /// <summary>
        /// Holds request parameters other than listName and parentValue, which go to their own
        /// properties.
        /// </summary>
        public readonly IDictionary<string, string> ExtraParams = new Dictionary<string, string>();
        public ListRequestOptions(EasyQueryManager manager, string editorId)
        {
            Manager = manager;
            EditorId = editorId;
        }

        /// <summary>
        /// A null extraParams is allowed and leaves every optional field unset.
        /// </summary>
        public ListRequestOptions(EasyQueryManager manager, string editorId, IDictionary<string, string> extraParams)
            : this(manager, editorId)
        {
            if (extraParams != null) {
                foreach (var param in extraParams) {
                    // Keys are matched case-sensitively; "ListName" would land in ExtraParams.
                    if (param.Key == "listName")
                        ListName = param.Value;
                    else if (param.Key == "parentValue")
                        ParentValue = param.Value;
                    else
                        ExtraParams[param.Key] = param.Value;
                }
            }
        }

        /// <summary>
        /// Value of parent column that is used to filter the list.
        /// </summary>
        public string ParentValue { get; set; }
    }
}
