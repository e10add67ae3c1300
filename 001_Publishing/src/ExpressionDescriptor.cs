using System;

/// <summary>
/// One expression for ExpressionChecker: its result type, the expression text (Name) and the name
/// of the method that returns it (Description).
/// </summary>
public sealed class ExpressionDescriptor
{
    public Type ValueType;
    public string Name;
    public string Description;

    public ExpressionDescriptor(Type valueType, string name, string description)
    {
        ValueType = valueType;
        Name = name;
        Description = description;
    }
}
