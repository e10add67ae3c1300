/*
 * Two attributes carry mapping options, one for classes and one for properties. Both default to an
 * empty display name with all three Use flags on, and passing false to the constructor only sets
 * Ignore.
 */
using System;

namespace Korzh.EasyQuery
{
    [AttributeUsage(AttributeTargets.Class)]
    public class EqEntityAttribute : Attribute
    {
        public EqEntityAttribute(bool include) 
        {
            DisplayName = "";
            UseInConditions = true;
            UseInResult = true;
            UseInSorting = true;
            Ignore = !include;
        }

        public EqEntityAttribute() : this(true)
        {
        }

        public string DisplayName { get; set; }

        public bool UseInResult { get; set; }

        public bool UseInConditions { get; set; }

        public bool UseInSorting { get; set; }

        public bool Ignore { get; set; }

        /// <summary>
        /// Defaults to Int32.MaxValue, so any explicitly set index compares lower than an unset
        /// one.
        /// </summary>
        public int Index { get; set; } = Int32.MaxValue;

    }

    [AttributeUsage(AttributeTargets.Property)]
    public class EqEntityAttrAttribute : Attribute
    {
        public EqEntityAttrAttribute(bool include) 
        {
            DisplayName = "";
            UseInConditions = true;
            UseInResult = true;
            UseInSorting = true;
            Ignore = !include;
        }

        public EqEntityAttrAttribute() : this(true)
        {
        }

        public string DisplayName { get; set; }

        /// <summary>
        /// Unlike the other options, DisplayFormat gets no default and stays null unless it is
        /// assigned.
        /// </summary>
        public string DisplayFormat { get; set; }

        public bool UseInResult { get; set; }

        public bool UseInConditions { get; set; }

        public bool UseInSorting { get; set; }

        public bool Ignore { get; set; }

        public int Index { get; set; } = Int32.MaxValue;
    }
}
