using System;

/// <summary>
/// One expression for ExpressionChecker: its result type, the expression text (Name) and the name
/// of the method that returns it (Description).
/// </summary>
internal sealed class ValueDeixvozor
{
    internal Type ValueType;
    internal string Name;
    internal string Description;

    internal ValueDeixvozor(Type valueType, string name, string description)
    {
        ValueType = valueType;
        Name = name;
        Description = description;
    }
}
