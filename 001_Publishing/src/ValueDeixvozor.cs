using System;

/// <summary>
/// One expression for ExpressionChecker: its result type, the expression text (Name) and the name
/// of the method that returns it (Description).
/// </summary>
public sealed class ValueDeixvozor
{
    public Type ValueType;
    public string Name;
    public string Description;

    public ValueDeixvozor(Type valueType, string name, string description)
    {
        ValueType = valueType;
        Name = name;
        Description = description;
    }
}
