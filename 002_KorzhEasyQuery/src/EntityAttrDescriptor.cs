using EasyData;

namespace Korzh.EasyQuery
{
    /// <summary>
    /// A descriptor of <see cref="EntityAttr" /> that allows one to disable or enable
    /// this attribute for use in conditions, sorting and the query result. A property
    /// descriptor contains a type of a property, its caption and some other properties.
    /// </summary>
    public class EntityAttrDescriptor : MetaEntityAttrDescriptor
    {
        /// <summary>
        /// Property descriptors can be enabled or disabled for use in conditions
        /// </summary>
        public bool UseInConditions
        { get; set; } = true;

        /// <summary>
        /// Property descriptors can be enabled or disabled for use in sorting
        /// </summary>
        public bool UseInSorting
        { get; set; } = true;

        /// <summary>
        /// Property descriptors can be enabled or disabled for use in the result (the ability to be shown in SELECT statemenet)
        /// </summary>
        public bool UseInResult
        { get; set; } = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityAttrDescriptor()
        {
        }

        /// <summary>
        /// Gets an <see cref="Entity" /> that is a parent for the EntityAttrDescriptor object
        /// </summary>
        public new Entity Parent
        {
            // The cast throws if the base parent was set to something other than an Entity.
            get { return (Entity)base.Parent; }
            set { base.Parent = value; }
        }
        /// <summary>
        /// Sets both <see cref="UseInConditions" /> and <see cref="UseInResult" /> to the given value
        /// </summary>
        public bool UseInConditionsAndResult 
        { 
            // Write-only shortcut: UseInSorting is left unchanged.
            set { 
                UseInConditions = value;
                UseInResult = value;
            } 
        }
    }

    /// <summary>
    /// Serialization options
    /// </summary>
    public static class ModelReadWriteOptions
    {
        /// <summary>
        /// All possible options
        /// </summary>
        public static BitOptions All => Defaults;
        /// <summary>
        /// Serialize info about database i.e. <see cref="Database.DbName" />, <see cref="Database.DbProviderFactory" />, <see cref="Database.ConnectionString" />
        /// </summary>
        public const ulong DbInfo = 1ul;
        /// <summary>
        /// Serialize <see cref="OperatorCollection">operators</see>
        /// </summary>
        public const ulong Operators = 2ul;
        /// <summary>
        /// Serialize <see cref="EditorKindCollection">editor templates</see>
        /// </summary>
        public const ulong Editors = 4ul;
        /// <summary>
        /// Serialize <see cref="Entity">entities</see>
        /// </summary>
        public const ulong Entities = 8ul;
        /// <summary>
        /// Serialize <see cref="AggrFunctionCollection">aggregate functions</see>
        /// </summary>
        public const ulong AggrFunctions = 16ul;
        /// <summary>
        /// Serialize a model description
        /// </summary>
        public const ulong Description = 32ul;
        /// <summary>
        /// Serialize a default query
        /// </summary>
        public const ulong DefQueryPath = 64ul;
        /// <summary>
        /// Serialize model options
        /// </summary>
        public const ulong DMEOptions = 128ul;
        /// <summary>
        /// Serialize database paramateres
        /// </summary>
        public const ulong DbParams = 256ul;
        /// <summary>
        /// Serialize a custom info for the model
        /// </summary>
        public const ulong CustomInfo = 512ul;
        /// <summary>
        /// Serialize a minimal set that is required for client-side
        /// </summary>
        public const ulong ClientSideContent = Operators | Editors | Entities | AggrFunctions | Description;
        /// <summary>
        /// Do not change current value of the property, i.e. do not reintialize it form serialized data
        /// </summary>
        public const ulong KeepCurrent = 4096ul;

        /// <summary>
        /// Default options for model serialization.
        /// Includes the <see cref="ClientSideContent">minimal set that is required for client-side</see>
        /// </summary>
        public static readonly BitOptions Defaults = (BitOptions)(DbInfo
            | Operators
            | Editors
            | Entities
            | AggrFunctions
            | Description
            | DefQueryPath
            | DMEOptions
            | DbParams
            | CustomInfo);
            
    }
}
